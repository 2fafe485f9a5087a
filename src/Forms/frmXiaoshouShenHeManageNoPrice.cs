/*
 * Lists the unapproved sales or requisition documents of one warehouse in the upper grid and shows
 * the current document's goods lines in the lower grid. Callers must call SetInfo, SetUserInfo and
 * SetProjectInfo before the form loads, because the Load handler reads those values to choose the
 * title, decide PriceCanBe and fetch the first list. Each per-document action takes the code from
 * column 0 of the current master row and re-reads the document with GetOneXiaoshouData; a null
 * result stops the action as deleted by another user. The actions then edit in a dialog, delete
 * inside a transaction, approve by writing negated quantities to stock inside a transaction,
 * print, or show attachments. After a delete, a confirmed edit or an approval, the list is
 * reloaded with curCangku and the selection is moved back near the old row index.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;
using JXC.Models;

using com.PelraVo.Common;
using com.PelraVo.Security;
namespace JXC.Forms
{
	/// <summary>
	/// Description of frmXiaoshouShenHeManageNoPrice.
	/// </summary>
	public partial class frmXiaoshouShenHeManageNoPrice : Form
	{
        /// <summary>
        /// Warehouse code taken from the cangkus entry that matches the combo's selected index. It
        /// keeps its initial value until SelectedIndexChanged fires, and it is the warehouse filter
        /// for every list reload.
        /// </summary>
        private string curCangku = "";
      
        /// <summary>
        /// True selects sales documents and false selects requisition documents. It decides the
        /// titles, the list and goods queries, the edit and detail forms, the report types, and
        /// whether approval also updates order needs. The constructor sets it to true and SetInfo
        /// overrides it.
        /// </summary>
        bool isXiaoShouOrLingYong;
        /// <summary>
        /// When true, Load forces PriceCanBe to true. It is passed on to the update forms, and in
        /// the sales print path it turns report prices off.
        /// </summary>
        bool isMustHasPrice = false;
        /// <summary>
        /// Filled by reference in FillCangKuComboBoxWithAll in the same order as the combo items,
        /// so the combo's SelectedIndex indexes straight into this list to find the warehouse code.
        /// </summary>
        ArrayList cangkus = new ArrayList();
        /// <summary>
        /// Replaced by SetUserInfo. The username goes into every log call and becomes the approver,
        /// and usertype is checked for rights.
        /// </summary>
        TUser user = new TUser();
        /// <summary>
        /// Replaced by SetProjectInfo. ProjectCode scopes the warehouses, the system info, the list
        /// queries and the stock updates, and isStartLog is passed to every log call.
        /// </summary>
        TProject projectInfo = new TProject();
        /// <summary>
        /// Copied from curCangku before each load. It is the warehouse argument at Load and on
        /// refresh, and it is the warehouse written to the document log on delete and approval.
        /// </summary>
        string cangkuMailUser = "";
        /// <summary>
        /// Holds the display text of the selected combo item, captured whenever the list is loaded.
        /// </summary>
        string mailSendUserCode = "";

        /// <summary>
        /// Decided in Load from system info and isMustHasPrice. It chooses between the priced and
        /// NoPrice goods queries and is passed to the list query. It is also inverted into the
        /// detail dialog's third argument.
        /// </summary>
        bool PriceCanBe = false;
        /// <summary>
        /// Set once in Load from TBaseGoodNumJieCun.HadJieCun. When it is false, approval refuses
        /// documents whose date is not before the end of the current day.
        /// </summary>
        bool baseJieCun = false;
        /// <summary>
        /// Starts as the local time formatted with TConst.DateLongFormatString, and Load replaces
        /// it with the database server date. Approval parses it to build its end-of-day bound.
        /// </summary>
        string curDate = "";

        /// <summary>
        /// Shared TConfigFile.Instance. It supplies the toolbar colours, the form and grid
        /// settings, the initial collapsed state of the detail pane, and the value compared to
        /// choose the small report layout.
        /// </summary>
        TConfigFile appConfig;

        //是哪个界面调用的还是要啊
        public void SetInfo(bool _isXiaoShou, bool _isMustHasPrice = false)
        {
            // Both flags are read in Load, so this call must come before the form is shown.
            // Passing only the first argument leaves isMustHasPrice false.
            isXiaoShouOrLingYong = _isXiaoShou;
            isMustHasPrice = _isMustHasPrice;
        }
        public void SetUserInfo(TUser user)
        {
            // The same TUser instance is handed on to every child form this form opens.
            this.user = user;

        }
        public void SetProjectInfo(TProject _tp)
        {
            // The same TProject is handed on to the detail, update, attachment and new-document
            // forms.
            this.projectInfo = _tp;

        }
		/// <summary>
		/// InitializeComponent runs first and wires every designer handler. The field resets that
		/// follow repeat the field initializers.
		/// </summary>
		public frmXiaoshouShenHeManageNoPrice()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
            //初始化
            curCangku = "";
            
            isXiaoShouOrLingYong = true;
            cangkus = new ArrayList();
            user = new TUser();
            projectInfo = new TProject();
            cangkuMailUser = "";
            mailSendUserCode = "";

            // Load overwrites this with the server date before any approval can run.
            curDate = DateTime.Now.ToString(TConst.DateLongFormatString);

            // Must be assigned before the renderer below, which is built from it.
            appConfig = TConfigFile.Instance;
            
            this.uiToolStripMain.Renderer = new ToolStripColorRenderer(this.uiToolStripMain,appConfig);
            
            
		}

        /// <summary>
        /// Binds an empty table of ten string columns to the lower grid, so the grid shows headers
        /// but no rows when the master list is empty. The grid takes its header texts from these
        /// column names.
        /// </summary>
        private void InitDgvDetail()
        {

            DataTable data = new DataTable();

            data.Columns.Add("编码", typeof(String));
            data.Columns.Add("名称", typeof(String));
            data.Columns.Add("规格", typeof(String));
            data.Columns.Add("单位", typeof(String));
            data.Columns.Add("单价", typeof(String));
            data.Columns.Add("数量", typeof(String));

            data.Columns.Add("金额", typeof(String));
            data.Columns.Add("列8", typeof(String));
            data.Columns.Add("列9", typeof(String));
            data.Columns.Add("列10", typeof(String));

            dgvDetailList.DataSource = data;
        }
        
        /// <summary>
        /// Loads the unapproved document list and then the detail of the current row. Each caller
        /// first copies curCangku into cangkuMailUser or passes curCangku directly, so cangkuCode
        /// and the field hold the same value when the query runs.
        /// </summary>
        private void getDanJuForDGV(bool isxiaoshou,string cangkuCode)
        {

            try
            {
                TXiaoshouManage bll = new TXiaoshouManage();
                // Skipped when there are no warehouses, so an empty combo is never indexed.
                if (cboCangKu.Items.Count > 0)
                {
                    mailSendUserCode = cboCangKu.Items[cboCangKu.SelectedIndex].ToString();
                }
                cangkuMailUser = curCangku;

                // The flags, the warehouse code and the project code go to the business layer, and
                // the returned table is bound as it is. Binding raises the DataBindingComplete and
                // RowStateChanged handlers of the master grid.
                DataTable dTable = bll.GetXSUnShenHeDataForDGV(PriceCanBe, isxiaoshou, cangkuCode, projectInfo.ProjectCode);
                dgvMainList.DataSource = dTable;
                // The status label counts the grid rows after binding, with wording that depends
                // on the document type.
                if (isXiaoShouOrLingYong)
                {
                    lbMsg.Text = "总共未审核销售单：" + dgvMainList.Rows.Count.ToString() + " 张";
                }
                else
                {
                    lbMsg.Text = "总共未审领用单：" + dgvMainList.Rows.Count.ToString() + " 张";
                }
                // With rows, the detail is loaded for whichever row is current after the rebind.
                // With none, InitDgvDetail puts the lower grid back to empty headers.
                if( dgvMainList.Rows.Count > 0)
                {
                    string label5 = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                    this.getmaingoodsforDGV(label5);
                }
                else
                {
                    this.InitDgvDetail();
                }
            }
            catch (Exception ex)
            {
                // Exceptions are passed up to the calling handler, which shows them and writes the
                // error log.
                throw ex;
            }


        }

        /// <summary>
        /// Picks one of four goods queries from PriceCanBe and the document type, all called with
        /// false as the second argument. For example, PriceCanBe false on a requisition form gives
        /// GetLingyongGoodsByxCodeForDGVNoPrice.
        /// </summary>
        private void getmaingoodsforDGV(string label5)
        {

            try
            {
                TXiaoshouGoodsManage bll = new TXiaoshouGoodsManage();
                DataTable goodDataTable;
                if (PriceCanBe)
                {
                    if (this.isXiaoShouOrLingYong)
                    {
                        goodDataTable = bll.GetXiaoshouGoodsByxCodeForDGV(label5, false);
                    }
                    else
                    {
                        goodDataTable = bll.GetLingyongGoodsByxCodeForDGV(label5, false);
                    }
                }
                else
                {
                    if (this.isXiaoShouOrLingYong)
                    {
                        goodDataTable = bll.GetXiaoshouGoodsByxCodeForDGVNoPrice(label5, false);
                    }
                    else
                    {
                        goodDataTable = bll.GetLingyongGoodsByxCodeForDGVNoPrice(label5, false);
                    }
                }
                // The existing columns are removed before the new table is bound, so the grid's
                // columns come only from the new table's schema. This matters because the priced,
                // NoPrice and InitDgvDetail tables can have different columns.
                dgvDetailList.Columns.Clear();
                dgvDetailList.DataSource = goodDataTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }


        }
        /// <summary>
        /// The order of steps matters here: PriceCanBe must be settled before getDanJuForDGV runs,
        /// because both loaders read it. baseJieCun and curDate are only read by approval, so they
        /// are set after the first load.
        /// </summary>
        void frmXiaoshouUnShenHeManageNoPrice_Load(object sender, EventArgs e)
        {
            try {
                TFormUtil.SetFormSetting(this, appConfig);
                // True hides the lower detail pane at start. bnToolView toggles it later.
                splitMain.Panel2Collapsed = appConfig.isOpen;
                // The sales or requisition mark in the project's system info decides whether
                // prices are shown.
                TSysInfo sysInfo = TSysInfo.GetSysInfo(this.projectInfo.ProjectCode);
                if (this.isXiaoShouOrLingYong)
                {
                    this.Text = TConst.ProgramName + "-未审核销售单";
                    // Only an exact match with TConst.XiaoShouMarkOld turns prices on, and any
                    // other mark turns them off. The requisition branch compares LingYong with the
                    // same constant.
                    if (sysInfo.XiaoShou == TConst.XiaoShouMarkOld)
                    {
                        this.PriceCanBe = true;
                    }
                    else
                    {
                        this.PriceCanBe = false;
                    }

                }
                else
                {
                    this.Text = TConst.ProgramName + "-未审核领用单";
                    if (sysInfo.LingYong == TConst.XiaoShouMarkOld)
                    {
                        this.PriceCanBe = true;
                    }
                    else
                    {
                        this.PriceCanBe = false;
                    }
                }
                //判断整个模块的价格显示
                if (this.isMustHasPrice)
                {
                    // Overrides the mark-based choice, so a caller can force prices on whatever
                    // the system info says.
                    this.PriceCanBe = true;
                }

                TFormUtil.FormatDataGridView(dgvMainList,appConfig,false);
                TFormUtil.FormatDataGridView(dgvDetailList, appConfig, false);

                // Fills both the combo and the parallel cangkus list for this project. Their
                // shared order is what cboCangKu_SelectedIndexChanged relies on.
                TFormUtil.FillCangKuComboBoxWithAll(this.cboCangKu, ref this.cangkus, this.projectInfo.ProjectCode);
                
                cangkuMailUser = curCangku;
                if (cboCangKu.Items.Count > 0)
                {
                    mailSendUserCode = cboCangKu.Items[cboCangKu.SelectedIndex].ToString();
                }
                // First list load. cangkuMailUser was copied from curCangku just above.
                this.getDanJuForDGV(this.isXiaoShouOrLingYong, cangkuMailUser);
                // Fill is set here after the first binding. On each later binding the
                // DataBindingComplete handlers choose between Fill and DisplayedCells from the
                // measured column widths.
                dgvDetailList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
                dgvMainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

                baseJieCun = TBaseGoodNumJieCun.HadJieCun(this.projectInfo);
                // The approval date check uses the database server's date instead of the client
                // clock.
                curDate = TDBDateTimeUtil.GetDBServerDate();


                // Logs entry to the page. The action text is the log action name followed by the
                // title with TConst.ProgramName removed: for a title of ProgramName plus
                // "-未审核销售单", the logged suffix is "-未审核销售单".
                TLogHelper.LogInfo(user.username, this.Name, projectInfo.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), projectInfo.isStartLog);
            }
            catch (Exception ex)
            {
                // Errors are shown to the user and written to the log file under the form title.
                // Every handler below uses this same pattern.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }

        }



        /// <summary>
        /// Handles the refresh button, the context-menu refresh item and F5 in the master grid.
        /// With no warehouses it only asks the user to add warehouse data first.
        /// </summary>
        void btnShuaxin_Click(object sender, EventArgs e)
        {
            if (cboCangKu.Items.Count > 0)
            {
                TXiaoshouManage bll = new TXiaoshouManage();


                try
                {
                    // The loading screen is shown before the query, and the finally block closes
                    // it on every path.
                    TLoadingHelper.ShowLoadingScreen();
                    cangkuMailUser = curCangku;
                    if (cboCangKu.Items.Count > 0)
                    {
                        mailSendUserCode = cboCangKu.Items[cboCangKu.SelectedIndex].ToString();
                    }
                    // Reloads with the warehouse most recently picked in the combo. Changing the
                    // combo alone does not reload.
                    this.getDanJuForDGV(this.isXiaoShouOrLingYong, cangkuMailUser);
                }
                catch (Exception ex)
                {
                    TLoadingHelper.CloseForm();
                    TMsgBox.showError(ex.Message);
                    TLog log = new TLog(TConst.LogFileName);
                    log.PageName = this.Text;
                    log.Message = ex.Message;
                    log.ErrorLog();
                }
                finally
                {
                    TLoadingHelper.CloseForm();
                }
            }
            else
            {
                TMsgBox.showMsg("请先添加仓库数据");
            }

        }
        /// <summary>
        /// Opens the read-only goods detail dialog for the current document. The detail form gets
        /// the document type, the code, the inverse of PriceCanBe as its third argument and false
        /// as its fourth.
        /// </summary>
        void dgvMainList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            if (dgvMainList.Rows.Count > 0)
            {
                try
                {
                    if (dgvMainList.CurrentRow != null)
                    {
                        TXiaoShou sh = new TXiaoShou();
                        TXiaoshouManage xsManage = new TXiaoshouManage();
                        sh.xCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                        // The document is re-read from the database, because the grid row may be
                        // stale. A null result means it no longer exists, so a message is shown
                        // and nothing opens.
                        sh = xsManage.GetOneXiaoshouData(sh.xCode,isXiaoShouOrLingYong);
                        if (sh == null)
                        {
                            TMsgBox.showMsg(TConst.DeletedByOtherUserMsg);
                            return;

                        }

                        frmDanJuGoodsDetail frmdetail = new frmDanJuGoodsDetail();
                        frmdetail.ShowInTaskbar = false;
                        frmdetail.SetProjectInfo(projectInfo);
                        frmdetail.SetUserInfo(user);
                        // Example: on a sales form with PriceCanBe false, the call is
                        // SetInfo(TDataAddType.Xiaoshou, code, true, false).
                        if (isXiaoShouOrLingYong)
                        {
                            if (PriceCanBe)
                            {
                                frmdetail.SetInfo(TDataAddType.Xiaoshou, sh.xCode, false, false);
                            }
                            else
                            {
                                frmdetail.SetInfo(TDataAddType.Xiaoshou, sh.xCode, true, false);
                            }

                        }
                        else
                        {

                            if (PriceCanBe)
                            {
                                frmdetail.SetInfo(TDataAddType.Lingyong, sh.xCode, false, false);
                            }
                            else
                            {
                                frmdetail.SetInfo(TDataAddType.Lingyong, sh.xCode, true, false);
                            }
                        }
                        frmdetail.ShowDialog();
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
            
        }

        void dgvMainList_MouseClick(object sender, MouseEventArgs e)
        {

        }
        /// <summary>
        /// Handles both the toolbar delete button and the context-menu delete item. After
        /// confirmation it deletes the header, the goods lines and the payment records in one
        /// transaction, then deletes the attachments, reloads the list and restores the selection.
        /// </summary>
        void menuDeleteDanJu_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMainList.Rows.Count > 0)
                {
                    TXiaoShou sh = new TXiaoShou();
                    TXiaoshouManage xsManage = new TXiaoshouManage();
                    // The code is read from column 0 of the current row, and the existence check
                    // stops early when another user has already removed the document.
                    sh.xCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                    sh = xsManage.GetOneXiaoshouData(sh.xCode, isXiaoShouOrLingYong);
                    if (sh == null)
                    {
                        TMsgBox.showMsg(TConst.DeletedByOtherUserMsg);
                        return;

                    }

                    // The deletion only goes ahead when the user answers Yes to the TConst.IsCanel
                    // prompt.
                    if (TMsgBox.showAskTip(TConst.IsCanel) == DialogResult.Yes)
                    {
                    
                        TLoadingHelper.ShowLoadingScreen();
                        TXiaoShou xsh = new TXiaoShou();
                        TXiaoShouGood xsg = new TXiaoShouGood();
                        string xCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                        xsh.xCode = xCode;
                        xsg.xCode = xCode;
                        // The index is captured before the reload, because rebinding resets the
                        // current row.
                        int curIndex = dgvMainList.CurrentRow.Index;
                        // From here to the commit, every delete shares one transaction. The catch
                        // block rolls it back if any of them throws.
                        TDBTransation.BeginTransation();
                        // The header delete's affected-row count decides the rest: a positive
                        // count deletes the children and commits, and zero rolls everything back.
                        int result = xsh.Delete();
                        TLogHelper.LogDanJu(user.username, this.Name, projectInfo.ProjectCode, this.cangkuMailUser, xsh.xCode, TConst.LogActionNameDelete, projectInfo.isStartLog);
                        //还需要删除商品表的信息
                        if (result > 0)
                        {
                            xsg.DeleteOnlyXiaohouCode();
                            //要删除款项信息，款项是要审核的
                            TShouKuan sk = new TShouKuan();
                            // DeleteDanjuShoukuan is keyed by the document code placed in
                            // yShenHeUser, so every payment row of this document goes with it.
                            sk.yShenHeUser = xCode;
                            sk.DeleteDanjuShoukuan();
                            TLogHelper.LogInfo(user.username, this.Name, projectInfo.ProjectCode, sk.yShenHeUser, TConst.LogActionNameDelete, projectInfo.isStartLog);
                            TDBTransation.CommitTransation();
                            //删除附件
                            TAttachFileManage.DeleteByCode(xCode);
                            // The reload uses curCangku, the warehouse currently selected in the
                            // combo.
                            this.getDanJuForDGV(this.isXiaoShouOrLingYong, curCangku);
                            if (dgvMainList.Rows.Count > 0)
                            {
                                // Reselection rule: when the old index still exists after the
                                // reload, it is kept, and that row now holds the next document.
                                // Otherwise the index steps back one and is clamped to the range
                                // zero to Count minus one. Example: with five rows, deleting the
                                // last (index 4) leaves four rows, so 4 is out of range and row 3
                                // is selected.
                                if (curIndex >= 0 && curIndex < dgvMainList.Rows.Count)
                                {
                                    dgvMainList.Rows[curIndex].Selected = true;
                                    // Setting CurrentCell can also raise CurrentCellChanged, which
                                    // loads the same detail. The explicit load below makes sure
                                    // the detail matches the new row.
                                    dgvMainList.CurrentCell = dgvMainList.Rows[curIndex].Cells[0];
                                    string xxcode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                                    this.getmaingoodsforDGV(xxcode);
                                }
                                else
                                {
                                    curIndex = curIndex - 1;
                                    if (curIndex < 0)
                                    {
                                        curIndex = 0;
                                    }
                                    if (curIndex >= dgvMainList.Rows.Count)
                                    {
                                        curIndex = dgvMainList.Rows.Count - 1;
                                    }
                                    dgvMainList.Rows[curIndex].Selected = true;
                                    dgvMainList.CurrentCell = dgvMainList.Rows[curIndex].Cells[0];


                                    string xxcode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                                    this.getmaingoodsforDGV(xxcode);
                                }

                            }
                        }
                        else
                        {
                            TDBTransation.RollBackTransation();
                        }

                    }
                
                }
                // The finally block below still runs after this return and closes the loading
                // screen.
                return;    
               
            }
            catch (Exception ex)
            {
                // Undoes any deletes already made in the open transaction before the error is
                // reported.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }

        void dgvMainList_KeyDown(object sender, KeyEventArgs e)
        {
            // Only F5 is handled, and it reuses the refresh handler.
            if (e.KeyCode == Keys.F5)
            {
                btnShuaxin_Click(sender, e);
            }
        }

        /// <summary>
        /// Resizes each column to its content and adds up the widths. When the total exceeds the
        /// grid width, the columns keep their content width and scroll horizontally; otherwise they
        /// stretch to fill. Example: widths 120, 200 and 150 sum to 470, which fits a 934-wide
        /// grid, so Fill is chosen.
        /// </summary>
        void dgvMainList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //自动适应列宽度 ，列总宽比datagridview的大的时候 显示水平滚动条
            int cWidth = 0;
            for (int i = 0; i < dgvMainList.Columns.Count; i++)
            {
                dgvMainList.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                cWidth = cWidth + dgvMainList.Columns[i].Width;
            }
            if (cWidth > dgvMainList.Size.Width)
            {
                // Header wrapping is turned off in both branches, so headers stay on one line.
                dgvMainList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvMainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvMainList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvMainList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            }
        }

        /// <summary>
        /// Same width rule as the master grid, applied to the goods lines after each detail
        /// binding.
        /// </summary>
        void dgvDetailList_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //自动适应列宽度 ，列总宽比datagridview的大的时候 显示水平滚动条
            int cWidth = 0;
            for (int i = 0; i < dgvDetailList.Columns.Count; i++)
            {
                dgvDetailList.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                cWidth = cWidth + dgvDetailList.Columns[i].Width;
            }
            if (cWidth > dgvDetailList.Size.Width)
            {
                dgvDetailList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvDetailList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvDetailList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvDetailList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        void cboCangKu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The combo and cangkus share one order, so the selected index maps a displayed item
            // to its warehouse code. The list is not reloaded here; the new warehouse takes effect
            // on the next refresh or reload.
            curCangku = cangkus[cboCangKu.SelectedIndex].ToString();
        }

       
        /// <summary>
        /// Opens the matching update dialog for the current document, modal. Only when it returns
        /// OK is the list reloaded and the selection restored.
        /// </summary>
        void btnModify_Click(object sender, EventArgs e)
        {
            
            try
            {
                if (dgvMainList.Rows.Count > 0)
                {
                    
                    TXiaoShou xsh = new TXiaoShou();
                    TXiaoshouManage xsManage = new TXiaoshouManage();
                    xsh.xCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                    // Re-reads the document so that the update form receives current data, and
                    // stops if the document is gone.
                    xsh = xsManage.GetOneXiaoshouData(xsh.xCode, isXiaoShouOrLingYong);
                    if (xsh == null)
                    {
                        TMsgBox.showMsg(TConst.DeletedByOtherUserMsg);
                        return;

                    }
                DialogResult result = DialogResult.No;
                if (isXiaoShouOrLingYong)
                {
                    frmXiaoshouUpdate frmCaigou = new frmXiaoshouUpdate();
                    frmCaigou.SetUserInfo(this.user);
                  
                    frmCaigou.SetProjectInfo(projectInfo);
                    // isMustHasPrice is passed through, so the update form follows the same price
                    // rule as this form.
                    frmCaigou.SetInfo(xsh, this.isMustHasPrice);
                    
                    result = frmCaigou.ShowDialog();
                    
                }
                else
                {
                    frmLingyongUpdate frmCaigou = new frmLingyongUpdate();
                    frmCaigou.SetUserInfo(this.user);
                    
                    frmCaigou.SetProjectInfo(projectInfo);
                    frmCaigou.SetInfo(xsh, this.isMustHasPrice);
                    
                    result = frmCaigou.ShowDialog();
                }
                // Cancel or any result other than OK leaves the grids as they are.
                if (result == DialogResult.OK)
                {
                    // The index is captured after the dialog closes and before the reload.
                    int curIndex = dgvMainList.CurrentRow.Index;
                    this.getDanJuForDGV(this.isXiaoShouOrLingYong, curCangku);
                    if (dgvMainList.Rows.Count > 0)
                    {
                        // Same reselection rule as after a delete: keep the index if it is still
                        // in range, otherwise step back one and clamp.
                        if (curIndex >= 0 && curIndex < dgvMainList.Rows.Count)
                        {
                            dgvMainList.Rows[curIndex].Selected = true;
                            dgvMainList.CurrentCell = dgvMainList.Rows[curIndex].Cells[0];
                            string xxcode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                            this.getmaingoodsforDGV(xxcode);
                        }
                        else
                        {
                            curIndex = curIndex - 1;
                            if (curIndex < 0)
                            {
                                curIndex = 0;
                            }
                            if (curIndex >= dgvMainList.Rows.Count)
                            {
                                curIndex = dgvMainList.Rows.Count - 1;
                            }
                            dgvMainList.Rows[curIndex].Selected = true;
                            dgvMainList.CurrentCell = dgvMainList.Rows[curIndex].Cells[0];


                            string xxcode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                            this.getmaingoodsforDGV(xxcode);
                        }

                    }
                }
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

        void dgvDetailList_MouseDoubleClick(object sender, MouseEventArgs e)
        {

        }

        void menuDanJuShenHe_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Approves the current document. It checks the user's right, the document's existence and
        /// its date, asks for confirmation, and for non-return documents checks stock. Then, in one
        /// transaction, it writes each line's negated quantity to stock, marks the line done, logs
        /// it, and stamps the header as approved.
        /// </summary>
        void btnShenHe_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMainList.Rows.Count > 0)
                {
                    // The rights code is fixed here, and its page name is looked up only for the
                    // refusal message.
                    string rightCode = "XiaoshouShenHeRight";
                    string rightName = TUserPagesManage.getPageName(rightCode);
                    if (!TUserRightsManage.HasRight(user.usertype, rightCode))
                    {
                        TMsgBox.showMsg("您没有审核权限：" + rightName);
                        return;
                    }
                    //更新单据
                    TXiaoShou xsh = new TXiaoShou();
                    TXiaoshouManage xsManage = new TXiaoshouManage();
                    xsh.xCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                    xsh = xsManage.GetOneXiaoshouData(xsh.xCode, isXiaoShouOrLingYong);
                    if (xsh == null)
                    {
                        TMsgBox.showMsg(TConst.DeletedByOtherUserMsg);
                        return;

                    }

                    // The date check is skipped entirely when HadJieCun returned true at load.
                    if (!baseJieCun)
                    {
                        // The bound is the server day followed by " 23:59:59", and the document is
                        // refused when that bound sorts at or before xDate. If curDate is day D,
                        // an xDate on day D+1 sorts after the bound and is refused, while an xDate
                        // earlier on day D sorts before it and passes. The comparison is on text,
                        // so it follows time order only when xDate uses the same year-month-day
                        // layout.
                        if ((DateTime.Parse(curDate).ToString("yyyy-MM-dd") + " 23:59:59").CompareTo(xsh.xDate) <= 0)
                        {
                            TMsgBox.showMsg("单据日期晚于当前日期，不能审核");
                            return;
                        }
                    }

                    if (TMsgBox.showAskTip("确定要审核这张单据吗？") == DialogResult.Yes)
                    {
                        TXiaoshouGoodsManage xsgManager = new TXiaoshouGoodsManage();

                        // Only documents whose return mark is TConst.UnTuihuoMark get the stock
                        // check. Other marks go straight to the update.
                        if (xsh.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            //销售的时候还要判断数量问题，看库存是不是可以满足其销售数量
                            DataTable goodNumTable = xsgManager.GetOneCodeAllGoodKunCunNum(xsh.xCode, xsh.xBaseNo);
                            // An empty table stops the approval with a "no detail data" message.
                            if (goodNumTable.Rows.Count == 0)
                            {
                                TMsgBox.showMsg("明细没有数据");
                                return;
                            }
                            else
                            {
                                bool isHave = false;
                                string goodName = "";
                                for (int i = 0; i < goodNumTable.Rows.Count; i++)
                                {
                                    // A line is short when column 7 minus column 6 is negative.
                                    // Example: column 6 holds 10 and column 7 holds 8, giving -2,
                                    // so the line is flagged. Only the first short line is
                                    // reported, because of the break.
                                    decimal cunNum = decimal.Parse(goodNumTable.Rows[i][6].ToString());
                                    if (decimal.Parse(goodNumTable.Rows[i][7].ToString()) - cunNum < 0)
                                    {
                                        isHave = true;
                                        goodName = goodNumTable.Rows[i][0].ToString();
                                        break;

                                    }
                                    
                                
                                }
                                if (isHave)
                                {
                                    // A shortage is a warning, not a stop. Any answer other than
                                    // Yes cancels the approval before the transaction starts.
                                    if (TMsgBox.showAskTip("序号为" + goodName + "的商品库存不足,是否要继续审核？") != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                            }
                          
                        }

                        TLoadingHelper.ShowLoadingScreen();
                        TXiaoshouGoodsManage right = new TXiaoshouGoodsManage();
                        DataTable goodDataTable;
                        if (this.isXiaoShouOrLingYong)
                        {
                            // Approval always reads the NoPrice query, whatever PriceCanBe says.
                            // The loop below relies on its layout: column 0 is the goods code,
                            // column 1 is the quantity, and the last column identifies the line.
                            goodDataTable = right.GetXiaoshouGoodsByxCodeForDGVNoPrice(xsh.xCode, false);
                        }
                        else
                        {
                            goodDataTable = right.GetLingyongGoodsByxCodeForDGVNoPrice(xsh.xCode, false);
                        }
                        //一开始事务
                        TDBTransation.BeginTransation();

                        // Every goods line of the document is processed inside the transaction
                        // opened above. A failure on any line rolls back the lines already
                        // written.
                        int len = goodDataTable.Rows.Count;
                        for (int i = 0; i < len; i++)
                        {
                            string goodCode = goodDataTable.Rows[i][0].ToString();

                            //将单据中的数量从库存中减去

                            decimal goodNumber;
                            // The stored quantity is negated: a line quantity of 3 becomes -3, and
                            // that value goes to the stock calls, the flow log and the order
                            // update. Text that does not parse as a decimal throws, and the catch
                            // rolls back the whole approval.
                            goodNumber = 0;
                            string goodXSNum = goodDataTable.Rows[i][1].ToString();
                            goodNumber = goodNumber - decimal.Parse(goodXSNum);
                        





                            // Writes the change to the goods' current quantity by goods code
                            // alone.
                            TGoodsManage.SetGoodCurrentNum(goodCode, goodNumber);


                            // Writes the same change to the quantity of the document's warehouse
                            // xBaseNo within this project.
                            TBaseGoodNum.SetGoodNum(xsh.xBaseNo, goodCode, goodNumber,this.projectInfo.ProjectCode);


                            
                            TXiaoShouGood xsG = new TXiaoShouGood();
                            xsG.xCode = xsh.xCode;
                            xsG.xGoodCode = goodCode;
                            // The line is identified by document code, goods code and xGuid.
                            // UpdateIsCompletedMarkOnlyOneGoodCode then sets only that line's
                            // completion mark to TConst.GoodIsOk.
                            xsG.xGuid = TFormUtil.GetDGVRowLastColumnValue(i,goodDataTable);
                            xsG.xGoodIsOk = TConst.GoodIsOk;



                            xsG.UpdateIsCompletedMarkOnlyOneGoodCode();

                            //写流水
                            TLogHelper.LogDanJuGood(user.username, this.Name, projectInfo.ProjectCode, xsh.xBaseNo, xsh.xCode, goodCode, goodNumber,TConst.LogActionNameShenHe, projectInfo.isStartLog);

                            //是领用的时候还要计算领用和需求的关系
                            if (!isXiaoShouOrLingYong)
                            {
                                // Only requisition approval updates the order needs for each goods
                                // code, with the same negated quantity.
                                TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(goodCode, projectInfo.ProjectCode, goodNumber);
                            }
                        }
                        //更新销售表 是否审核 日期和人信息更 新 ，然后提交事务
                        xsh.xShenHeDate = com.PelraVo.TDate.getNowDateTime();//定单审核日期
                        // The approver and approval time also become the last-update user and
                        // date, and UpdateShenHe writes them inside the same transaction as the
                        // stock changes.
                        xsh.xShenHeMark = TConst.ShenHeMARK;//审核标志
                        xsh.xShenHeUser = user.username;//审核人编码
                        xsh.xUpdateUser = xsh.xShenHeUser;
                        xsh.xUpdateDate = xsh.xShenHeDate;
                        xsh.UpdateShenHe();
                        TLogHelper.LogDanJu(user.username, this.Name, projectInfo.ProjectCode, this.cangkuMailUser, xsh.xCode, TConst.LogActionNameShenHe, projectInfo.isStartLog);
                        // The commit makes the stock changes, the line marks and the header
                        // approval take effect together.
                        TDBTransation.CommitTransation();


                        // The index is captured before the reload. Once the approved document
                        // leaves the unapproved list, the row at this index is the next document.
                        int curIndex = dgvMainList.CurrentRow.Index;
                        this.getDanJuForDGV(this.isXiaoShouOrLingYong, curCangku);
                        if (dgvMainList.Rows.Count > 0)
                        {
                            // Same reselection rule as delete and modify: keep the index if it is
                            // still in range, otherwise step back one and clamp.
                            if (curIndex >= 0 && curIndex < dgvMainList.Rows.Count)
                            {
                                dgvMainList.Rows[curIndex].Selected = true;
                                dgvMainList.CurrentCell = dgvMainList.Rows[curIndex].Cells[0];
                                string xxcode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                                this.getmaingoodsforDGV(xxcode);
                            }
                            else
                            {
                                curIndex = curIndex - 1;
                                if (curIndex < 0)
                                {
                                    curIndex = 0;
                                }
                                if (curIndex >= dgvMainList.Rows.Count)
                                {
                                    curIndex = dgvMainList.Rows.Count - 1;
                                }
                                dgvMainList.Rows[curIndex].Selected = true;
                                dgvMainList.CurrentCell = dgvMainList.Rows[curIndex].Cells[0];


                                string xxcode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                                this.getmaingoodsforDGV(xxcode);
                            }

                        }
                       
                    }
                        
                }
                return;
            }
            catch (Exception ex)
            {
                // Any exception from the validation steps through the commit ends up here. The
                // open transaction is rolled back, so no partial stock change remains.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Keeps the lower grid in step with the master grid's current row. It also fires during
        /// rebinding and reselection. When the list is empty, the detail is reset to empty headers.
        /// </summary>
        void dgvMainList_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvMainList.Rows.Count > 0)
                {
                    // CurrentRow can be null while the grid is rebinding, so the detail load is
                    // skipped then.
                    if(dgvMainList.CurrentRow != null)
                    { 
                        string ixCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                        getmaingoodsforDGV(ixCode);
                    }
                }
                else
                {
                    InitDgvDetail();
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

        void bnToolView_Click(object sender, EventArgs e)
        {
            // Toggles the lower pane. Its starting state comes from appConfig.isOpen in Load.
            if (splitMain.Panel2Collapsed == true)
            {
                splitMain.Panel2Collapsed = false;
            }
            else
            {
                splitMain.Panel2Collapsed = true;
            }

        }

        void dgvMainList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes a 1-based row number into the row header through
                // TConst.DGVRowStateFormatString, so row index 0 shows as 1.
                e.Row.HeaderCell.Value = string.Format(TConst.DGVRowStateFormatString, e.Row.Index + 1);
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

        void dgvDetailList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same 1-based numbering for the goods lines.
                e.Row.HeaderCell.Value = string.Format(TConst.DGVRowStateFormatString, e.Row.Index + 1);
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

        /// <summary>
        /// Shows the stock comparison for the current document in a modal view, using the same
        /// query as the approval shortage check. The view's SetInfo gets false as its second
        /// argument.
        /// </summary>
        void btnView_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvMainList.Rows.Count > 0)
                {

                    TXiaoShou xsh = new TXiaoShou();
                    TXiaoshouManage xsManage = new TXiaoshouManage();
                    xsh.xCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                    xsh = xsManage.GetOneXiaoshouData(xsh.xCode, isXiaoShouOrLingYong);
                    if (xsh == null)
                    {
                        TMsgBox.showMsg(TConst.DeletedByOtherUserMsg);
                        return;
                    }


                    TXiaoshouGoodsManage bll = new TXiaoshouGoodsManage();
                    DataTable dtTable = bll.GetOneCodeAllGoodKunCunNum(xsh.xCode, xsh.xBaseNo);
                    frmGoodKunCunNumView frmWran = new frmGoodKunCunNumView();
                    frmWran.ShowInTaskbar = false;
                    frmWran.SetInfo(dtTable, false);
                    frmWran.ShowDialog();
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

        /// <summary>
        /// Prints the current document through frmReport. It fills a Hashtable of header values and
        /// passes the goods table from GetXiaoshouGoodsByxCodeForDGV_Old, which both document types
        /// use.
        /// </summary>
        void btnPrint_Click(object sender, EventArgs e)
        {
            if (dgvMainList.Rows.Count > 0)
            {
                try
                {
                    TXiaoShou xsh = new TXiaoShou();
                    TXiaoshouManage xsManage = new TXiaoshouManage();
                    xsh.xCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                    xsh = xsManage.GetOneXiaoshouData(xsh.xCode, isXiaoShouOrLingYong);
                    if (xsh == null)
                    {
                        TMsgBox.showMsg(TConst.DeletedByOtherUserMsg);
                        return;
                    }



                    // The sales branch adds the customer, the total and the unit caption to the
                    // header values. The requisition branch sends only the common fields.
                    if (isXiaoShouOrLingYong)
                    {
                        string xXiaoshouCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                        TXiaoshouGoodsManage xsManageShangPin = new TXiaoshouGoodsManage();
                        DataTable dtTable = xsManageShangPin.GetXiaoshouGoodsByxCodeForDGV_Old(xXiaoshouCode, false);
                        // A document with no goods rows is not printed. The message suggests
                        // deleting it instead.
                        if (dtTable.Rows.Count > 0)
                        {
                            //标题
                            string valTitle = "销售单";
                            string valCode = xXiaoshouCode;
                            string valType = xsh.BaseName;
                            string valDate = xsh.xDate;
                            string valJingbanren = xsh.jingbanren;
                            Hashtable ht = new Hashtable();
                            ht.Add("valTitle", valTitle);
                            ht.Add("valCode", valCode);
                            ht.Add("valType", valType);
                            ht.Add("valDate", valDate);
                            ht.Add("valJingbanren", valJingbanren);
                            ht.Add("valKeHu", xsh.xCustomerName);
                            
                            ht.Add("valDanwei", xsh.CustomerName);
                            // The memo is followed by TConst.DanJuUnShenHePrintTip, so the
                            // printout carries that note for unapproved documents.
                            ht.Add("valBeizhu", xsh.xMemo + TConst.DanJuUnShenHePrintTip);
                            ht.Add("valZongjia", xsh.xZongJia);
                            // When Rate is 1 the unit caption is "单位". Otherwise it is ten times
                            // Rate followed by "(每十个)": Rate 2 prints as 20(每十个).
                            if (xsh.Rate == 1)
                            {
                                ht.Add("valDanweiShowInfo", "单位");
                            }
                            else
                            {
                                ht.Add("valDanweiShowInfo", (xsh.Rate * 10).ToString() + "(每十个)");
                            }
                            frmReport frm = new frmReport();
                            frm.ShowInTaskbar = true;
                            TSysInfo sysInfo = new TSysInfo();
                            sysInfo = TSysInfo.GetSysInfo(projectInfo.ProjectCode);
                            string xiaoshouMark = sysInfo.XiaoShou;
                            // Report prices start on. They are turned off when the system's sales
                            // mark equals TConst.XiaoShouMarkOld or when isMustHasPrice is true.
                            bool isPriceCanBe = true;
                            if (xiaoshouMark == TConst.XiaoShouMarkOld)
                            {
                                //打印的时候没有价格
                                isPriceCanBe = false;
                            }
                            if (isMustHasPrice)
                            {
                                isPriceCanBe = false;
                            }
                            // The value returned by TDes.DecryptString for appConfig.SmallReport
                            // is compared with TConst.OpenSmallReport to choose the small report
                            // type or the normal one.
                            if (TDes.DecryptString(appConfig.SmallReport, "") == TConst.OpenSmallReport)
                            {
                                frm.setInfo(TReportType.XiaoShouS, ht, dtTable, isPriceCanBe, projectInfo,null);
                            }
                            else
                            {
                                frm.setInfo(TReportType.Xiaoshou, ht, dtTable, isPriceCanBe, projectInfo,null);
                            }
                            // The report opens non-modal and shows in the taskbar, so several
                            // printouts can be open at once.
                            frm.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("这张销售单没有找到商品信息，可以删除这张单据");
                        }
                    }
                    else
                    {
                        string xLingyongCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                        TXiaoshouGoodsManage xsManageShangPin = new TXiaoshouGoodsManage();

                        DataTable dtTable = xsManageShangPin.GetXiaoshouGoodsByxCodeForDGV_Old(xLingyongCode, false);
                        if (dtTable.Rows.Count > 0)
                        {
                            //标题

                            string valTitle = "领用单";
                            string valCode = xLingyongCode;
                            string valType = xsh.BaseName;
                            string valDate = xsh.xDate;
                            string valJingbanren = xsh.jingbanren;

                            Hashtable ht = new Hashtable();
                            ht.Add("valTitle", valTitle);
                            ht.Add("valCode", valCode);
                            ht.Add("valType", valType);
                            ht.Add("valDate", valDate);
                            ht.Add("valJingbanren", valJingbanren);
                            ht.Add("valDanwei", xsh.CustomerName);
                            ht.Add("valBeizhu", xsh.xMemo + TConst.DanJuUnShenHePrintTip);
                            frmReport frm = new frmReport();
                            frm.ShowInTaskbar = true;
                            TSysInfo sysInfo = new TSysInfo();
                            sysInfo = TSysInfo.GetSysInfo(projectInfo.ProjectCode);
                            string lingyongMark = sysInfo.LingYong;
                            // In the requisition branch, only the LingYong mark can turn report
                            // prices off; isMustHasPrice is not consulted here.
                            bool isPriceCanBe = true;
                            if (lingyongMark == TConst.XiaoShouMarkOld)
                            {
                                //打印的时候没有价格
                                isPriceCanBe = false;
                            }
                            // Same layout choice as for sales, with the requisition report types.
                            if (TDes.DecryptString(appConfig.SmallReport, "") == TConst.OpenSmallReport)
                            {
                                frm.setInfo(TReportType.LingYongS, ht, dtTable, isPriceCanBe, projectInfo,null);
                            }
                            else
                            {
                                frm.setInfo(TReportType.Lingyong, ht, dtTable, isPriceCanBe, projectInfo,null);
                            }
                            
                            frm.Show();
                        }
                        else
                        {
                            TMsgBox.showMsg("这张销售单没有找到商品信息，可以删除这张单据");
                        }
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
        }



        void btnDataMeasureByXX_Click(object sender, EventArgs e)
        {
            // Forces both grids into fill-width columns until the next binding, when
            // DataBindingComplete chooses the mode again.
            TFormUtil.ForceDGVColumFill(dgvMainList);
            TFormUtil.ForceDGVColumFill(dgvDetailList);
        }

        void btnDataMeasureByYY_Click(object sender, EventArgs e)
        {
            // Forces both grids to size columns to the displayed cells until the next binding.
            TFormUtil.ForceDGVColumDisplayedCells(dgvMainList);
            TFormUtil.ForceDGVColumDisplayedCells(dgvDetailList);

        }

        /// <summary>
        /// Opens the attachment viewer, modal, for the current document. Nothing happens unless
        /// TConst.IsServer and TConst.isSupportFileDB are both true.
        /// </summary>
        void btnKunCunCompare_Click(object sender, EventArgs e)
        {

            if (dgvMainList.Rows.Count > 0)
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    TXiaoShou xsh = new TXiaoShou();
                    TXiaoshouManage xsManage = new TXiaoshouManage();
                    xsh.xCode = dgvMainList.Rows[dgvMainList.CurrentRow.Index].Cells[0].Value.ToString();
                    xsh = xsManage.GetOneXiaoshouData(xsh.xCode, isXiaoShouOrLingYong);
                    if (xsh == null)
                    {
                        TMsgBox.showMsg(TConst.DeletedByOtherUserMsg);
                        return;
                    }

                    frmDanJuAttachView frm = new frmDanJuAttachView();
                    frm.SetUserInfo(user);
                    frm.SetProjectInfo(projectInfo);
                    // The viewer gets the document code and TDanJuType.XiaoShou for both document
                    // types.
                    frm.setInfo(xsh.xCode, TDanJuType.XiaoShou);

                    frm.ShowDialog();
                }
            }
        }

        void btnYingyongTools_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// Opens a new-document form as a page in the parent tab control after a report-right
        /// check. Sales get frmXiaoshou and requisitions get frmLingyong, each given a blank
        /// document marked as unapproved and non-return.
        /// </summary>
        void btnToolTuihuo_Click(object sender, EventArgs e)
        {

            try
            {
                if (isXiaoShouOrLingYong)
                {
                    /*
                     * 销售|权限控制|报表权限控制|validXiaoshouReport|销售开单
                     */
                    string reportCode = TConst.ValidXiaoshouReport;
                    string reportName = TUserPagesManage.getPageName(reportCode);

                    //根据code判断是否有这个报表的权限列表，如果没有提示先添加 code 与 数据库里面的 对比key 错误根本打不开报表
                    if (!TUserRightsManage.HasRight(user.usertype, reportCode))
                    {
                        TMsgBox.showMsg("您没有访问【" + reportName + "】报表的权限，如要访问请联系管理员授权");
                        return;
                    }

                    frmXiaoshou frm = new frmXiaoshou();
                    frm.SetUserInfo(user);

                    frm.SetProjectInfo(projectInfo);
                    TXiaoShou xsh = new TXiaoShou();
                    xsh.xShenHeMark = TConst.UnShenHeMark;
                    xsh.xTuihuoMark = TConst.UnTuihuoMark;
                    frm.SetInfo(xsh);
                    string pageName = TConst.ValidXiaoShouReportName;
                    // this.Tag must hold the parent TabControl, because the new page is added to
                    // it.
                    TabControl parentTabControl = this.Tag as TabControl;

                    
                    // A page with the same name is not opened twice. If tabControlCheckHave finds
                    // one, nothing more happens here.
                    if (!TFormUtil.tabControlCheckHave(parentTabControl, pageName))
                    {
                        TabPage newPage = new TabPage(pageName);
                        newPage.ToolTipText = "销售开单";
                        newPage.Tag = frm;
                        // The icon index points into the parent tab control's image list.
                        newPage.ImageIndex = 1;
                        parentTabControl.TabPages.Add(newPage);
                        parentTabControl.SelectTab(parentTabControl.TabPages.Count - 1);
                        frm.FormBorderStyle = FormBorderStyle.None;
                        // The form must stop being top-level before it can be hosted inside a tab
                        // page. The border is removed so that it sits flush in the page.
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = System.Windows.Forms.DockStyle.Fill;
                        //详细信息那里无法自己装载上面去，也无法显示在下面，所以直接通过父类进行关联
                        frm.Parent = parentTabControl.SelectedTab;
                    }
                }
                else
                {

                    /*
                     * 领用|权限控制|报表权限控制|validLingyongReport|领用开单
                     */
                    string reportCode = TConst.ValidLingyongReport;
                    // The requisition branch follows the same steps with its own report code, page
                    // name and icon.
                    string reportName = TUserPagesManage.getPageName(reportCode);

                    //根据code判断是否有这个报表的权限列表，如果没有提示先添加 code 与 数据库里面的 对比key 错误根本打不开报表
                    if (!TUserRightsManage.HasRight(user.usertype, reportCode))
                    {
                        TMsgBox.showMsg("您没有访问【" + reportName + "】报表的权限，如要访问请联系管理员授权");
                        return;
                    }
                    frmLingyong frm = new frmLingyong();
                    frm.SetUserInfo(this.user);
                    
                    frm.SetProjectInfo(projectInfo);
                    TXiaoShou xsh = new TXiaoShou();
                    xsh.xShenHeMark = TConst.UnShenHeMark;
                    xsh.xTuihuoMark = TConst.UnTuihuoMark;
                    frm.SetInfo(xsh);
                    string pageName = TConst.ValidLingYongReportName;
                    TabControl parentTabControl = this.Tag as TabControl;

                    
                    if (!TFormUtil.tabControlCheckHave(parentTabControl, pageName))
                    {
                        TabPage newPage = new TabPage(pageName);
                        newPage.ToolTipText = "销售开单";
                        newPage.Tag = frm;
                        newPage.ImageIndex = 12;
                        parentTabControl.TabPages.Add(newPage);
                        parentTabControl.SelectTab(parentTabControl.TabPages.Count - 1);
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = System.Windows.Forms.DockStyle.Fill;
                        //详细信息那里无法自己装载上面去，也无法显示在下面，所以直接通过父类进行关联
                        frm.Parent = parentTabControl.SelectedTab;
                    }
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


        /// <summary>
        /// Same tab-hosting flow as btnToolTuihuo_Click, but the blank document gets
        /// TConst.TuihuoMark, and the return report codes and page names are used.
        /// </summary>
        void btnToolCaigou_Click(object sender, EventArgs e)
        {
            try
            {
                if (isXiaoShouOrLingYong)
                {
                    // The right checked here is the sales return report code, and its page name
                    // appears in the refusal message.
                    string reportCode = TConst.ValidXiaoshouTuiReport;
                    string reportName = TUserPagesManage.getPageName(reportCode);

                    //根据code判断是否有这个报表的权限列表，如果没有提示先添加 code 与 数据库里面的 对比key 错误根本打不开报表
                    if (!TUserRightsManage.HasRight(user.usertype, reportCode))
                    {
                        TMsgBox.showMsg("您没有访问【" + reportName + "】报表的权限，如要访问请联系管理员授权");
                        return;
                    }

                    frmXiaoshou frm = new frmXiaoshou();
                    frm.SetUserInfo(user);

                    frm.SetProjectInfo(projectInfo);
                    TXiaoShou xsh = new TXiaoShou();
                    xsh.xShenHeMark = TConst.UnShenHeMark;
                    // The return mark set on the blank document here is TConst.TuihuoMark.
                    xsh.xTuihuoMark = TConst.TuihuoMark;
                    frm.SetInfo(xsh);
                    string pageName = TConst.ValidXiaoshouTuiReportName;
                    TabControl parentTabControl = this.Tag as TabControl;


                    // If a page with the return page name already exists, no second one is opened.
                    if (!TFormUtil.tabControlCheckHave(parentTabControl, pageName))
                    {
                        TabPage newPage = new TabPage(pageName);
                        newPage.ToolTipText = "销售开单";
                        newPage.Tag = frm;
                        newPage.ImageIndex = 14;
                        parentTabControl.TabPages.Add(newPage);
                        parentTabControl.SelectTab(parentTabControl.TabPages.Count - 1);
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = System.Windows.Forms.DockStyle.Fill;
                        //详细信息那里无法自己装载上面去，也无法显示在下面，所以直接通过父类进行关联
                        frm.Parent = parentTabControl.SelectedTab;
                    }
                }
                else
                {
                    // The requisition return branch uses its own report code and page name and
                    // icon index 13.
                    string reportCode = TConst.ValidLingyongTuiReport;
                    string reportName = TUserPagesManage.getPageName(reportCode);

                    //根据code判断是否有这个报表的权限列表，如果没有提示先添加 code 与 数据库里面的 对比key 错误根本打不开报表
                    if (!TUserRightsManage.HasRight(user.usertype, reportCode))
                    {
                        TMsgBox.showMsg("您没有访问【" + reportName + "】报表的权限，如要访问请联系管理员授权");
                        return;
                    }
                    frmLingyong frm = new frmLingyong();
                    frm.SetUserInfo(this.user);
                    
                    frm.SetProjectInfo(projectInfo);
                    TXiaoShou xsh = new TXiaoShou();
                    xsh.xShenHeMark = TConst.UnShenHeMark;
                    // Same unapproved and return marks as the sales return branch, applied to a
                    // requisition form.
                    xsh.xTuihuoMark = TConst.TuihuoMark;
                    frm.SetInfo(xsh);
                    string pageName = TConst.ValidLingyongReportTuiReportName;
                    TabControl parentTabControl = this.Tag as TabControl;


                    if (!TFormUtil.tabControlCheckHave(parentTabControl, pageName))
                    {
                        TabPage newPage = new TabPage(pageName);
                        newPage.ToolTipText = "销售开单";
                        newPage.Tag = frm;
                        newPage.ImageIndex = 13;
                        parentTabControl.TabPages.Add(newPage);
                        parentTabControl.SelectTab(parentTabControl.TabPages.Count - 1);
                        frm.FormBorderStyle = FormBorderStyle.None;
                        frm.TopLevel = false;
                        frm.Show();
                        frm.Dock = System.Windows.Forms.DockStyle.Fill;
                        //详细信息那里无法自己装载上面去，也无法显示在下面，所以直接通过父类进行关联
                        frm.Parent = parentTabControl.SelectedTab;
                    }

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
	}
}
