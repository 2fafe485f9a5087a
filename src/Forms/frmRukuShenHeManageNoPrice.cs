/*
 * Lists the not-yet-audited inbound documents of one kind (purchase or production, chosen by
 * isCaigou) for the selected warehouse, and shows the goods of the current document in a lower
 * grid. The caller sets the kind, user and project before the form loads. Load decides whether
 * prices are shown, fills the warehouse combo and calls FillDiskDTabel, which binds the document
 * grid and then FillRukuGoodData for the current row. Toolbar and menu handlers re-read the
 * selected document by its code in column 0 before they edit, delete, print, show stock, open
 * attachments or audit it. Auditing and deleting run their database writes inside TDBTransation
 * and then refill the grid and reselect a nearby row.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using ZenraTor;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 入库单审核管理
    /// </summary>
    public class frmRukuShenHeManageNoPrice : Form
    {
        /// <summary>
        /// When true, Load forces the goods grid to show prices, and the flag is passed on to the
        /// edit forms. Print uses it to clear its own display flag for purchase documents.
        /// </summary>
        private bool _isMustHasPrice = false;
        /// <summary>
        /// Must be called before the form loads, because Load reads both flags to pick the window
        /// title, the price visibility and the query variant. The second argument defaults to
        /// false.
        /// </summary>
        public void setInfo(bool _isCaigou,bool _isMustHasPrice= false)
        {
            isCaigou = _isCaigou;
            this._isMustHasPrice = _isMustHasPrice;
        }

        /// <summary>
        /// True selects purchase documents and false selects production documents. It drives the
        /// title, the count label, the queries, the detail and edit forms, and the report type.
        /// </summary>
        private bool isCaigou = true;
        /// <summary>
        /// Filled by TFormUtil.FillCangKuComboBoxWithAll in step with cmbCangKu, so that index i of
        /// this list gives the warehouse value behind combo item i. cmbCangKu_SelectedIndexChanged
        /// depends on that pairing.
        /// </summary>
        private ArrayList _cangkuArrayList = new ArrayList();
        /// <summary>
        /// Warehouse value for the current combo selection, taken from _cangkuArrayList. Refresh,
        /// edit, audit and delete use it to rebuild the grid.
        /// </summary>
        private string m_CangKuName = "";
        /// <summary>
        /// Display text of the selected combo item, refreshed each time the grid is filled.
        /// </summary>
        private string m_CangKuNameShow = "";
        
        /// <summary>
        /// Warehouse value of the last query. It is copied from m_CangKuName before each fill and
        /// is written to the document log on audit and delete.
        /// </summary>
        private string m_QueryCangKuName = "";
        /// <summary>
        /// Result of TBaseGoodNumJieCun.HadJieCun, set in Load. When false, the audit handler
        /// applies its server-date check before it lets a document be audited.
        /// </summary>
        private bool _hadJieCun = false;
        /// <summary>
        /// Chooses between the price and no-price goods queries in FillRukuGoodData. It is passed
        /// negated to the detail form. Load sets it from the system setting and _isMustHasPrice.
        /// </summary>
        private bool _showPrice = false;
        /// <summary>
        /// Date string in yyyy-MM-dd form. The constructor seeds it from the local clock, and Load
        /// and the audit handler replace it with the database server date.
        /// </summary>
        private string ServerTime = "";
        private TUser _user = new TUser();
        private TProject _project = new TProject();
        /// <summary>
        /// Shared configuration instance. It is used for grid formatting, the toolbar renderer, the
        /// panel collapse state and the report size choice.
        /// </summary>
        TConfigFile config;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Stores the operator. Its username and usertype feed the logs and the permission checks,
        /// so call this before the form loads.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this._user = user;
        }

        /// <summary>
        /// Stores the project. Its ProjectCode scopes every query, and its isStartLog flag controls
        /// logging, so call this before the form loads.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this._project = _tp;
        }

        /// <summary>
        /// Resets every state field to its default, then builds the controls. The toolbar renderer
        /// is attached last because toolStrip1 only exists after InitializeComponent.
        /// </summary>
        public frmRukuShenHeManageNoPrice()
        {
            this.isCaigou = true;
            _cangkuArrayList = new ArrayList();
            m_CangKuName = "";
            m_CangKuNameShow = "";
            
            m_QueryCangKuName = "";
            // Placeholder taken from the local clock; Load overwrites it with the database server
            // date.
            ServerTime = System.DateTime.Now.ToString("yyyy-MM-dd");


            _user = new TUser();
            _project = new TProject();

            config = TConfigFile.Instance;

            InitializeComponent();

            // ToolStripColorRenderer receives the strip and the configuration, so the toolbar is
            // drawn with the configured colours.
            toolStrip1.Renderer = new ToolStripColorRenderer(toolStrip1, config);
        }


        /// <summary>
        /// Binds an empty table that carries only the document-list column headers, giving dgvRuku
        /// visible columns without any rows.
        /// </summary>
        private void SetDefaultDGVHead()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("入库单号", typeof(string));
            dt.Columns.Add("供应商名称", typeof(string));
            dt.Columns.Add("入库日期", typeof(string));
            dt.Columns.Add("所属仓库", typeof(string));
            dt.Columns.Add("操作员", typeof(string));
            dt.Columns.Add("经办人", typeof(string));
            dt.Columns.Add("审核", typeof(string));


            this.dgvRuku.DataSource = dt;
        }

        /// <summary>
        /// Binds an empty goods table with placeholder headers. FillDiskDTabel and
        /// dgvRuku_CurrentCellChanged call this when the document grid has no rows, so the lower
        /// grid is cleared instead of still showing the goods of the previous document.
        /// </summary>
        private void SetDefaultDGVGHead()
        {
            DataTable dt = new DataTable();

            dt.Columns.Add("商品代码", typeof(string));
            dt.Columns.Add("商品名称", typeof(string));
            dt.Columns.Add("单价", typeof(string));
            dt.Columns.Add("数量", typeof(string));
            dt.Columns.Add("备注", typeof(string));
            dt.Columns.Add("规格", typeof(string));
            dt.Columns.Add("条码", typeof(string));
            dt.Columns.Add("列8", typeof(string));
            dt.Columns.Add("列9", typeof(string));
            dt.Columns.Add("列10", typeof(string));

            this.dgvGoods.DataSource = dt;
        }

        /// <summary>
        /// Rebinds dgvRuku with the unaudited documents of the given kind and warehouse, updates
        /// the count label, then loads the goods of the current row or clears the goods grid.
        /// Exceptions are rethrown, so every caller must wrap the call in its own try/catch, as
        /// Load, Refresh and the action handlers do.
        /// </summary>
        private void FillDiskDTabel(bool _isCaigou, string _cangkuName)
        {
            try
            {
                TRukuManage _ku = new TRukuManage();
                if (this.cmbCangKu.Items.Count > 0)
                {
                    // SelectedIndex must be valid whenever the combo has items; otherwise the
                    // indexer throws and the exception reaches the caller.
                    this.m_CangKuNameShow = this.cmbCangKu.Items[this.cmbCangKu.SelectedIndex].ToString();
                }
                // Only the record of the last query is updated here; the query itself uses the
                // _cangkuName argument.
                this.m_QueryCangKuName = this.m_CangKuName;

                // The result depends on the price flag, the kind, the warehouse and the project
                // code. Every handler treats cell 0 of each row in the bound table as the document
                // code.
                DataTable dt = _ku.GetRKUnShenHeDataForDGV(_showPrice, _isCaigou, _cangkuName, _project.ProjectCode);
                this.dgvRuku.DataSource = dt;
                // The label uses the isCaigou field rather than the _isCaigou argument. Callers
                // always pass the field, so both values agree.
                if (isCaigou)
                {
                    this.lblCount.Text = "共查询到" + this.dgvRuku.Rows.Count.ToString() + "张采购单";
                }
                else
                {
                    this.lblCount.Text = "共查询到" + this.dgvRuku.Rows.Count.ToString() + "张生产入库单";
                }
                // With rows present, the goods of the grid's current row after binding are loaded.
                // With no rows, the lower grid receives the placeholder headers instead.
                if (this.dgvRuku.Rows.Count > 0)
                {
                    string sVal = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                    this.FillRukuGoodData(sVal);
                }
                else
                {
                    this.SetDefaultDGVGHead();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the goods of document rCode into dgvGoods. The method is picked from two choices:
        /// whether prices are shown (_showPrice) and the document kind (isCaigou). Purchase
        /// documents use the GetRukuGoods queries and production documents use the GetSRukuGoods
        /// queries. Exceptions are rethrown to the caller.
        /// </summary>
        private void FillRukuGoodData(string rCode)
        {
            try
            {
                TRukuGoodsManage guds = new TRukuGoodsManage();

                DataTable dt_goods;
                if (_showPrice)
                {
                    if (isCaigou)
                    {
                        dt_goods = guds.GetRukuGoodsDataByRukuCodeForDGV(rCode, false);
                    }
                    else
                    {
                        dt_goods = guds.GetSRukuGoodsDataByRukuCodeForDGV(rCode, false);
                    }
                }
                else
                {
                    if (isCaigou)
                    {
                        dt_goods = guds.GetRukuGoodsDataByRukuCodeForDGVNoPrice(rCode, false);
                    }
                    else
                    {
                        dt_goods = guds.GetSRukuGoodsDataByRukuCodeForDGVNoPrice(rCode, false);
                    }
                }
                // Clears the existing columns before rebinding, so the grid rebuilds its columns
                // from the new table. The price and no-price tables can differ in shape, and old
                // columns would otherwise remain.
                this.dgvGoods.Columns.Clear();

                this.dgvGoods.DataSource = dt_goods;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Runs once when the form is shown. It applies the form settings, works out the price
        /// visibility, fills the warehouse combo, binds the grids, reads the stock-closing state
        /// and the server date, and logs the entry. Any failure is shown to the user and written to
        /// the error log, and the form stays open.
        /// </summary>
        private void frmRukuShenHeManageNoPrice_Load(object sender, System.EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                // config.isOpen decides whether the goods panel starts collapsed.
                splitContainer1.Panel2Collapsed = config.isOpen;

                TSysInfo _sys = TSysInfo.GetSysInfo(_project.ProjectCode);
                if (isCaigou)
                {
                    this.Text = com.PelraVo.Common.TConst.ProgramName + " - 采购入库单审核-不显价";
                    // For purchase documents, a Ruku setting of "0" turns price display on; any
                    // other value turns it off. The production branch below does the same with
                    // SRuku.
                    if (_sys.Ruku == "0")
                    {
                        _showPrice = true;

                    }
                    else
                    {
                        _showPrice = false;
                    }
                }
                else
                {
                    this.Text = com.PelraVo.Common.TConst.ProgramName + " - 生产入库单审核-不显价";
                    if (_sys.SRuku == "0")
                    {
                        _showPrice = true;

                    }
                    else
                    {
                        _showPrice = false;
                    }
                }
                // A caller-set _isMustHasPrice overrides the system setting, so the goods grid
                // shows prices whatever Ruku or SRuku holds.
                if (_isMustHasPrice)
                {
                    _showPrice = true;
                }

                TFormUtil.FormatDataGridView(dgvRuku, config, false);
                TFormUtil.FormatDataGridView(dgvGoods, config, false);
                // The helper fills the combo and, through ref, the parallel _cangkuArrayList.
                // Selecting an item here triggers cmbCangKu_SelectedIndexChanged, which sets
                // m_CangKuName before the query below.
                TFormUtil.FillCangKuComboBoxWithAll(cmbCangKu, ref _cangkuArrayList,_project.ProjectCode);
                this.m_QueryCangKuName = this.m_CangKuName;
                if (this.cmbCangKu.Items.Count > 0)
                {
                    this.m_CangKuNameShow =
                        this.cmbCangKu.Items[this.cmbCangKu.SelectedIndex].ToString();
                }
                // The first grid fill happens here, so _showPrice and isCaigou must already be
                // settled above.
                FillDiskDTabel(isCaigou, m_QueryCangKuName);

                this.dgvRuku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                this.dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                // These two values are read after the grids are filled. Only the audit handler
                // uses them, and it refreshes ServerTime again before its date check.
                _hadJieCun = TBaseGoodNumJieCun.HadJieCun(_project);
                ServerTime = TDBDateTimeUtil.GetDBServerDate();

                // The logged text is the enter-action name followed by the window title with the
                // program name removed. For example, a title of ProgramName + " - 生产入库单审核-不显价" is
                // logged as " - 生产入库单审核-不显价".
                TLogHelper.LogInfo(_user.username, this.Name, _project.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(com.PelraVo.Common.TConst.ProgramName, ""), _project.isStartLog);
            }
            catch (Exception ex)
            {
                // Shared error pattern in this form: show the message, then append it to the log
                // file under this window's title.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reloads the document grid for the warehouse currently chosen in the combo. If no
        /// warehouse exists, it asks the user to create one and queries nothing. The loading screen
        /// is shown before the query and closed on both the error and the normal path.
        /// </summary>
        private void btnRefresh_Click(object sender, System.EventArgs e)
        {
            if (this.cmbCangKu.Items.Count > 0)
            {
                try
                {
                    TRukuManage _ruku = new TRukuManage();
                    TLoadingHelper.ShowLoadingScreen();
                    // Copies the combo choice into the query field so that later logs record the
                    // warehouse that was actually queried.
                    this.m_QueryCangKuName = this.m_CangKuName;
                    if (this.cmbCangKu.Items.Count > 0)
                    {
                        this.m_CangKuNameShow =
                            this.cmbCangKu.Items[this.cmbCangKu.SelectedIndex].ToString();
                    }
                    FillDiskDTabel(this.isCaigou, this.m_QueryCangKuName);
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text; log.Message = ex.Message;
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("请先新建仓库 !");
            }
        }

        /// <summary>
        /// Opens the read-only goods detail dialog for the current document. It first re-reads the
        /// header by its code, so a document that no longer exists gives a message instead of a
        /// dialog.
        /// </summary>
        private void dgvRuku_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (this.dgvRuku.Rows.Count > 0)
            {
                try
                {
                    if (this.dgvRuku.CurrentRow != null)
                    {
                        string sVal = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                        TRuku ruku = new TRuku();
                        TRukuManage _ruku = new TRukuManage();
                        ruku.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                        // GetRukuData returns null when no document with this code and kind
                        // exists. Every handler below treats that null as "document missing".
                        ruku = _ruku.GetRukuData(ruku.rCode, isCaigou);
                        if (ruku == null)
                        {
                            TMsgBox.showMsg("单据数据不存在 !");
                            return;
                        }


                        frmDanJuGoodsDetail jh = new frmDanJuGoodsDetail();
                        jh.ShowInTaskbar = false;
                        jh.SetProjectInfo(_project);
                        jh.SetUserInfo(_user);
                        if (isCaigou)
                        {
                            // The third argument is !_showPrice, so the dialog hides prices
                            // exactly when this form hides them.
                            jh.SetInfo(TDataAddType.Caigou, sVal, !_showPrice, false);
                        }
                        else
                        {
                            jh.SetInfo(TDataAddType.Shengchan, sVal, !_showPrice, false);
                        }
                        jh.ShowDialog();
                    }

                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text; log.Message = ex.Message;
                    log.ErrorLog();

                }
            }
        }

        private void dgvRuku_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {

        }

        /// <summary>
        /// Deletes the current document after confirmation. Inside one transaction it deletes the
        /// header, the goods rows and the payment records produced by the document, and logs the
        /// action. Attachments are removed after the commit, then the grid is refilled and a
        /// neighbouring row is selected.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {

            try
            {
                if (this.dgvRuku.Rows.Count > 0)
                {
                    TRuku ruku = new TRuku();
                    TRukuManage _ruku = new TRukuManage();
                    // The document code is read from cell 0 of the current row. CurrentRow is used
                    // without a null check here, and a null row ends in the outer catch.
                    ruku.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = _ruku.GetRukuData(ruku.rCode, isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("单据数据不存在 !");
                        return;
                    }

                    // Nothing is written unless the user confirms.
                    if (TMsgBox.showAskTip("确定要删除入库单") == DialogResult.Yes)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TRuku _rukh = new TRuku();
                        TRukuGood _rukhd = new TRukuGood();
                        string _selectCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                        _rukh.rCode = _selectCode;
                        _rukhd.rgCode = _selectCode;
                        try
                        {
                            //启动事务  
                            TDBTransation.BeginTransation();
                            // The position is captured before the delete, so the row that follows
                            // the deleted one can be selected after the refill.
                            int _index = this.dgvRuku.CurrentRow.Index;

                            int iRes = _rukh.Delete();
                            // The delete is logged against the last queried warehouse right after
                            // the header delete, inside the transaction.
                            TLogHelper.LogDanJu(_user.username, this.Name, _project.ProjectCode, m_QueryCangKuName, _rukh.rCode, TConst.LogActionNameDelete, _project.isStartLog);

                            // Goods rows are only deleted when the header delete affected at least
                            // one row; a document without goods rows is still deleted and committed.
                            if (iRes > 0)
                            {
                                _rukhd.DeleteOnlyRukuCode();
                                //删除单据相关付款单信息
                                TFuKuan fk = new TFuKuan();
                                // The payment object's yShenHeUser field carries the document code
                                // into DeleteDanJuFukuan.
                                fk.yShenHeUser = _selectCode;//通过单号来删除它产生的相关付款单
                                fk.DeleteDanJuFukuan();
                                TLogHelper.LogInfo(_user.username, this.Name, _project.ProjectCode, fk.yShenHeUser, TConst.LogActionNameDelete, _project.isStartLog);


                                // The commit comes before the attachment delete and the grid
                                // refill, so a failure in those later steps lands in the catch
                                // after the data is already committed.
                                TDBTransation.CommitTransation();

                                //删除附件
                                TAttachFileManage.DeleteByCode(_selectCode);

                                // The refill uses m_CangKuName, the current combo choice, which
                                // can differ from the warehouse last queried.
                                FillDiskDTabel(this.isCaigou, this.m_CangKuName);

                                if (this.dgvRuku.Rows.Count > 0)
                                {
                                    // Reselection rule: keep the same index if it still exists;
                                    // otherwise step back one and clamp to the range 0 to Count-1.
                                    // Example: with 5 rows and index 4 deleted, 4 rows remain, so
                                    // 4 is out of range, becomes 3, and the new last row is
                                    // selected.
                                    if (_index >= 0 && _index < dgvRuku.Rows.Count)
                                    {
                                        dgvRuku.Rows[_index].Selected = true;
                                        dgvRuku.CurrentCell = dgvRuku.Rows[_index].Cells[0];

                                        string sVal = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                                        this.FillRukuGoodData(sVal);
                                    }
                                    else
                                    {
                                        _index--;
                                        if (_index < 0)
                                        {
                                            _index = 0;
                                        }
                                        if (_index >= dgvRuku.Rows.Count)
                                        {
                                            _index = dgvRuku.Rows.Count - 1;
                                        }
                                        dgvRuku.Rows[_index].Selected = true;
                                        dgvRuku.CurrentCell = dgvRuku.Rows[_index].Cells[0];

                                        string sVal = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                                        this.FillRukuGoodData(sVal);
                                    }
                                }
                            }
                            else
                            {
                                // A header delete that affected no rows still commits the empty
                                // transaction and leaves the grid as it was.
                                TDBTransation.CommitTransation();
                            }
                        }
                        catch (Exception ex)
                        {
                            // A failure anywhere inside the transaction rolls back the header,
                            // goods and payment deletes together.
                            TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showError(ex.Message);
                            TLog log = new TLog(TConst.LogFileName);
                            log.PageName = this.Text; log.Message = ex.Message;
                            log.ErrorLog();
                        }
                        finally
                        {
                            TLoadingHelper.CloseForm();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();

            }
        }

        /// <summary>
        /// F5 in the document grid runs the same path as the Refresh button.
        /// </summary>
        private void dgvRuku_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                this.btnRefresh_Click(sender, e);
            }
        }

        private void toolStripButton3_Click(object sender, System.EventArgs e)
        {

        }

        private void toolStripButton4_Click(object sender, System.EventArgs e)
        {

        }

        private void toolStripButton5_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Sizes each column to its content and adds up the widths. If the total is wider than the
        /// grid, columns keep their content width and the grid scrolls; otherwise they stretch to
        /// fill. Example: three columns of 200 pixels total 600, which is less than a grid 931
        /// pixels wide, so Fill is used.
        /// </summary>
        private void dgvRuku_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {
            //重置表格行的宽度
            int iTampWidth = 0;
            for (int i = 0; i < dgvRuku.Columns.Count; i++)
            {
                // AutoResizeColumn has to run before the width is read, so the sum reflects the
                // content width rather than the previous layout.
                dgvRuku.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iTampWidth = iTampWidth + dgvRuku.Columns[i].Width;
            }
            if (iTampWidth > dgvRuku.Size.Width)
            {
                dgvRuku.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvRuku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvRuku.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvRuku.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same width rule as dgvRuku_DataBindingComplete, applied to the goods grid after each
        /// rebind.
        /// </summary>
        private void dgvGoods_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
        {

            //重置表格行的宽度
            int iTampWidth = 0;
            for (int i = 0; i < dgvGoods.Columns.Count; i++)
            {
                dgvGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iTampWidth = iTampWidth + dgvGoods.Columns[i].Width;
            }
            if (iTampWidth > dgvGoods.Size.Width)
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void toolStripButton6_Click(object sender, System.EventArgs e)
        {
        }

        private void toolStripButton7_Click(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Only records the warehouse value that matches the new combo index. No query runs until
        /// Refresh, or until a later edit, audit or delete refills the grid.
        /// </summary>
        private void cmbCangKu_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            this.m_CangKuName = _cangkuArrayList[cmbCangKu.SelectedIndex].ToString();
        }

        /// <summary>
        /// Opens the purchase or production update dialog for the current document, passing
        /// _isMustHasPrice. Only when the dialog returns OK is the grid refilled and a nearby row
        /// reselected, using the same clamping rule as delete.
        /// </summary>
        private void btnEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.dgvRuku.Rows.Count > 0)
                {
                    TRuku ruku = new TRuku();
                    TRukuManage _ruku = new TRukuManage();
                    ruku.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = _ruku.GetRukuData(ruku.rCode, isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("单据数据不存在 !");
                        return;
                    }
                    DialogResult result = System.Windows.Forms.DialogResult.No;
                    if (isCaigou)
                    {
                        frmRukuUpdate frm = new frmRukuUpdate();
                        frm.SetUserInfo(this._user);
                        frm.SetProjectInfo(_project);
                        frm.SetInfo(ruku,_isMustHasPrice);
                        result = frm.ShowDialog();
                    }
                    else
                    {
                        frmSRukuUpdate frm = new frmSRukuUpdate();
                        frm.SetUserInfo(this._user);
                        frm.SetProjectInfo(_project);
                        frm.SetInfo(ruku, _isMustHasPrice);
                        result = frm.ShowDialog();
                    }

                    if (result == System.Windows.Forms.DialogResult.OK)
                    {
                        // The index is taken after the dialog closes and before the refill; if the
                        // edited document drops out of the list, the rule below moves the
                        // selection to the previous row.
                        int _index = this.dgvRuku.CurrentRow.Index;
                        FillDiskDTabel(this.isCaigou, this.m_CangKuName);

                        if (this.dgvRuku.Rows.Count > 0)
                        {
                            if (_index >= 0 && _index < dgvRuku.Rows.Count)
                            {
                                dgvRuku.Rows[_index].Selected = true;
                                dgvRuku.CurrentCell = dgvRuku.Rows[_index].Cells[0];

                                string sVal = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                                this.FillRukuGoodData(sVal);
                            }
                            else
                            {
                                _index--;
                                if (_index < 0)
                                {
                                    _index = 0;
                                }
                                if (_index >= dgvRuku.Rows.Count)
                                {
                                    _index = dgvRuku.Rows.Count - 1;
                                }
                                dgvRuku.Rows[_index].Selected = true;
                                dgvRuku.CurrentCell = dgvRuku.Rows[_index].Cells[0];

                                string sVal = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                                this.FillRukuGoodData(sVal);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();

            }
        }

        private void dgvGoods_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
        }

        private void toolStripButton8_Click(object sender, System.EventArgs e)
        {
        }

        private void menuPrint_Click(object sender, System.EventArgs e)
        {
        }

        private void cmbCangKu_Click(object sender, System.EventArgs e)
        {

        }

        private void toolStripButton9_Click(object sender, EventArgs e)
        {
            try
            {
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Audits the current document. It checks the permission, confirms the document exists,
        /// applies a date guard when no stock closing exists, and warns about negative stock for
        /// return documents. Then, in one transaction, it applies every goods quantity, marks each
        /// goods row complete, reduces ordered quantities and marks the header audited, and finally
        /// refills and reselects.
        /// </summary>
        private void btnShenHe_Click(object sender, System.EventArgs e)
        {//审核单据

            try
            {
                if (this.dgvRuku.Rows.Count > 0)
                {
                    // The permission key is the name of an enumCanCao member. TUserPagesManage
                    // supplies a page name for the message shown to a user who lacks the right.
                    string url = enumCanCao._1120201080.ToString();
                    string urlName = TUserPagesManage.getPageName(url);
                    if (!TUserRightsManage.HasRight(_user.usertype, url))
                    {
                        TMsgBox.showMsg("你没有权限进行当前操作\r\n请找以下具有相关权限的人员进行授权 \r\n" + urlName);
                        return;
                    }
                    TRuku ruku = new TRuku();
                    TRukuManage _ruku = new TRukuManage();
                    ruku.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = _ruku.GetRukuData(ruku.rCode, isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("单据数据不存在 !");
                        return;
                    }

                    // The date guard applies only before any stock closing exists (_hadJieCun
                    // false). ServerTime is re-read first so the check uses the database clock
                    // rather than the value cached at load.
                    if (!_hadJieCun)
                    {
                        //更新服务器时间   
                        ServerTime = TDBDateTimeUtil.GetDBServerDate();
                        // Builds the string "yyyy-MM-dd 23:59:59" for the end of the server's
                        // current day and compares it as a string with rDate. If that end-of-day
                        // string sorts at or before rDate, auditing is refused. The check relies
                        // on rDate using the same text format.
                        if (((DateTime.Parse(ServerTime).ToString("yyyy-MM-dd") + " 23:59:59").CompareTo(ruku.rDate) <= 0))
                        {
                            TMsgBox.showMsg("当前单据时间比较特殊\r\n请先进行系统结存，然后才能进行审核操作！");
                            return;
                        }
                    }
                    TRukuGoodsManage guds = new TRukuGoodsManage();

                    if (TMsgBox.showAskTip("确定要审核该张单据?") == System.Windows.Forms.DialogResult.Yes)
                    {
                        // Only return documents (rTuihuoMark equal to TConst.TuihuoMark) go
                        // through the stock pre-check. Other documents go straight to the audit.
                        if (ruku.rTuihuoMark == TConst.TuihuoMark)
                        {
                            DataTable _dtRukuGoods = guds.GetOneCodeAllGoodKunCunNum(ruku.rCode, ruku.rBaseNo);
                            // An empty stock table means the document's goods could not be found,
                            // so auditing stops with a message.
                            if (_dtRukuGoods.Rows.Count == 0)
                            {
                                TMsgBox.showMsg(TConst.UnFindDanJuMsg + "\r\n请检查话单据据是否已被删除");
                                return;
                            }
                            bool _hasTuihuoErrorKuCun = false;
                            string _errGoodCode = "";
                            for (int i = 0; i < _dtRukuGoods.Rows.Count; i++)
                            {
                                // Columns 6 and 7 of the stock table are added together for each
                                // goods row; a negative sum flags the row. Example: values -5 and
                                // 3 give -2, so the goods code in column 0 is reported. The loop
                                // stops at the first such row.
                                decimal _kunCunNum = decimal.Parse(_dtRukuGoods.Rows[i][6].ToString());
                                decimal _mantingkcNum = decimal.Parse(_dtRukuGoods.Rows[i][7].ToString());
                                if (_kunCunNum + _mantingkcNum < 0)
                                {
                                    _hasTuihuoErrorKuCun = true;
                                    _errGoodCode = _dtRukuGoods.Rows[i][0].ToString();
                                    break;
                                }
                            }
                            if (_hasTuihuoErrorKuCun)
                            {
                                // Negative stock does not block the audit; the user may confirm
                                // and continue, and any answer other than Yes cancels.
                                if (TMsgBox.showAskTip("检测到商品代码[" + _errGoodCode + "]对应的商品退货自动冲减后,如果恢复该单据后库存为负数,确定审核该单据吗,\r\n如果确定审核,商品量为0\r\n") != System.Windows.Forms.DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                        }

                        TLoadingHelper.ShowLoadingScreen();
                        DataTable dt_goods;

                        //查询单据商品
                        if (isCaigou)
                        {
                            // The goods are read before the transaction starts, and the no-price
                            // query is used for both kinds regardless of _showPrice. The loop
                            // below reads the quantity from column 7 and the goods code from
                            // column 0 of this table.
                            dt_goods = guds.GetRukuGoodsDataByRukuCodeForDGVNoPrice(ruku.rCode, false);
                        }
                        else
                        {
                            dt_goods = guds.GetSRukuGoodsDataByRukuCodeForDGVNoPrice(ruku.rCode, false);
                        }

                        //启动事务  
                        TDBTransation.BeginTransation();
                        //修改商品的数量
                        int l = dt_goods.Rows.Count;
                        for (int i = 0; i < l; i++)
                        {
                            string _goodCode = dt_goods.Rows[i][0].ToString();
                            decimal _goodNum;
                            _goodNum = 0;
                            string CurrentGoodsNum = dt_goods.Rows[i][7].ToString();
                            // The quantity starts at zero and the parsed column-7 value is added,
                            // so a non-numeric cell throws and rolls back the whole audit.
                            _goodNum += decimal.Parse(CurrentGoodsNum);

                            //更新商品数量
                            TGoodsManage.SetGoodCurrentNum(_goodCode, _goodNum);
                            TBaseGoodNum.SetGoodNum(ruku.rBaseNo, _goodCode, _goodNum, _project.ProjectCode);

                            TRukuGood _rukugoods = new TRukuGood();
                            _rukugoods.rgCode = ruku.rCode;
                            _rukugoods.rgGoodCode = _goodCode;
                            // Each goods line is identified by the document code, the goods code
                            // and the row value returned by TFormUtil.GetDGVRowLastColumnValue.
                            // That identifier goes into UpdateIsCompletedMarkOnlyOneGoodCode
                            // together with the completed mark.
                            _rukugoods.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dt_goods);
                            _rukugoods.rgGoodIsOk = TConst.GoodIsOk;
                            _rukugoods.UpdateIsCompletedMarkOnlyOneGoodCode();

                            TLogHelper.LogDanJuGood(_user.username,this.Name, _project.ProjectCode, ruku.rBaseNo, ruku.rCode, _goodCode, _goodNum, TConst.LogActionNameShenHe, _project.isStartLog);

                            // The ordered quantity is updated by the negated amount; a line of 10
                            // units passes -10.
                            TOrderGoodNum.SetOrderedGoodNumOnlyUpdate(_goodCode,_project.ProjectCode, -1 * _goodNum);

                        }


                        //更新单据审核状态和时间
                        ruku.rShenHeDate = TDate.getNowDateTime();
                        ruku.rShenHeMark = TConst.ShenHeMARK;
                        ruku.rShenHeUser = _user.username;
                        ruku.rUpdateDate = ruku.rShenHeDate;
                        ruku.rUpdateUser = ruku.rUpdateUser;
                        ruku.UpdateShenHe();
                        TLogHelper.LogDanJu(_user.username, this.Name, _project.ProjectCode, m_QueryCangKuName, ruku.rCode, TConst.LogActionNameShenHe, _project.isStartLog);


                        TDBTransation.CommitTransation();


                        //刷新该页面的数据
                        int _index = this.dgvRuku.CurrentRow.Index;
                        FillDiskDTabel(this.isCaigou, this.m_CangKuName);

                        if (this.dgvRuku.Rows.Count > 0)
                        {
                            if (_index >= 0 && _index < dgvRuku.Rows.Count)
                            {
                                dgvRuku.Rows[_index].Selected = true;
                                dgvRuku.CurrentCell = dgvRuku.Rows[_index].Cells[0];

                                string sVal = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                                this.FillRukuGoodData(sVal);
                            }
                            else
                            {
                                _index--;
                                if (_index < 0)
                                {
                                    _index = 0;
                                }
                                if (_index >= dgvRuku.Rows.Count)
                                {
                                    _index = dgvRuku.Rows.Count - 1;
                                }
                                dgvRuku.Rows[_index].Selected = true;
                                dgvRuku.CurrentCell = dgvRuku.Rows[_index].Cells[0];

                                string sVal = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                                this.FillRukuGoodData(sVal);
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Rollback, closing the loading screen and error reporting cover failures anywhere
                // in the handler.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Keeps the goods grid in step with the document selection: each time the current cell
        /// moves, the goods of that row's document are loaded. With no rows, the placeholder
        /// headers are bound instead.
        /// </summary>
        private void dgvRuku_CurrentCellChanged(object sender, System.EventArgs e)
        {

            try
            {
                if (this.dgvRuku.Rows.Count > 0)
                {
                    // CurrentRow can be null while the grid is rebinding, so the goods load is
                    // skipped in that case.
                    if (this.dgvRuku.CurrentRow != null)
                    {
                        string sVal = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                        this.FillRukuGoodData(sVal);
                    }
                }
                else
                {
                    SetDefaultDGVGHead();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();
            }

        }

        /// <summary>
        /// Toggles the lower goods panel. Its starting state came from config.isOpen in Load.
        /// </summary>
        private void btnShowHide_Click(object sender, System.EventArgs e)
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

        /// <summary>
        /// Writes a 1-based row number into each row header whenever a row's state changes; for
        /// example, row index 0 shows "1".
        /// </summary>
        private void dgvRuku_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {

            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1));
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void dgvGoods_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1));
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Shows the stock figures of every goods line of the current document in a modal view. The
        /// data comes from GetOneCodeAllGoodKunCunNum for the document code and its base number,
        /// the same table the return check in the audit reads.
        /// </summary>
        private void btnKuCunDetail_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (this.dgvRuku.Rows.Count > 0)
                {
                    TRuku ruku = new TRuku();
                    TRukuManage _ruku = new TRukuManage();
                    ruku.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = _ruku.GetRukuData(ruku.rCode, isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("单据数据不存在 !");
                        return;
                    }

                    TRukuGoodsManage gds = new TRukuGoodsManage();
                    DataTable dtGoods = gds.GetOneCodeAllGoodKunCunNum(ruku.rCode, ruku.rBaseNo);
                    frmGoodKunCunNumView frm = new frmGoodKunCunNumView();
                    frm.ShowInTaskbar = false;
                    frm.SetInfo(dtGoods, true);
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();

            }
        }

        private void toolStripButton10_Click(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Builds a report for the current document and shows it in a separate non-modal window.
        /// Both kinds load their goods with the _Old query and pass header values through a
        /// Hashtable; if that query returns no rows, the document is reported as deleted instead.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            if (this.dgvRuku.Rows.Count > 0)
            {
                try
                {
                    // The code is read once for the goods query and again for the header lookup,
                    // both from cell 0 of the current row.
                    string _CODE = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                    TRuku ruku = new TRuku();
                    TRukuManage _ruku = new TRukuManage();
                    ruku.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                    ruku = _ruku.GetRukuData(ruku.rCode, isCaigou);
                    if (ruku == null)
                    {
                        TMsgBox.showMsg("单据数据不存在 !");
                        return;
                    }
                    if (isCaigou)
                    {
                        TRukuGoodsManage guds2 = new TRukuGoodsManage();
                        DataTable _dtGoods2 = guds2.GetRukuGoodsDataByRukuCodeForDGV_Old(_CODE, false);
                        if (_dtGoods2.Rows.Count > 0)
                        {
                            string _showName = "采购入库单";
                            string _gysName = ruku.SupplyName;
                            string _rDate = ruku.rDate;
                            string _jbr = ruku.jingbanren;

                            Hashtable _hash = new Hashtable();
                            // The report receives its header fields under these keys: title, code,
                            // base name, date, handler, supplier, and a memo with the
                            // unaudited-print tip appended.
                            _hash.Add("MyTitle", _showName);
                            _hash.Add("Name", _CODE);
                            _hash.Add("PinDian", ruku.BaseName);
                            _hash.Add("ProjectName", _rDate);
                            _hash.Add("RenWuName", _jbr);
                            _hash.Add("GYSName", _gysName);
                            _hash.Add("Memo", ruku.rMemo + TConst.DanJuUnShenHePrintTip);
                            _hash.Add("ProjectTime", ruku.rZongJia);
                            // A rate of exactly 1 prints "转换率:1". Any other rate is multiplied by
                            // 10 and printed with a percent sign, so a rate of 8 prints "80% 单位:".
                            if (ruku.Rate == 1)
                            {
                                _hash.Add("GZRName", "转换率:1");
                            }
                            else
                            {
                                _hash.Add("GZRName", ((ruku.Rate * 10) + "% 单位:"));
                            }

                            frmReport fr = new frmReport();
                            fr.ShowInTaskbar = true;

                            TSysInfo _sys = new TSysInfo();
                            // This local string shares its name with the _showPrice field and
                            // hides it within this block; the field itself is unchanged. The local
                            // holds the Ruku setting text.
                            string _showPrice = TSysInfo.GetSysInfo(_project.ProjectCode).Ruku;
                            bool _isDispPrice = true;
                            // The report display flag starts true. It becomes false when the Ruku
                            // setting is "0" or when _isMustHasPrice is set.
                            if (_showPrice == "0")
                            {
                                _isDispPrice = false;
                            }
                            if (_isMustHasPrice)
                            {
                                _isDispPrice = false;
                            }

                            // When the decrypted SmallReport setting equals "0", the S-suffixed
                            // report type is used; any other value selects the regular type. The
                            // production branch below applies the same choice with SRukuS and
                            // SRuku.
                            if (TDes.DecryptString(config.SmallReport, "") == "0")
                            {
                                fr.setInfo(TReportType.RukuS, _hash, _dtGoods2, _isDispPrice, _project, null);
                            }
                            else
                            {
                                fr.setInfo(TReportType.Ruku, _hash, _dtGoods2, _isDispPrice, _project, null);
                            }

                            fr.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("该单据已被删除 !");
                        }
                    }
                    else
                    {
                        TRukuGoodsManage guds2 = new TRukuGoodsManage();
                        DataTable _dtGoods2 = guds2.GetRukuGoodsDataByRukuCodeForDGV_Old(_CODE, false);
                        if (_dtGoods2.Rows.Count > 0)
                        {
                            // The production report omits the total and rate keys, and its display
                            // flag depends only on the SRuku setting.
                            string _showName = "生产入库单";
                            string _gysName = ruku.SupplyName;
                            string _rDate = ruku.rDate;
                            string _jbr = ruku.jingbanren;

                            Hashtable _hash = new Hashtable();
                            _hash.Add("MyTitle", _showName);
                            _hash.Add("Name", _CODE);
                            _hash.Add("PinDian", ruku.BaseName);
                            _hash.Add("ProjectName", _rDate);
                            _hash.Add("RenWuName", _jbr);
                            _hash.Add("GYSName", _gysName);
                            _hash.Add("Memo", ruku.rMemo + TConst.DanJuUnShenHePrintTip);
                            frmReport fr = new frmReport();
                            fr.ShowInTaskbar = true;

                            TSysInfo _sys = new TSysInfo();
                            string _showPrice = TSysInfo.GetSysInfo(_project.ProjectCode).SRuku;
                            bool _isDispPrice = true;
                            if (_showPrice == "0")
                            {
                                _isDispPrice = false;
                            }

                            if (TDes.DecryptString(config.SmallReport, "") == "0")
                            {
                                fr.setInfo(TReportType.SRukuS, _hash, _dtGoods2, _isDispPrice, _project, null);
                            }
                            else
                            {
                                fr.setInfo(TReportType.SRuku, _hash, _dtGoods2, _isDispPrice, _project, null);
                            }

                            fr.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("该单据已被删除 !");
                        }
                    }

                }
                catch (Exception ex)
                {
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text; log.Message = ex.Message;
                    log.ErrorLog();
                }
            }
        }

        /// <summary>
        /// Forces both grids to stretch their columns to the grid width, overriding the choice made
        /// after data binding until the next rebind.
        /// </summary>
        private void menuColumnFill_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumFill(dgvRuku);
            TFormUtil.ForceDGVColumFill(dgvGoods);
        }

        /// <summary>
        /// Forces both grids to size columns to the displayed cells, overriding the choice made
        /// after data binding until the next rebind.
        /// </summary>
        private void menuColumnDisplayedCells_Click(object sender, EventArgs e)
        {
            TFormUtil.ForceDGVColumDisplayedCells(dgvRuku);
            TFormUtil.ForceDGVColumDisplayedCells(dgvGoods);
        }

        /// <summary>
        /// Opens the attachment view for the current document, but only when rows exist and both
        /// TConst.IsServer and TConst.isSupportFileDB are true. Otherwise the click does nothing.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            if (dgvRuku.Rows.Count > 0 && TConst.IsServer && TConst.isSupportFileDB)//本地企业版暂时不开启附件功能
            {
                TRuku ruku = new TRuku();
                TRukuManage _ruku = new TRukuManage();
                ruku.rCode = this.dgvRuku.Rows[this.dgvRuku.CurrentRow.Index].Cells[0].Value.ToString();
                // The existence check runs before the attachment view is opened, so a removed
                // document gives a message instead.
                ruku = _ruku.GetRukuData(ruku.rCode, isCaigou);
                if (ruku == null)
                {
                    TMsgBox.showMsg("单据数据不存在 !");
                    return;
                }

                frmDanJuAttachView f = new frmDanJuAttachView();
                f.SetUserInfo(this._user);
                f.SetProjectInfo(_project);
                f.setInfo(ruku.rCode, TDanJuType.Ruku);
                f.ShowDialog();
            }
        }

        private void btnNew_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens a new, unaudited, non-return document form as a tab in the TabControl held in
        /// this.Tag, after checking the user's right for the current kind. If a tab with the same
        /// title already exists, no tab is added and the new form is not shown.
        /// </summary>
        private void menuNewRuku_Click(object sender, EventArgs e)
        {
            try
            {


                if (isCaigou)
                {
                    string url_panduan = enumCanCao._1120305070.ToString();
                    string url_panduan_name = TUserPagesManage.getPageName(url_panduan);
                    if (!TUserRightsManage.HasRight(_user.usertype, url_panduan))
                    {
                        TMsgBox.showMsg("你没有权限进行当前操作\r\n请找以下具有相关权限的人员进行授权 \r\n" + url_panduan_name + " !");
                        return;
                    }


                    frmRuku frmRuku_generate = new frmRuku();
                    TRuku _model = new TRuku();

                    frmRuku_generate.SetUserInfo(_user);
                    frmRuku_generate.SetProjectInfo(_project);


                    // A new model starts unaudited and marked as a normal document rather than a
                    // return.
                    _model.rShenHeMark = TConst.UnShenHeMark;
                    _model.rTuihuoMark = TConst.UnTuihuoMark;
                    frmRuku_generate.SetInfo(_model);
                    string _title_generate = "商品采购";
                    // The host TabControl comes from this.Tag, so whoever opens this form must
                    // store it there before these menu items are used.
                    TabControl _panelParent_generate = (this.Tag as TabControl);
                    if (!TFormUtil.tabControlCheckHave(_panelParent_generate, _title_generate))
                    {
                        TabPage _tabPage_generate = new TabPage(_title_generate);
                        _tabPage_generate.ToolTipText = "双击关闭";
                        _tabPage_generate.Tag = frmRuku_generate;
                        _tabPage_generate.ImageIndex = 0;
                        _panelParent_generate.TabPages.Add(_tabPage_generate);
                        // Selecting the newly added last tab makes SelectedTab refer to it when
                        // the form is parented below.
                        _panelParent_generate.SelectTab(_panelParent_generate.TabPages.Count - 1);

                        frmRuku_generate.FormBorderStyle = FormBorderStyle.None;
                        // TopLevel must be false before Parent can be set to a tab page; the form
                        // is then shown, docked and parented into the selected tab.
                        frmRuku_generate.TopLevel = false;
                        frmRuku_generate.Show();
                        frmRuku_generate.Dock = DockStyle.Fill;
                        frmRuku_generate.Parent = _panelParent_generate.SelectedTab;
                    }
                }
                else
                {
                    string url_panduan = enumCanCao._1120305080.ToString();
                    string url_panduan_name = TUserPagesManage.getPageName(url_panduan);
                    if (!TUserRightsManage.HasRight(_user.usertype, url_panduan))
                    {
                        TMsgBox.showMsg("你没有权限进行当前操作\r\n请找以下具有相关权限的人员进行授权 \r\n" + url_panduan_name + " !");
                        return;
                    }


                    frmSRuku frmSRuku_generate = new frmSRuku();
                    TRuku _model = new TRuku();

                    frmSRuku_generate.SetUserInfo(_user);
                    frmSRuku_generate.SetProjectInfo(_project);

                    _model.rShenHeMark = TConst.UnShenHeMark;
                    _model.rTuihuoMark = TConst.UnTuihuoMark;
                    frmSRuku_generate.SetInfo(_model);
                    string _title_generate = "商品销售";
                    TabControl _panelParent_generate = (this.Tag as TabControl);
                    if (!TFormUtil.tabControlCheckHave(_panelParent_generate, _title_generate))
                    {
                        TabPage _tabPage_generate = new TabPage(_title_generate);
                        _tabPage_generate.ToolTipText = "双击关闭";
                        _tabPage_generate.Tag = frmSRuku_generate;
                        _tabPage_generate.ImageIndex = 6;
                        _panelParent_generate.TabPages.Add(_tabPage_generate);
                        _panelParent_generate.SelectTab(_panelParent_generate.TabPages.Count - 1);

                        frmSRuku_generate.FormBorderStyle = FormBorderStyle.None;
                        frmSRuku_generate.TopLevel = false;

                        frmSRuku_generate.Show();
                        frmSRuku_generate.Dock = DockStyle.Fill;
                        frmSRuku_generate.Parent = _panelParent_generate.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Works like menuNewRuku_Click but opens a return document: the model's rTuihuoMark is set
        /// to TConst.TuihuoMark, and each kind checks its own permission and uses its own tab title
        /// and image index.
        /// </summary>
        private void menuNewTuihuo_Click(object sender, EventArgs e)
        {
            try
            {
                if (isCaigou)
                {
                    string url_panduan = enumCanCao._1120305090.ToString();
                    string url_panduan_name = TUserPagesManage.getPageName(url_panduan);
                    if (!TUserRightsManage.HasRight(_user.usertype, url_panduan))
                    {
                        TMsgBox.showMsg("你没有权限进行当前操作\r\n请找以下具有相关权限的人员进行授权 \r\n" + url_panduan_name + " !");
                        return;
                    }


                    frmRuku frmRuku_generate = new frmRuku();
                    frmRuku_generate.SetUserInfo(_user);
                    frmRuku_generate.SetProjectInfo(_project);
                    TRuku _model = new TRuku();
                    _model.rShenHeMark = TConst.UnShenHeMark;
                    // This return mark makes the audit handler run the negative-stock check when
                    // the document is later audited.
                    _model.rTuihuoMark = TConst.TuihuoMark;
                    frmRuku_generate.SetInfo(_model);
                    string _title_generate = "商品退货";
                    TabControl _panelParent_generate = (this.Tag as TabControl);
                    if (!TFormUtil.tabControlCheckHave(_panelParent_generate, _title_generate))
                    {
                        TabPage _tabPage_generate = new TabPage(_title_generate);
                        _tabPage_generate.ToolTipText = "双击关闭";
                        _tabPage_generate.Tag = frmRuku_generate;
                        _tabPage_generate.ImageIndex = 5;
                        _panelParent_generate.TabPages.Add(_tabPage_generate);
                        _panelParent_generate.SelectTab(_panelParent_generate.TabPages.Count - 1);

                        frmRuku_generate.FormBorderStyle = FormBorderStyle.None;
                        frmRuku_generate.TopLevel = false;
                        frmRuku_generate.Show();
                        frmRuku_generate.Dock = DockStyle.Fill;
                        frmRuku_generate.Parent = _panelParent_generate.SelectedTab;
                    }
                }
                else
                {
                    string url_panduan = enumCanCao._1120305100.ToString();
                    string url_panduan_name = TUserPagesManage.getPageName(url_panduan);
                    if (!TUserRightsManage.HasRight(_user.usertype, url_panduan))
                    {
                        TMsgBox.showMsg("你没有权限进行当前操作\r\n请找以下具有相关权限的人员进行授权 \r\n" + url_panduan_name + " !");
                        return;
                    }


                    frmSRuku frmSRuku_generate = new frmSRuku();
                    frmSRuku_generate.SetUserInfo(_user);
                    frmSRuku_generate.SetProjectInfo(_project); 
                    TRuku _model = new TRuku();
                    
                    _model.rShenHeMark = TConst.UnShenHeMark;
                    _model.rTuihuoMark = TConst.TuihuoMark;
                    frmSRuku_generate.SetInfo(_model);
                    string _title_generate = "商品销售点单退货";
                    TabControl _panelParent_generate = (this.Tag as TabControl);
                    if (!TFormUtil.tabControlCheckHave(_panelParent_generate, _title_generate))
                    {
                        TabPage _tabPage_generate = new TabPage(_title_generate);
                        _tabPage_generate.ToolTipText = "双击关闭";
                        _tabPage_generate.Tag = frmSRuku_generate;
                        _tabPage_generate.ImageIndex = 11;
                        _panelParent_generate.TabPages.Add(_tabPage_generate);
                        _panelParent_generate.SelectTab(_panelParent_generate.TabPages.Count - 1);

                        frmSRuku_generate.FormBorderStyle = FormBorderStyle.None;
                        frmSRuku_generate.TopLevel = false;

                        frmSRuku_generate.Show();
                        frmSRuku_generate.Dock = DockStyle.Fill;
                        frmSRuku_generate.Parent = _panelParent_generate.SelectedTab;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text; log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Disposes the designer container, and with it the components it holds such as the context
        /// menu, when called with disposing true.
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
        /// Creates the toolbar, the warehouse combo, the split container with the document grid in
        /// the top panel and the goods grid in the bottom panel, and the grid's context menu, then
        /// wires each control's events to the handlers above. The context-menu refresh, edit and
        /// delete items share the toolbar buttons' handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRukuShenHeManageNoPrice));
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.lblCangKu = new System.Windows.Forms.ToolStripLabel();
            this.cmbCangKu = new System.Windows.Forms.ToolStripComboBox();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btnRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.btnNew = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuNewRuku = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNewTuihuo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.btnEdit = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.btnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.btnPrint = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.btnKuCunDetail = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShenHe = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAttach = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.btnShowHide = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.btnAdvanced = new System.Windows.Forms.ToolStripDropDownButton();
            this.menuColumnFill = new System.Windows.Forms.ToolStripMenuItem();
            this.menuColumnDisplayedCells = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
            this.lblCount = new System.Windows.Forms.ToolStripLabel();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.dgvRuku = new System.Windows.Forms.DataGridView();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuRefresh = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuDelete = new System.Windows.Forms.ToolStripMenuItem();
            this.menuPrint = new System.Windows.Forms.ToolStripMenuItem();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.toolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuku)).BeginInit();
            this.contextMenuStrip2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(28, 25);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.lblCangKu, 
            this.cmbCangKu, 
            this.toolStripSeparator1,
            this.btnRefresh, 
            this.toolStripSeparator2, 
            this.btnNew, 
            this.toolStripSeparator3, 
            this.btnEdit, 
            this.toolStripSeparator4,
            this.btnDelete, 
            this.toolStripSeparator5, 
            this.btnPrint, 
            this.toolStripSeparator6, 
            this.btnKuCunDetail, 
            this.toolStripSeparator7,
            this.btnShenHe, 
            this.toolStripSeparator8, 
            this.btnAttach, 
            this.toolStripSeparator9, 
            this.btnShowHide, 
            this.toolStripSeparator10, 
            this.btnAdvanced, 
            this.toolStripSeparator11,
            this.lblCount});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(931, 49);
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabIndex = 3;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // lblCangKu
            // 
            this.lblCangKu.Name = "lblCangKu";
            this.lblCangKu.Size = new System.Drawing.Size(44, 46);
            this.lblCangKu.Text = "仓库：";
            // 
            // cmbCangKu
            // 
            this.cmbCangKu.Name = "cmbCangKu";
            this.cmbCangKu.Size = new System.Drawing.Size(121, 49);
            this.cmbCangKu.ToolTipText = "请选择仓储";
            this.cmbCangKu.SelectedIndexChanged += new System.EventHandler(this.cmbCangKu_SelectedIndexChanged);
            this.cmbCangKu.Click += new System.EventHandler(this.cmbCangKu_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Image = global::JXC.Properties.Resources.Refresh;
            this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(60, 46);
            this.btnRefresh.Text = "刷新";
            this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnRefresh.ToolTipText = "刷新";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
            // 
            // btnNew
            // 
            this.btnNew.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.menuNewRuku, 
            this.menuNewTuihuo});
            this.btnNew.Image = global::JXC.Properties.Resources.Add;
            this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(69, 46);
            this.btnNew.Text = "新建";
            this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // menuNewRuku
            // 
            this.menuNewRuku.Image = global::JXC.Properties.Resources.Add;
            this.menuNewRuku.Name = "menuNewRuku";
            this.menuNewRuku.Size = new System.Drawing.Size(136, 22);
            this.menuNewRuku.Text = "采购入库单";
            this.menuNewRuku.Click += new System.EventHandler(this.menuNewRuku_Click);
            // 
            // menuNewTuihuo
            // 
            this.menuNewTuihuo.Name = "menuNewTuihuo";
            this.menuNewTuihuo.Size = new System.Drawing.Size(136, 22);
            this.menuNewTuihuo.Text = "采购退货出库单";
            this.menuNewTuihuo.Click += new System.EventHandler(this.menuNewTuihuo_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
            // 
            // btnEdit
            // 
            this.btnEdit.Image = global::JXC.Properties.Resources.Edit;
            this.btnEdit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(60, 46);
            this.btnEdit.Text = "修改";
            this.btnEdit.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
            // 
            // btnDelete
            // 
            this.btnDelete.Image = global::JXC.Properties.Resources.Delete;
            this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(60, 46);
            this.btnDelete.Text = "删除";
            this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
            // 
            // btnPrint
            // 
            this.btnPrint.Image = global::JXC.Properties.Resources.Print;
            this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(60, 46);
            this.btnPrint.Text = "打印";
            this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
            // 
            // btnKuCunDetail
            // 
            this.btnKuCunDetail.Image = global::JXC.Properties.Resources.KuCunDetail;
            this.btnKuCunDetail.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnKuCunDetail.Name = "btnKuCunDetail";
            this.btnKuCunDetail.Size = new System.Drawing.Size(60, 46);
            this.btnKuCunDetail.Text = "库存详情";
            this.btnKuCunDetail.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnKuCunDetail.Click += new System.EventHandler(this.btnKuCunDetail_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShenHe
            // 
            this.btnShenHe.Image = global::JXC.Properties.Resources.ShenHe;
            this.btnShenHe.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShenHe.Name = "btnShenHe";
            this.btnShenHe.Size = new System.Drawing.Size(60, 46);
            this.btnShenHe.Text = "审核";
            this.btnShenHe.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShenHe.Click += new System.EventHandler(this.btnShenHe_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
            // 
            // btnAttach
            // 
            this.btnAttach.Image = global::JXC.Properties.Resources.Attach;
            this.btnAttach.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(60, 46);
            this.btnAttach.Text = "附件管理";
            this.btnAttach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
            // 
            // btnShowHide
            // 
            this.btnShowHide.Image = global::JXC.Properties.Resources.ShowHide;
            this.btnShowHide.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnShowHide.Name = "btnShowHide";
            this.btnShowHide.Size = new System.Drawing.Size(60, 46);
            this.btnShowHide.Text = "显示/隐藏";
            this.btnShowHide.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnShowHide.Click += new System.EventHandler(this.btnShowHide_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
            // 
            // btnAdvanced
            // 
            this.btnAdvanced.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.menuColumnFill, 
            this.menuColumnDisplayedCells});
            this.btnAdvanced.Image = global::JXC.Properties.Resources.Advanced;
            this.btnAdvanced.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btnAdvanced.Name = "btnAdvanced";
            this.btnAdvanced.Size = new System.Drawing.Size(69, 46);
            this.btnAdvanced.Text = "高级选项";
            this.btnAdvanced.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // menuColumnFill
            // 
            this.menuColumnFill.Image = global::JXC.Properties.Resources.ColumnFill;
            this.menuColumnFill.Name = "menuColumnFill";
            this.menuColumnFill.Size = new System.Drawing.Size(148, 22);
            this.menuColumnFill.Text = "列宽自动调整";
            this.menuColumnFill.Click += new System.EventHandler(this.menuColumnFill_Click);
            // 
            // menuColumnDisplayedCells
            // 
            this.menuColumnDisplayedCells.Image = global::JXC.Properties.Resources.ColumnDisplayedCells;
            this.menuColumnDisplayedCells.Name = "menuColumnDisplayedCells";
            this.menuColumnDisplayedCells.Size = new System.Drawing.Size(148, 22);
            this.menuColumnDisplayedCells.Text = "列宽随内容调整";
            this.menuColumnDisplayedCells.Click += new System.EventHandler(this.menuColumnDisplayedCells_Click);
            // 
            // toolStripSeparator11
            // 
            this.toolStripSeparator11.Name = "toolStripSeparator11";
            this.toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
            // 
            // lblCount
            // 
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new System.Drawing.Size(0, 46);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 49);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.dgvRuku);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.dgvGoods);
            this.splitContainer1.Size = new System.Drawing.Size(931, 465);
            this.splitContainer1.SplitterDistance = 253;
            this.splitContainer1.TabIndex = 4;
            // 
            // dgvRuku
            // 
            this.dgvRuku.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvRuku.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRuku.ContextMenuStrip = this.contextMenuStrip2;
            this.dgvRuku.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRuku.Location = new System.Drawing.Point(0, 0);
            this.dgvRuku.Name = "dgvRuku";
            this.dgvRuku.RowTemplate.Height = 23;
            this.dgvRuku.Size = new System.Drawing.Size(931, 253);
            this.dgvRuku.TabIndex = 0;
            this.dgvRuku.CurrentCellChanged += new System.EventHandler(this.dgvRuku_CurrentCellChanged);
            this.dgvRuku.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvRuku_DataBindingComplete);
            this.dgvRuku.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvRuku_RowStateChanged);
            this.dgvRuku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvRuku_KeyDown);
            this.dgvRuku.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgvRuku_MouseClick);
            this.dgvRuku.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvRuku_MouseDoubleClick);
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[]{
            this.menuRefresh, 
            this.menuEdit, 
            this.menuDelete, 
            this.menuPrint});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(125, 92);
            // 
            // menuRefresh
            // 
            this.menuRefresh.Image = global::JXC.Properties.Resources.Refresh;
            this.menuRefresh.Name = "menuRefresh";
            this.menuRefresh.Size = new System.Drawing.Size(124, 22);
            this.menuRefresh.Text = "刷新";
            this.menuRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.Image = global::JXC.Properties.Resources.Edit;
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(124, 22);
            this.menuEdit.Text = "修改";
            this.menuEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // menuDelete
            // 
            this.menuDelete.Image = global::JXC.Properties.Resources.Delete;
            this.menuDelete.Name = "menuDelete";
            this.menuDelete.Size = new System.Drawing.Size(124, 22);
            this.menuDelete.Text = "删除";
            this.menuDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // menuPrint
            // 
            this.menuPrint.Image = global::JXC.Properties.Resources.Print;
            this.menuPrint.Name = "menuPrint";
            this.menuPrint.Size = new System.Drawing.Size(124, 22);
            this.menuPrint.Text = "打印";
            this.menuPrint.Click += new System.EventHandler(this.menuPrint_Click);
            // 
            // dgvGoods
            // 
            this.dgvGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.Location = new System.Drawing.Point(0, 0);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.Size = new System.Drawing.Size(931, 208);
            this.dgvGoods.TabIndex = 0;
            this.dgvGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoods_DataBindingComplete);
            this.dgvGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
            this.dgvGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoods_MouseDoubleClick);
            // 
            // frmRukuShenHeManageNoPrice
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(931, 514);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.toolStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmRukuShenHeManageNoPrice";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "单据审核 - 不显示价格";
            this.Load += new System.EventHandler(this.frmRukuShenHeManageNoPrice_Load);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRuku)).EndInit();
            this.contextMenuStrip2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Designer-created controls; they are assigned only in InitializeComponent, and the
        /// constructor uses toolStrip1 immediately after it.
        /// </summary>
        private ToolStrip toolStrip1;
        private ToolStripButton btnDelete;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripButton btnRefresh;
        private ToolStripSeparator toolStripSeparator4;
        private SplitContainer splitContainer1;
        private DataGridView dgvRuku;
        private DataGridView dgvGoods;
        private ToolStripComboBox cmbCangKu;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripLabel lblCangKu;
        private ToolStripButton btnEdit;
        private ContextMenuStrip contextMenuStrip2;
        private ToolStripMenuItem menuRefresh;
        private ToolStripMenuItem menuEdit;
        private ToolStripMenuItem menuDelete;
        private ToolStripMenuItem menuPrint;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripButton btnShenHe;
        private ToolStripLabel lblCount;
        private ToolStripButton btnShowHide;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton btnKuCunDetail;
        private ToolStripSeparator toolStripSeparator11;
        private ToolStripSeparator toolStripSeparator8;
        private ToolStripButton btnPrint;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripDropDownButton btnAdvanced;
        private ToolStripMenuItem menuColumnFill;
        private ToolStripMenuItem menuColumnDisplayedCells;
        private ToolStripButton btnAttach;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripDropDownButton btnNew;
        private ToolStripMenuItem menuNewRuku;
        private ToolStripMenuItem menuNewTuihuo;
    }
}
