/*
 * Shows the goods-detail lines of one order in two grids and turns them into purchase plans. A
 * caller hands in the user, project and order through the three setters before the form is first
 * activated; the first Activated event then calls bindDGV, which builds the detail rows from the
 * order's goods when none are stored yet, reloads them, and binds a full copy to dgvSupply and a
 * copy without one column to dgvDetail. Toolbar handlers edit a line or its supplier in child
 * dialogs, clear or reset the stored detail, and rebind afterwards. ts_Xiadan_Click groups
 * adjacent supplier-sorted rows into plan headers with plan lines inside one transaction, can add
 * a supplementary plan, and moves the order status on. Errors are shown in a message box and
 * written to the log file with the form title as page name.
 */
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;

namespace JXC.Forms
{
    public partial class frmOrderDetailView : Form
    {
        /// <summary>
        /// Shared configuration object; the toolbar renderer, the form settings and the grid
        /// formatting all receive this same instance.
        /// </summary>
        TConfigFile tf = TConfigFile.Instance;
        /// <summary>
        /// Placeholder user until SetUserInfo replaces it; its username is written as OUpdateUser
        /// on the records this form adds, and userRealName goes into the plan headers as
        /// OJingbanren.
        /// </summary>
        private JXC.Models.TUser user = new JXC.Models.TUser();
        /// <summary>
        /// Placeholder project until SetProjectInfo replaces it; ProjectCode scopes the detail
        /// lookups, deletes and inserts, and isStartLog is passed to each document log call.
        /// </summary>
        private JXC.Models.TProject ProjInfo = new JXC.Models.TProject();

        /// <summary>
        /// The order being viewed, null until SetInfo runs. Its OCode keys all loading, its OStatus
        /// gates every editing and plan action, and ODanhao, ODate, OEndDate, OProductNo and OMemo
        /// are copied into the records written.
        /// </summary>
        private JXC.Models.TOrder baseInfo;

        /// <summary>
        /// Full detail table bound to dgvSupply, keeping the column that dgvDetail's copy drops;
        /// only bindDGV assigns it, while ts_Add_Click binds a separate empty table without
        /// touching this field.
        /// </summary>
        DataTable dtSource = null;

        /// <summary>
        /// Arrival date handed back by the date dialog; ts_Xiadan_Click reads it after that dialog
        /// closes.
        /// </summary>
        string daohuoDate;

        /// <summary>
        /// True until the first Activated event has tried to load the grids.
        /// </summary>
        private bool canBinded = true;

        /// <summary>
        /// One-string callback signature; the subscription in ts_Xiadan_Click uses the date
        /// dialog's own TransfDelegate type, not this one.
        /// </summary>
        public delegate void TransfDelegate(string value);

        #region "附构造函数等"
        /// <summary>
        /// Loads no data; user, project and order come from the three setters, which must run
        /// before the first activation because the Activated handler reads baseInfo.OCode.
        /// </summary>
        public frmOrderDetailView()
        {
            // Empty means no arrival date yet; ts_Xiadan_Click refuses to create plans while it
            // stays empty. Only this line and frmXianLu_TransfEvent assign it, so a later plan run
            // in the same form starts with the date from an earlier run.
            daohuoDate = "";
            InitializeComponent();
            // Must follow InitializeComponent, because tsMain is created there.
            this.tsMain.Renderer = new ZenraTor.ToolStripColorRenderer(this.tsMain, this.tf);
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// 设置项目信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            this.ProjInfo = _tp;
        }

        /// <summary>
        /// Must be called before the form is shown: the first Activated event passes this order's
        /// OCode to bindDGV, and a null order ends in that handler's error path.
        /// </summary>
        public void SetInfo(JXC.Models.TOrder _tr)
        {
            this.baseInfo = _tr;
        }

        /// <summary>
        /// Makes sure stored detail rows exist for the order and binds them. When TOrderGoodDetail
        /// has none for this order and project, rows are generated from the order's goods
        /// attachment data and inserted in one transaction; then the stored detail is reloaded and
        /// bound to both grids. Callers show the loading screen first and close it in their finally
        /// blocks.
        /// </summary>
        private void bindDGV(string oCode)
        {
            try
            {
                // This local hides the field of the same name; the field is reached only through
                // this.dtSource below.
                DataTable dtSource = null;
                //判断该编号是否已经在订单详情内
                if (!JXC.Models.TOrderGoodDetail.Exists(oCode, this.ProjInfo.ProjectCode))
                {
                    JXC.Models.TOrderGoodManage tb = new JXC.Models.TOrderGoodManage();
                    // Columns of this result are read by position, so its column order must stay
                    // fixed: 0, 1 and 17 to 20 as strings; 8, 9, 12, 13, 15 and 21 parsed as
                    // decimals; 10 and 11 parsed only when not empty.
                    dtSource = tb.GetOrderGoodAttachDetailByCode(oCode, this.ProjInfo.ProjectCode);
                    //在订单详情数据库新建新的记录
                    JXC.Models.TDBTransation.BeginTransation();
                    // The transaction opened just above wraps every insert of this loop; a parse
                    // or insert failure jumps to the catch, which rolls it back so no partial set
                    // of detail rows stays stored.
                    int iCount = dtSource.Rows.Count;
                    for (int i = 0; i < iCount; i++)
                    {
                        JXC.Models.TOrderGoodDetail tbtmp = new JXC.Models.TOrderGoodDetail();
                        tbtmp.OGoodDate = this.baseInfo.ODate;
                        tbtmp.OCode = this.baseInfo.OCode;
                        tbtmp.OMainGoodCode = dtSource.Rows[i][0].ToString();
                        tbtmp.OGoodCode = dtSource.Rows[i][1].ToString();
                        // decimal.Parse throws on an empty or non-numeric cell, which aborts the
                        // whole generation through the catch.
                        tbtmp.OGoodPrice = decimal.Parse(dtSource.Rows[i][8].ToString());
                        tbtmp.OGoodNum = decimal.Parse(dtSource.Rows[i][9].ToString());
                        tbtmp.OGoodWeight = decimal.Parse(dtSource.Rows[i][13].ToString());
                        tbtmp.OGoodSize = decimal.Parse(dtSource.Rows[i][15].ToString());
                        tbtmp.OSupplyName = dtSource.Rows[i][17].ToString();
                        tbtmp.OSupplyNo = dtSource.Rows[i][18].ToString();
                        tbtmp.OIsCaigou = dtSource.Rows[i][19].ToString();
                        tbtmp.OIsBOM = dtSource.Rows[i][20].ToString();
                        tbtmp.OLowNum = decimal.Parse(dtSource.Rows[i][21].ToString());
                        tbtmp.OUpdateDate = TDate.getNowDateTime();
                        tbtmp.OUpdateUser = this.user.username;
                        tbtmp.ProjectCode = this.ProjInfo.ProjectCode;
                        decimal temp_OGoodNum = tbtmp.OGoodNum;
                        decimal temp_OLowNum = tbtmp.OLowNum;
                        decimal temp_YiDingNum = 0;
                        // An empty cell in column 10 or 11 counts as 0 instead of failing the
                        // parse.
                        if (dtSource.Rows[i][10].ToString() != "")
                        {
                            temp_YiDingNum = decimal.Parse(dtSource.Rows[i][10].ToString());
                        }
                        decimal temp_SuoXuNum = 0;
                        if (dtSource.Rows[i][11].ToString() != "")
                        {
                            temp_SuoXuNum = decimal.Parse(dtSource.Rows[i][11].ToString());
                        }
                        decimal temp_currentNum = decimal.Parse(dtSource.Rows[i][12].ToString());

                        // The line's planned quantity is the ordered quantity minus what stock
                        // already covers: current + column 10 − column 11 − low quantity. Example:
                        // OGoodNum 100, current 30, column 10 value 20, column 11 value 10,
                        // OLowNum 5 gives 100 − (30 + 20 − 10 − 5) = 100 − 35 = 65.
                        decimal tempResult = temp_OGoodNum - (temp_currentNum + temp_YiDingNum - temp_SuoXuNum - temp_OLowNum);
                        // Zero or negative results are stored as 0; with current stock 200 in the
                        // example above, 100 − (200 + 20 − 10 − 5) = −105, so ONum becomes 0.
                        if (tempResult <= 0)
                        {
                            tbtmp.ONum = 0;
                        }
                        else
                        {
                            tbtmp.ONum = tempResult;
                        }
                        // Generated lines are marked TConst.No here; the supplier-mode plan run
                        // keeps only rows whose OIsHalfGood equals TConst.No.
                        tbtmp.OIsHalfGood = TConst.No;
                        tbtmp.Add();
                    }

                    // Commit happens only after every row has been added.
                    JXC.Models.TDBTransation.CommitTransation();
                }
                // Reloads from the stored detail in both cases, so freshly generated rows and
                // existing ones come back in the same shape.
                dtSource = JXC.Models.TOrderGoodDetail.ToDataTableList(oCode, this.ProjInfo.ProjectCode);
                // Requests an ascending sort on column 18, the supplier code that ts_Xiadan_Click
                // compares; that method groups only adjacent rows with equal codes.
                TCUtil.SortDataTableDataASC(dtSource, 18);
                this.dtSource = dtSource.Copy();
                // After this removal dgvDetail's cells from index 8 on hold what dgvSupply shows
                // one index higher, e.g. dgvDetail cell 8 matches dgvSupply cell 9; cell indexes
                // in the handlers below refer to dgvSupply's full layout.
                dtSource.Columns.RemoveAt(8);
                this.dgvDetail.DataSource = dtSource;
                TCUtil.SortDataTableDataASC(this.dtSource, 18);
                this.dgvSupply.DataSource = this.dtSource;
                // Counts dgvSupply's rows; with AllowUserToAddRows off there, no extra new-row
                // line is counted.
                this.tslCount.Text = "共" + dgvSupply.Rows.Count.ToString() + "个供应商";
                this.dgvDetail.AlternatingRowsDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                // Resets dgvDetail's column sizing on every bind, replacing whatever the View menu
                // set before.
                this.dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            catch (Exception ex)
            {
                // Rolls back the generation transaction and rethrows; callers catch it, close the
                // loading screen and report the message.
                JXC.Models.TDBTransation.RollBackTransation();
                throw ex;
            }
        }
        #endregion
        #region "Event"

        /// <summary>
        /// Applies the shared form and grid styling, sets dgvSupply up as a read-only single-row
        /// selector and preselects the first plan type. No data is loaded here; that waits for the
        /// first Activated event, after the setters have run.
        /// </summary>
        private void frmOrderDetailView_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, this.tf);
                this.Text = TConst.ProgramName + "-订单详情";
                TFormUtil.FormatDataGridView(this.dgvDetail, this.tf, true);
                //设置供应商dgv
                this.dgvSupply.RowHeadersVisible = false;
                this.dgvSupply.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                this.dgvSupply.AllowUserToAddRows = false;
                this.dgvSupply.AllowUserToDeleteRows = false;
                this.dgvSupply.AllowUserToResizeRows = false;
                // These values replace the designer's settings for column resizing and column
                // reordering on dgvSupply.
                this.dgvSupply.AllowUserToResizeColumns = true;
                this.dgvSupply.AllowUserToOrderColumns = false;
                this.dgvSupply.ReadOnly = true;
                this.dgvSupply.MultiSelect = false;
                // Index 0 sends ts_Xiadan_Click into its product branch; any other index takes the
                // supplier branch.
                this.cboPlanType.SelectedIndex = 0;//默认计划根据产品类型
            }
            catch (Exception ex)
            {
                // A styling failure is shown and logged, and the form stays open.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
        }

        /// <summary>
        /// If the form was opened with ShowDialog, closing it here returns DialogResult.Cancel to
        /// the caller; only a successful plan run sets OK.
        /// </summary>
        private void TSB_FanHui_Click(object sender, EventArgs e)
        {
            Close();
        }

        //出库明细修改
        private void TSB_Edit_Click(object sender, EventArgs e)
        {
            // Opens the line editor for the row under dgvDetail's current row. It continues only
            // when dgvSupply has rows and the order status equals TConst.HasShenHe, copies the
            // matching dgvSupply row into a TOrderGoodDetail, and rebinds after the dialog returns
            // OK. Double-clicking dgvDetail routes here too.
            try
            {
                if (this.dgvSupply.Rows.Count > 0)
                {
                    string s = baseInfo.OCode;
                    if (baseInfo.OStatus != TConst.HasShenHe)
                    {
                        TMsgBox.showMsg("该订单已经审核，不能编辑！");
                        return;
                    }

                    JXC.Models.TOrderGoodDetail tw = new JXC.Models.TOrderGoodDetail();
                    tw.OGoodDate = this.baseInfo.ODate;
                    tw.OCode = this.baseInfo.OCode;
                    // The row index comes from dgvDetail while the cells are read from dgvSupply,
                    // whose full column set matches the indexes used below; both grids must
                    // therefore list the same rows in the same order. A null CurrentRow or cell
                    // value throws into the catch.
                    tw.OMainGoodCode = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[0].Value.ToString();
                    tw.OGoodCode = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[1].Value.ToString();
                    tw.GoodHuoHao = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[2].Value.ToString();
                    tw.GoodName = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[3].Value.ToString();
                    tw.GoodType = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[4].Value.ToString();
                    tw.GoodGuiGe = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[5].Value.ToString();
                    tw.GoodColor = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[6].Value.ToString();
                    tw.GoodDanWei = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[7].Value.ToString();
                    tw.OGoodPrice = decimal.Parse(this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[8].Value.ToString());
                    tw.OGoodNum = decimal.Parse(this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[9].Value.ToString());
                    //意向数量
                    if (this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[10].Value.ToString() != "")
                    {
                        tw.YiDingNum = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[10].Value.ToString();
                    }
                    else
                    {
                        // Empty cells become the string "0" because YiDingNum and SuoXuNum are
                        // string properties; the decimal fields around them are parsed and throw
                        // on empty cells.
                        tw.YiDingNum = "0";
                    }
                    //所需数量
                    if (this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[11].Value.ToString() != "")
                    {
                        tw.SuoXuNum = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[11].Value.ToString();
                    }
                    else
                    {
                        tw.SuoXuNum = "0";
                    }
                    //现存数量
                    tw.CurrentNum = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[12].Value.ToString();
                    tw.OGoodWeight = decimal.Parse(this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[13].Value.ToString());
                    tw.GoodWeightDanWei = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[14].Value.ToString();
                    tw.OGoodSize = decimal.Parse(this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[15].Value.ToString());
                    tw.GoodSizeDanWei = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[16].Value.ToString();
                    tw.OSupplyName = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[17].Value.ToString();
                    tw.OSupplyNo = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[18].Value.ToString();
                    tw.OIsCaigou = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[19].Value.ToString();
                    tw.OGuid = this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[20].Value.ToString();
                    // Cell 21 is not copied; cell 22 supplies OLowNum and cell 23 supplies ONum,
                    // the quantity bindDGV stored for the line.
                    tw.OLowNum = decimal.Parse(this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[22].Value.ToString());
                    tw.ONum= decimal.Parse(this.dgvSupply.Rows[dgvDetail.CurrentRow.Index].Cells[23].Value.ToString());
                    frmOrderDetailViewEdit frmO = new frmOrderDetailViewEdit();
                    frmO.SetUserInfo(this.user);
                    frmO.SetProjectInfo(this.ProjInfo);
                    frmO.SetInfo(tw);
                    frmO.ShowInTaskbar = false;
                    // Only an OK result reloads the grids; the loading screen shown here is closed
                    // by the finally block.
                    if (frmO.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        bindDGV(baseInfo.OCode);
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Closed before the error box and once more in finally.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                // Runs on every exit path, so CloseForm is also called when no loading screen was
                // shown, and a second time after an error.
                TLoadingHelper.CloseForm();
            }
        }

        private void dgvSupply_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        /// <summary>
        /// Reloads through bindDGV; when the stored detail has been cleared, bindDGV's Exists check
        /// decides whether it is rebuilt from the order's goods.
        /// </summary>
        private void TSB_Refresh_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                bindDGV(baseInfo.OCode);
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        private void dgvSupply_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
        }

        private void frmOrderDetailView_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void dgvSupply_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
        }

        /// <summary>
        /// 添加成功后执行的委托事件
        /// </summary>
        /// <param name="value"></param>
        private void frmXianLu_TransfEvent(string value)
        {
            // Subscribed to the date dialog's TransfEvent in ts_Xiadan_Click; the value stored
            // here is checked once that dialog closes with OK.
            this.daohuoDate = value;
        }

        /// <summary>
        /// 下单到要货计划
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="evt"></param>
        private void ts_Xiadan_Click(object sender, EventArgs evt)
        {
            // Creates purchase plans from the order's detail rows. After checking rows, status,
            // user confirmation, supplier fields and an arrival date, it groups adjacent dgvSupply
            // rows by supplier code into TPlan headers with TPlanGood lines, can add a
            // supplementary plan, marks the order, commits and closes the form with OK.
            // cboPlanType picks the product branch, using every row with quantity from cell 9, or
            // the supplier branch, using rows with OIsHalfGood = TConst.No and quantity from cell
            // 23.
            try
            {
                // Stops silently when dgvDetail has no rows.
                if(this.dgvDetail.Rows.Count<=0)
                {
                    return;
                }
                // Plans are made only when the status equals TConst.HasShenHe; baseInfo is not
                // changed in this method, so the later status checks inside the loops always pass.
                if (baseInfo.OStatus != TConst.HasShenHe)
                {
                    TMsgBox.showMsg("该订单未审核，不能下单给要货计划！");
                    return;
                }
                if (TMsgBox.showAskTip("是否确定生成要货计划吗？") != DialogResult.Yes)
                {
                    return;
                }
                string orderCode = this.baseInfo.OCode;
                //检查是否录入了供应商
                int iCount = 0;
                // A row with both supplier name (cell 17) and supplier code (cell 18) empty blocks
                // the run; one of them filled is enough to pass.
                iCount = this.dgvSupply.Rows.Count;
                for (int i = 0; i < iCount; i++)
                {
                    if (this.dgvSupply.Rows[i].Cells[17].Value.ToString() == "" && this.dgvSupply.Rows[i].Cells[18].Value.ToString() == "")
                    {
                        TMsgBox.showMsg("供应商有为空的情况，请先补充出库明细的供应商");
                        return;
                    }
                }
                //获取到货日期
                frmOrderDetailViewCreateDate frmC = new frmOrderDetailViewCreateDate();
                // The dialog gets the order code and its end date; its TransfEvent, hooked below,
                // is what sets daohuoDate.
                frmC.SetUserInfo(this.user);
                frmC.SetProjectInfo(this.ProjInfo);
                frmC.setInfo(this.baseInfo.OCode, this.baseInfo.OEndDate);
                frmC.ShowInTaskbar = false;
                frmC.TransfEvent += new frmOrderDetailViewCreateDate.TransfDelegate(frmXianLu_TransfEvent);
                // Any result other than OK ends the run before anything is written.
                if (frmC.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // An empty date stops the run; nothing has been written at this point.
                if (this.daohuoDate == "")
                {
                    TMsgBox.showMsg("未知道货日期，无法下单给要货计划");
                    return;
                }
                // Shown only after every dialog has closed; each branch closes it, and finally
                // closes it again.
                TLoadingHelper.ShowLoadingScreen();
                // Product branch: every dgvSupply row is used, and because SelectedIndex is 0 here
                // the inner SelectedIndex checks always pick cell 9 as the quantity.
                if (cboPlanType.SelectedIndex == 0)//按产品
                {
                    iCount = this.dgvSupply.Rows.Count;
                    if (iCount > 0)
                    {
                        string xianlu = this.daohuoDate;
                        //计划单位，根据订单的供应商，创建计划单
                        string sCode = this.dgvSupply.Rows[0].Cells[18].Value.ToString();
                        // The first row opens the first group; its supplier code and cell 19 flag
                        // decide the first plan header.
                        string sIsCaigou = this.dgvSupply.Rows[0].Cells[19].Value.ToString();
                        //计划Code
                        JXC.Models.TDBTransation.BeginTransation();
                        // Everything up to the commit runs in this one transaction; the catch
                        // rolls it back on any exception.
                        JXC.Models.TPlanManage tp = new JXC.Models.TPlanManage();
                        // A plan code is CreateCode() plus a suffix built from the row index where
                        // its group starts, 0 for the first group.
                        string planCode = tp.CreateCode() + TString.IntToThreeByteLenthString(0);
                        // Running total of quantity × unit price for the current group, reset when
                        // a new group starts.
                        decimal planZongJia = 0;
                        for (int i = 0; i < iCount; i++)
                        {
                            // A row joins the group only while its supplier code equals the
                            // group's code; a code that reappears after a different one starts
                            // another plan, which is why bindDGV requests a sort on this column.
                            if (this.dgvSupply.Rows[i].Cells[18].Value.ToString() == sCode)
                            {
                                JXC.Models.TPlanGood tpg = new JXC.Models.TPlanGood();
                                tpg.OGoodDate = TDate.getNowDate();
                                tpg.OCode = planCode;
                                tpg.OOrderNo = this.baseInfo.OCode;
                                tpg.OGoodCode = this.dgvSupply.Rows[i].Cells[1].Value.ToString();
                                if (cboPlanType.SelectedIndex == 0)
                                {
                                    tpg.OGoodNum = decimal.Parse(this.dgvSupply.Rows[i].Cells[9].Value.ToString());
                                }
                                else
                                {
                                    tpg.OGoodNum = decimal.Parse(this.dgvSupply.Rows[i].Cells[23].Value.ToString());
                                }
                                tpg.OGoodWeight = decimal.Parse(this.dgvSupply.Rows[i].Cells[13].Value.ToString());
                                tpg.OGoodSize = decimal.Parse(this.dgvSupply.Rows[i].Cells[15].Value.ToString());
                                //底数量
                                decimal templowNum = tpg.OGoodNum;
                                decimal tempprice = decimal.Parse(this.dgvSupply.Rows[i].Cells[8].Value.ToString());
                                // Line total = quantity × unit price, e.g. 4 × 2.5 = 10. It is
                                // added to the group total for every row, but stored on the line
                                // only when cell 19 equals TConst.IsCaigou; other lines get price
                                // and total 0.
                                tempprice = templowNum * tempprice;
                                planZongJia = planZongJia + tempprice;
                                if (this.dgvSupply.Rows[i].Cells[19].Value.ToString() == TConst.IsCaigou)//如果是采购类型的话，金额/数量
                                {
                                    tpg.OGoodZongJia = tempprice;//总价
                                    tpg.OGoodPrice = decimal.Parse(this.dgvSupply.Rows[i].Cells[8].Value.ToString());//单价
                                }
                                else
                                {
                                    tpg.OGoodZongJia = 0;
                                    tpg.OGoodPrice = 0;
                                }
                                tpg.OSupplyNo = this.dgvSupply.Rows[i].Cells[18].Value.ToString();
                                tpg.OIsCaigou = this.dgvSupply.Rows[i].Cells[19].Value.ToString();
                                tpg.ProjectCode = this.ProjInfo.ProjectCode;
                                tpg.OUpdateDate = TDate.getNowDateTime();
                                tpg.OUpdateUser = this.user.username;
                                tpg.OGoodIsOk = TConst.GoodIsNotOk;
                                tpg.Add();
                                // Always true in this method, so each plan line also passes its
                                // quantity to TOrderGoodNum.SetOrderNeededGoodNum for its good and
                                // project.
                                if (this.baseInfo.OStatus == TConst.HasShenHe)
                                {
                                    JXC.Models.TOrderGoodNum.SetOrderNeededGoodNum(tpg.OGoodCode, this.ProjInfo.ProjectCode, templowNum);
                                }
                            }
                            else
                            {
                                //创建主表
                                JXC.Models.TPlan t = new JXC.Models.TPlan();
                                // The supplier changed, so the previous group's header is written
                                // now. Example: codes A, A, B put rows 0 and 1 under the first
                                // plan code; at row 2 the A header is written with their summed
                                // total, and row 2 starts a plan whose suffix comes from 2; the B
                                // header is written after the loop.
                                t.OCode = planCode;
                                t.ODanhao = this.baseInfo.ODanhao;
                                t.ODate = TDate.getNowDate();
                                t.OEndDate = xianlu;
                                if (this.baseInfo.ODanhao.Trim() != "")
                                {
                                    t.OMemo = "由订单" + TUtil.ReplaceSQLSpecialChar(this.baseInfo.ODanhao);
                                }
                                else
                                {
                                    t.OMemo = "";
                                }
                                // The header keeps the group total only when the group's first row
                                // has cell 19 equal to TConst.IsCaigou; otherwise it stores 0.
                                if (sIsCaigou == TConst.IsCaigou)
                                {
                                    t.OZongJia = planZongJia;
                                }
                                else
                                {
                                    t.OZongJia = 0;
                                }
                                t.OStatus = TConst.HasReg;
                                t.ProjectCode = this.ProjInfo.ProjectCode;
                                t.OSupplyNo = sCode;
                                t.PIsCaigou = sIsCaigou;
                                t.OUpdateDate = TDate.getNowDateTime();
                                t.OUpdateUser = this.user.username;
                                t.OOrderNo = baseInfo.OCode;
                                t.OBaseNo = "";
                                t.OJingbanren = this.user.userRealName;//2014年05月20日添加
                                // The group state moves to the current row only when the header
                                // insert reports at least one row; otherwise the current row is
                                // filed under the previous plan code and its total keeps growing.
                                if (t.Add() > 0)
                                {
                                    TLogHelper.LogDanJu(user.username, this.Name, ProjInfo.ProjectCode, "", t.OCode, TConst.LogActionNameInsert, ProjInfo.isStartLog);
                                    //归0计价
                                    planZongJia = 0;
                                    sCode = this.dgvSupply.Rows[i].Cells[18].Value.ToString();
                                    sIsCaigou = this.dgvSupply.Rows[i].Cells[19].Value.ToString();
                                    // The suffix comes from the row index, e.g. a group starting
                                    // at row 5 gets a suffix built from 5.
                                    planCode = tp.CreateCode() + TString.IntToThreeByteLenthString(i);
                                }
                                // The row that ended the previous group becomes the first line of
                                // the new one, built the same way as in the matching-supplier
                                // case.
                                JXC.Models.TPlanGood tpg = new JXC.Models.TPlanGood();
                                tpg.OGoodDate = TDate.getNowDate();
                                tpg.OCode = planCode;
                                tpg.OOrderNo = this.baseInfo.OCode;
                                tpg.OGoodCode = this.dgvSupply.Rows[i].Cells[1].Value.ToString();
                                if (cboPlanType.SelectedIndex == 0)
                                {
                                    tpg.OGoodNum = decimal.Parse(this.dgvSupply.Rows[i].Cells[9].Value.ToString());
                                }
                                else
                                {
                                    tpg.OGoodNum = decimal.Parse(this.dgvSupply.Rows[i].Cells[23].Value.ToString());
                                }
                                tpg.OGoodWeight = decimal.Parse(this.dgvSupply.Rows[i].Cells[13].Value.ToString());
                                tpg.OGoodSize = decimal.Parse(this.dgvSupply.Rows[i].Cells[15].Value.ToString());
                                //底数量
                                decimal templowNum = tpg.OGoodNum;
                                decimal tempprice = decimal.Parse(this.dgvSupply.Rows[i].Cells[8].Value.ToString());
                                tempprice = templowNum * tempprice;
                                planZongJia = planZongJia + tempprice;
                                if (this.dgvSupply.Rows[i].Cells[19].Value.ToString() == TConst.IsCaigou)//如果是采购类型的话，金额/数量
                                {
                                    tpg.OGoodZongJia = tempprice;
                                    tpg.OGoodPrice = decimal.Parse(this.dgvSupply.Rows[i].Cells[8].Value.ToString());
                                }
                                else
                                {
                                    tpg.OGoodZongJia = 0;
                                    tpg.OGoodPrice = 0;
                                }
                                tpg.OSupplyNo = this.dgvSupply.Rows[i].Cells[18].Value.ToString();
                                tpg.OIsCaigou = this.dgvSupply.Rows[i].Cells[19].Value.ToString();
                                tpg.ProjectCode = this.ProjInfo.ProjectCode;
                                tpg.OUpdateDate = TDate.getNowDateTime();
                                tpg.OUpdateUser = this.user.username;
                                tpg.OGoodIsOk = TConst.GoodIsNotOk;
                                tpg.Add();
                                if (this.baseInfo.OStatus == TConst.HasShenHe)
                                {
                                    JXC.Models.TOrderGoodNum.SetOrderNeededGoodNum(tpg.OGoodCode, this.ProjInfo.ProjectCode, templowNum);
                                }
                            }
                        }
                        //最后建立一个单主表
                        JXC.Models.TPlan tt = new JXC.Models.TPlan();
                        // The loop writes a header only when the supplier changes, so the last
                        // group's header is written here with the remaining total.
                        tt.OCode = planCode;
                        tt.ODanhao = this.baseInfo.ODanhao;
                        tt.ODate = TDate.getNowDate();
                        tt.OEndDate = xianlu;
                        if (this.baseInfo.ODanhao.Trim() != "")
                        {
                            tt.OMemo = "由订单" + TUtil.ReplaceSQLSpecialChar(this.baseInfo.ODanhao);
                        }
                        else
                        {
                            tt.OMemo = "";
                        }
                        if (sIsCaigou == TConst.IsCaigou)
                        {
                            tt.OZongJia = planZongJia;
                        }
                        else
                        {
                            tt.OZongJia = 0;
                        }
                        tt.OStatus = TConst.HasReg;
                        tt.ProjectCode = this.ProjInfo.ProjectCode;
                        tt.OSupplyNo = sCode;
                        tt.PIsCaigou = sIsCaigou;
                        tt.OUpdateDate = TDate.getNowDateTime();
                        tt.OUpdateUser = this.user.username;
                        tt.OOrderNo = baseInfo.OCode;
                        tt.OBaseNo = "";
                        tt.OJingbanren = this.user.userRealName;//2014年05月20日添加
                        tt.Add();
                        TLogHelper.LogDanJu(user.username, this.Name, ProjInfo.ProjectCode, "", tt.OCode, TConst.LogActionNameInsert, ProjInfo.isStartLog);
                        //最后判断是否创建空器件编码的计划单
                        JXC.Models.TOrderGoodManage tm = new JXC.Models.TOrderGoodManage();
                        // Any goods returned here go into one extra plan with zero prices, marked
                        // TConst.NotCaigou and assigned to the order's OProductNo; its rows are
                        // read by position 0, 7, 12 and 14.
                        DataTable hasNewPlan = tm.GetOrderGoodsByCodeExceptSignalGoodForDGV(this.baseInfo.OCode);//获得订单的所有器件
                        if (hasNewPlan.Rows.Count > 0)//存在创建计划的器件
                        {
                            // This plan code uses the fixed suffix 888 instead of a row index.
                            planCode = tp.CreateCode() + TString.IntToThreeByteLenthString(888);
                            JXC.Models.TPlan tmm = new JXC.Models.TPlan();
                            tmm.OCode = planCode;
                            tmm.ODanhao = this.baseInfo.ODanhao;
                            tmm.ODate = TDate.getNowDate();
                            tmm.OEndDate = xianlu;
                            if (this.baseInfo.ODanhao.Trim() != "")
                            {
                                tmm.OMemo = "订单" + TUtil.ReplaceSQLSpecialChar(this.baseInfo.ODanhao);
                            }
                            else
                            {
                                tmm.OMemo = "订单补充物料";
                            }
                            tmm.OZongJia = 0;
                            tmm.OStatus = TConst.HasReg;
                            tmm.ProjectCode = this.ProjInfo.ProjectCode;
                            tmm.OSupplyNo = this.baseInfo.OProductNo;
                            tmm.PIsCaigou = TConst.NotCaigou;
                            tmm.OUpdateDate = TDate.getNowDateTime();
                            tmm.OUpdateUser = this.user.username;
                            tmm.OOrderNo = this.baseInfo.OCode;
                            tmm.OBaseNo = "补充计划器件";
                            tmm.OJingbanren = this.user.userRealName;//2014年05月20日添加
                            // Supplementary lines are added only when the header insert reports a
                            // row; they do not call SetOrderNeededGoodNum.
                            if (tmm.Add() > 0)
                            {
                                TLogHelper.LogDanJu(user.username, this.Name, ProjInfo.ProjectCode, "", tmm.OCode, TConst.LogActionNameInsert, ProjInfo.isStartLog);
                                for (int i = 0; i < hasNewPlan.Rows.Count; i++)
                                {
                                    JXC.Models.TPlanGood tpg = new JXC.Models.TPlanGood();
                                    tpg.OGoodDate = TDate.getNowDate();
                                    tpg.OCode = planCode;
                                    tpg.OGoodCode = hasNewPlan.Rows[i][0].ToString();
                                    tpg.OOrderNo = this.baseInfo.OCode;
                                    tpg.OGoodNum = decimal.Parse(hasNewPlan.Rows[i][7].ToString());
                                    tpg.OGoodWeight = decimal.Parse(hasNewPlan.Rows[i][12].ToString());
                                    tpg.OGoodSize = decimal.Parse(hasNewPlan.Rows[i][14].ToString());
                                    tpg.OGoodZongJia = 0;
                                    tpg.OGoodPrice = 0;
                                    tpg.OSupplyNo = this.baseInfo.OProductNo;
                                    tpg.OIsCaigou = TConst.NotCaigou;
                                    tpg.ProjectCode = this.ProjInfo.ProjectCode;
                                    tpg.OUpdateDate = TDate.getNowDateTime();
                                    tpg.OUpdateUser = this.user.username;
                                    tpg.OGoodIsOk = TConst.GoodIsNotOk;
                                    tpg.Add();
                                }
                            }
                        }
                        //订单的状态
                        if (this.baseInfo.OStatus == TConst.HasShenHe)
                        {
                            // Writes TConst.HasCreate as the stored order status before the
                            // commit, inside the same transaction.
                            JXC.Models.TOrder tor = new JXC.Models.TOrder();
                            tor.OCode = this.baseInfo.OCode;
                            tor.OStatus = TConst.HasCreate;
                            tor.OUpdateUser = this.user.username;
                            tor.OUpdateDate = TDate.getNowDateTime();
                            tor.UpdateStatus();
                        }
                        // Commit comes before closing the loading screen and the success box; the
                        // form then closes returning OK to a ShowDialog caller.
                        JXC.Models.TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("生成要货计划成功！");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        // Reached when dgvSupply has no rows; no transaction was opened on this
                        // path.
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("没有需要下单的产品");
                        return;
                    }
                }
                else//按供应商
                {
                    DataTable newdgv = (DataTable)this.dgvSupply.DataSource;
                    // Supplier mode rebinds dgvSupply to a filtered copy holding only rows whose
                    // OIsHalfGood equals TConst.No. When no row matches, an empty copy of the
                    // table is bound instead. On an error the catch block rebinds
                    // both grids to the full data.
                    DataRow[] keptRows = newdgv.Select("OIsHalfGood='" + TConst.No + "'");
                    this.dgvSupply.DataSource = keptRows.Length > 0 ? keptRows.CopyToDataTable() : newdgv.Clone();//排除掉零头产品
                    // Counts the rows left after the filter; zero sends the run to the
                    // supplement-only path at the end of this branch.
                    iCount = this.dgvSupply.Rows.Count;
                    string xianlu = this.daohuoDate;
                    JXC.Models.TPlanManage tp = new JXC.Models.TPlanManage();
                    if (iCount > 0)
                    {
                        //计划单位，根据订单的供应商，创建计划单
                        string sCode = this.dgvSupply.Rows[0].Cells[18].Value.ToString();
                        string sIsCaigou = this.dgvSupply.Rows[0].Cells[19].Value.ToString();
                        //计划Code
                        JXC.Models.TDBTransation.BeginTransation();
                        string planCode = tp.CreateCode() + TString.IntToThreeByteLenthString(0);
                        decimal planZongJia = 0;
                        for (int i = 0; i < iCount; i++)
                        {
                            if (this.dgvSupply.Rows[i].Cells[18].Value.ToString() == sCode)
                            {
                                JXC.Models.TPlanGood tpg = new JXC.Models.TPlanGood();
                                tpg.OGoodDate = TDate.getNowDate();
                                tpg.OCode = planCode;
                                tpg.OOrderNo = this.baseInfo.OCode;
                                tpg.OGoodCode = this.dgvSupply.Rows[i].Cells[1].Value.ToString();
                                // Same grouping as in the product branch; SelectedIndex is not 0
                                // here, so this check always takes the quantity from cell 23.
                                if (cboPlanType.SelectedIndex == 0)
                                {
                                    tpg.OGoodNum = decimal.Parse(this.dgvSupply.Rows[i].Cells[9].Value.ToString());
                                }
                                else
                                {
                                    tpg.OGoodNum = decimal.Parse(this.dgvSupply.Rows[i].Cells[23].Value.ToString());
                                }
                                tpg.OGoodWeight = decimal.Parse(this.dgvSupply.Rows[i].Cells[13].Value.ToString());
                                tpg.OGoodSize = decimal.Parse(this.dgvSupply.Rows[i].Cells[15].Value.ToString());
                                //底数量
                                decimal templowNum = tpg.OGoodNum;
                                decimal tempprice = decimal.Parse(this.dgvSupply.Rows[i].Cells[8].Value.ToString());
                                tempprice = templowNum * tempprice;
                                planZongJia = planZongJia + tempprice;
                                if (this.dgvSupply.Rows[i].Cells[19].Value.ToString() == TConst.IsCaigou)//如果是采购类型的话，金额/数量
                                {
                                    tpg.OGoodZongJia = tempprice;
                                    tpg.OGoodPrice = decimal.Parse(this.dgvSupply.Rows[i].Cells[8].Value.ToString());
                                }
                                else
                                {
                                    tpg.OGoodZongJia = 0;
                                    tpg.OGoodPrice = 0;
                                }
                                tpg.OSupplyNo = this.dgvSupply.Rows[i].Cells[18].Value.ToString();
                                tpg.OIsCaigou = this.dgvSupply.Rows[i].Cells[19].Value.ToString();
                                tpg.ProjectCode = this.ProjInfo.ProjectCode;
                                tpg.OUpdateDate = TDate.getNowDateTime();
                                tpg.OUpdateUser = this.user.username;
                                tpg.OGoodIsOk = TConst.GoodIsNotOk;
                                tpg.Add();
                                if (this.baseInfo.OStatus == TConst.HasShenHe)
                                {
                                    JXC.Models.TOrderGoodNum.SetOrderNeededGoodNum(tpg.OGoodCode, this.ProjInfo.ProjectCode, templowNum);
                                }
                            }
                            else
                            {
                                //创建主表
                                JXC.Models.TPlan t = new JXC.Models.TPlan();
                                t.OCode = planCode;
                                t.ODanhao = this.baseInfo.ODanhao;
                                t.ODate = TDate.getNowDate();
                                t.OEndDate = xianlu;
                                if (this.baseInfo.ODanhao.Trim() != "")
                                {
                                    t.OMemo = "由订单" + TUtil.ReplaceSQLSpecialChar(this.baseInfo.ODanhao);
                                }
                                else
                                {
                                    t.OMemo = "";
                                }
                                // As before, the header total counts only when the group's first
                                // row is a purchase row.
                                if (sIsCaigou == TConst.IsCaigou)
                                {
                                    t.OZongJia = planZongJia;
                                }
                                else
                                {
                                    t.OZongJia = 0;
                                }
                                t.OStatus = TConst.HasReg;
                                t.ProjectCode = this.ProjInfo.ProjectCode;
                                t.OSupplyNo = sCode;
                                t.PIsCaigou = sIsCaigou;
                                t.OUpdateDate = TDate.getNowDateTime();
                                t.OUpdateUser = this.user.username;
                                t.OOrderNo = baseInfo.OCode;
                                t.OBaseNo = "";
                                t.OJingbanren = this.user.userRealName;//2014年05月20日添加
                                if (t.Add() > 0)
                                {
                                    TLogHelper.LogDanJu(user.username, this.Name, ProjInfo.ProjectCode, "", t.OCode, TConst.LogActionNameInsert, ProjInfo.isStartLog);
                                    //归0计价
                                    planZongJia = 0;
                                    sCode = this.dgvSupply.Rows[i].Cells[18].Value.ToString();
                                    sIsCaigou = this.dgvSupply.Rows[i].Cells[19].Value.ToString();
                                    // New group, new suffix from the index of its first row in the
                                    // filtered table.
                                    planCode = tp.CreateCode() + TString.IntToThreeByteLenthString(i);
                                }
                                JXC.Models.TPlanGood tpg = new JXC.Models.TPlanGood();
                                tpg.OGoodDate = TDate.getNowDate();
                                tpg.OCode = planCode;
                                tpg.OOrderNo = this.baseInfo.OCode;
                                tpg.OGoodCode = this.dgvSupply.Rows[i].Cells[1].Value.ToString();
                                if (cboPlanType.SelectedIndex == 0)
                                {
                                    tpg.OGoodNum = decimal.Parse(this.dgvSupply.Rows[i].Cells[9].Value.ToString());
                                }
                                else
                                {
                                    tpg.OGoodNum = decimal.Parse(this.dgvSupply.Rows[i].Cells[23].Value.ToString());
                                }
                                tpg.OGoodWeight = decimal.Parse(this.dgvSupply.Rows[i].Cells[13].Value.ToString());
                                tpg.OGoodSize = decimal.Parse(this.dgvSupply.Rows[i].Cells[15].Value.ToString());
                                //底数量
                                decimal templowNum = tpg.OGoodNum;
                                decimal tempprice = decimal.Parse(this.dgvSupply.Rows[i].Cells[8].Value.ToString());
                                tempprice = templowNum * tempprice;
                                planZongJia = planZongJia + tempprice;
                                if (this.dgvSupply.Rows[i].Cells[19].Value.ToString() == TConst.IsCaigou)//如果是采购类型的话，金额/数量
                                {
                                    tpg.OGoodZongJia = tempprice;
                                    tpg.OGoodPrice = decimal.Parse(this.dgvSupply.Rows[i].Cells[8].Value.ToString());
                                }
                                else
                                {
                                    tpg.OGoodZongJia = 0;
                                    tpg.OGoodPrice = 0;
                                }
                                tpg.OSupplyNo = this.dgvSupply.Rows[i].Cells[18].Value.ToString();
                                tpg.OIsCaigou = this.dgvSupply.Rows[i].Cells[19].Value.ToString();
                                tpg.ProjectCode = this.ProjInfo.ProjectCode;
                                tpg.OUpdateDate = TDate.getNowDateTime();
                                tpg.OUpdateUser = this.user.username;
                                tpg.OGoodIsOk = TConst.GoodIsNotOk;
                                tpg.Add();
                                if (this.baseInfo.OStatus == TConst.HasShenHe)
                                {
                                    JXC.Models.TOrderGoodNum.SetOrderNeededGoodNum(tpg.OGoodCode, this.ProjInfo.ProjectCode, templowNum);
                                }
                            }
                        }
                        //最后建立一个单主表
                        JXC.Models.TPlan tt = new JXC.Models.TPlan();
                        // Final header for the last supplier group, written without waiting for a
                        // supplier change.
                        tt.OCode = planCode;
                        tt.ODanhao = this.baseInfo.ODanhao;
                        tt.ODate = TDate.getNowDate();
                        tt.OEndDate = xianlu;
                        if (this.baseInfo.ODanhao.Trim() != "")
                        {
                            tt.OMemo = "由订单" + TUtil.ReplaceSQLSpecialChar(this.baseInfo.ODanhao);
                        }
                        else
                        {
                            tt.OMemo = "";
                        }
                        if (sIsCaigou == TConst.IsCaigou)
                        {
                            tt.OZongJia = planZongJia;
                        }
                        else
                        {
                            tt.OZongJia = 0;
                        }
                        tt.OStatus = TConst.HasReg;
                        tt.ProjectCode = this.ProjInfo.ProjectCode;
                        tt.OSupplyNo = sCode;
                        tt.PIsCaigou = sIsCaigou;
                        tt.OBaseNo = "";
                        tt.OUpdateDate = TDate.getNowDateTime();
                        tt.OUpdateUser = this.user.username;
                        tt.OOrderNo = baseInfo.OCode;
                        tt.OJingbanren = this.user.userRealName;//2014年05月20日添加
                        tt.Add();
                        TLogHelper.LogDanJu(user.username, this.Name, ProjInfo.ProjectCode, "", tt.OCode, TConst.LogActionNameInsert, ProjInfo.isStartLog);
                        //最后判断是否创建空器件编码的计划单
                        JXC.Models.TOrderGoodManage tm = new JXC.Models.TOrderGoodManage();
                        // Same supplementary plan as in the product branch, read by the same
                        // column positions.
                        DataTable hasNewPlan = tm.GetOrderGoodsByCodeExceptSignalGoodForDGV(this.baseInfo.OCode);//获得订单的所有器件
                        if (hasNewPlan.Rows.Count > 0)//存在创建计划的器件
                        {
                            planCode = tp.CreateCode() + TString.IntToThreeByteLenthString(888);
                            JXC.Models.TPlan tmm = new JXC.Models.TPlan();
                            tmm.OCode = planCode;
                            tmm.ODanhao = this.baseInfo.ODanhao;
                            tmm.ODate = TDate.getNowDate();
                            tmm.OEndDate = xianlu;
                            if (this.baseInfo.ODanhao.Trim() != "")
                            {
                                tmm.OMemo = "订单" + TUtil.ReplaceSQLSpecialChar(this.baseInfo.ODanhao);
                            }
                            else
                            {
                                tmm.OMemo = "订单补充物料";
                            }
                            tmm.OZongJia = 0;
                            tmm.OStatus = TConst.HasReg;
                            tmm.ProjectCode = this.ProjInfo.ProjectCode;
                            tmm.OSupplyNo = this.baseInfo.OProductNo;
                            tmm.PIsCaigou = TConst.NotCaigou;
                            tmm.OUpdateDate = TDate.getNowDateTime();
                            tmm.OUpdateUser = this.user.username;
                            tmm.OOrderNo = this.baseInfo.OCode;
                            tmm.OBaseNo = "补充计划器件";
                            tmm.OJingbanren = this.user.userRealName;//2014年05月20日添加
                            if (tmm.Add() > 0)
                            {
                                TLogHelper.LogDanJu(user.username, this.Name, ProjInfo.ProjectCode, "", tmm.OCode, TConst.LogActionNameInsert, ProjInfo.isStartLog);
                                for (int i = 0; i < hasNewPlan.Rows.Count; i++)
                                {
                                    JXC.Models.TPlanGood tpg = new JXC.Models.TPlanGood();
                                    tpg.OGoodDate = TDate.getNowDate();
                                    tpg.OCode = planCode;
                                    tpg.OGoodCode = hasNewPlan.Rows[i][0].ToString();
                                    tpg.OOrderNo = this.baseInfo.OCode;
                                    tpg.OGoodNum = decimal.Parse(hasNewPlan.Rows[i][7].ToString());
                                    tpg.OGoodWeight = decimal.Parse(hasNewPlan.Rows[i][12].ToString());
                                    tpg.OGoodSize = decimal.Parse(hasNewPlan.Rows[i][14].ToString());
                                    tpg.OGoodZongJia = 0;
                                    tpg.OGoodPrice = 0;
                                    tpg.OSupplyNo = this.baseInfo.OProductNo;
                                    tpg.OIsCaigou = TConst.NotCaigou;
                                    tpg.ProjectCode = this.ProjInfo.ProjectCode;
                                    tpg.OUpdateDate = TDate.getNowDateTime();
                                    tpg.OUpdateUser = this.user.username;
                                    tpg.OGoodIsOk = TConst.GoodIsNotOk;
                                    tpg.Add();
                                }
                            }
                        }
                        //订单的状态
                        if (this.baseInfo.OStatus == TConst.HasShenHe)
                        {
                            JXC.Models.TOrder tor = new JXC.Models.TOrder();
                            tor.OCode = this.baseInfo.OCode;
                            tor.OStatus = TConst.HasCreate;
                            tor.OUpdateUser = this.user.username;
                            tor.OUpdateDate = TDate.getNowDateTime();
                            tor.UpdateStatus();
                        }
                        JXC.Models.TDBTransation.CommitTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showMsg("生成要货计划成功！");
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                    else
                    {
                        //只有补充物料时，创建补充计划单
                        JXC.Models.TOrderGoodManage tm = new JXC.Models.TOrderGoodManage();
                        // With no rows left after the filter, only the supplementary plan is
                        // written; if this query is empty too, nothing is written and no message
                        // is shown.
                        DataTable hasNewPlan = tm.GetOrderGoodsByCodeExceptSignalGoodForDGV(this.baseInfo.OCode);//获得订单的所有器件
                        if (hasNewPlan.Rows.Count > 0)
                        {
                            // The transaction is opened only once there is something to write.
                            JXC.Models.TDBTransation.BeginTransation();
                            string planCode = tp.CreateCode() + TString.IntToThreeByteLenthString(888);
                            JXC.Models.TPlan tmm = new JXC.Models.TPlan();
                            tmm.OCode = planCode;
                            tmm.ODanhao = this.baseInfo.ODanhao;
                            tmm.ODate = TDate.getNowDate();
                            tmm.OEndDate = xianlu;
                            if (this.baseInfo.ODanhao.Trim() != "")
                            {
                                // Unlike the other supplementary plans, this memo appends the
                                // order's OMemo.
                                tmm.OMemo = "订单" + TUtil.ReplaceSQLSpecialChar(this.baseInfo.ODanhao) + "，备注：" + this.baseInfo.OMemo;
                            }
                            else
                            {
                                tmm.OMemo = "订单补充物料，备注：" + this.baseInfo.OMemo;
                            }
                            tmm.OZongJia = 0;
                            tmm.OStatus = TConst.HasReg;
                            tmm.ProjectCode = this.ProjInfo.ProjectCode;
                            tmm.OSupplyNo = this.baseInfo.OProductNo;
                            tmm.PIsCaigou = TConst.NotCaigou;
                            tmm.OUpdateDate = TDate.getNowDateTime();
                            tmm.OUpdateUser = this.user.username;
                            tmm.OOrderNo = this.baseInfo.OCode;
                            tmm.OBaseNo = "补充计划器件";
                            tmm.OJingbanren = this.user.userRealName;
                            if (tmm.Add() > 0)
                            {
                                TLogHelper.LogDanJu(user.username, this.Name, ProjInfo.ProjectCode, "", tmm.OCode, TConst.LogActionNameInsert, ProjInfo.isStartLog);
                                for (int i = 0; i < hasNewPlan.Rows.Count; i++)
                                {
                                    JXC.Models.TPlanGood tpg = new JXC.Models.TPlanGood();
                                    tpg.OGoodDate = TDate.getNowDate();
                                    tpg.OCode = planCode;
                                    tpg.OGoodCode = hasNewPlan.Rows[i][0].ToString();
                                    tpg.OOrderNo = this.baseInfo.OCode;
                                    tpg.OGoodNum = decimal.Parse(hasNewPlan.Rows[i][7].ToString());
                                    tpg.OGoodWeight = decimal.Parse(hasNewPlan.Rows[i][12].ToString());
                                    tpg.OGoodSize = decimal.Parse(hasNewPlan.Rows[i][14].ToString());
                                    tpg.OGoodZongJia = 0;
                                    tpg.OGoodPrice = 0;
                                    tpg.OSupplyNo = this.baseInfo.OProductNo;
                                    tpg.OIsCaigou = TConst.NotCaigou;
                                    tpg.ProjectCode = this.ProjInfo.ProjectCode;
                                    // Only this supplementary path copies column 10 into the line
                                    // memo.
                                    tpg.OGoodMemo = hasNewPlan.Rows[i][10].ToString();
                                    tpg.OUpdateDate = TDate.getNowDateTime();
                                    tpg.OUpdateUser = this.user.username;
                                    tpg.OGoodIsOk = TConst.GoodIsNotOk;
                                    tpg.Add();
                                }
                            }
                            // This path does not change the order status.
                            JXC.Models.TDBTransation.CommitTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("生成要货计划成功！");
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                // Rolls back the plan transaction, then rebinds both grids from storage; a failure
                // while rebinding is ignored so the original error is the one shown and logged.
                JXC.Models.TDBTransation.RollBackTransation();
                try
                {
                    bindDGV(this.baseInfo.OCode);
                }
                catch (Exception)
                {
                }
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Deletes every stored detail row of this order and project, then calls bindDGV, whose
        /// Exists check decides whether rows are regenerated from the order's goods before they are
        /// bound. Allowed only when the status equals TConst.HasShenHe and the user confirms.
        /// </summary>
        private void ts_Delete_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.baseInfo.OStatus != TConst.HasShenHe)
                {
                    TMsgBox.showMsg("该订单不是审核状态，无法删除！");
                    return;
                }
                if (TMsgBox.showAskTip("是否确定清空所有关联器件吗？") == DialogResult.Yes)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TOrderGoodDetail tm = new JXC.Models.TOrderGoodDetail();
                    tm.OCode = this.baseInfo.OCode;
                    tm.ProjectCode = this.ProjInfo.ProjectCode;
                    // The delete and the rebind run outside any transaction; if the rebind fails,
                    // the deletion stays.
                    tm.Delete();
                    bindDGV(this.baseInfo.OCode);
                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Deletes the stored detail and shows an empty table instead of rebinding, so the grids
        /// stay empty until Refresh or another call to bindDGV loads or regenerates the rows.
        /// Allowed only when the status equals TConst.HasShenHe and the user confirms.
        /// </summary>
        private void ts_Add_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.baseInfo.OStatus != TConst.HasShenHe)
                {
                    TMsgBox.showMsg("该订单不是审核状态，无法重新添加关联产品！");
                    return;
                }
                if (TMsgBox.showAskTip("添加将会清掉原来的关联诶件，是否继续？") == DialogResult.Yes)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    JXC.Models.TOrderGoodDetail tm = new JXC.Models.TOrderGoodDetail();
                    tm.OCode = this.baseInfo.OCode;
                    tm.ProjectCode = this.ProjInfo.ProjectCode;
                    tm.Delete();
                    // The placeholder table has 22 string columns and no rows; the dtSource field
                    // keeps its earlier contents.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("关联器件编码", Type.GetType("System.String"));
                    dt.Columns.Add("型号", Type.GetType("System.String"));
                    dt.Columns.Add("名称", Type.GetType("System.String"));
                    dt.Columns.Add("类别", Type.GetType("System.String"));
                    dt.Columns.Add("规格", Type.GetType("System.String"));
                    dt.Columns.Add("颜色", Type.GetType("System.String"));
                    dt.Columns.Add("单位", Type.GetType("System.String"));
                    dt.Columns.Add("订单单价", Type.GetType("System.String"));
                    dt.Columns.Add("单器件数量", Type.GetType("System.String"));
                    dt.Columns.Add("意向数量", Type.GetType("System.String"));
                    dt.Columns.Add("所需数量", Type.GetType("System.String"));
                    dt.Columns.Add("现存数量", Type.GetType("System.String"));
                    dt.Columns.Add("重量", Type.GetType("System.String"));
                    dt.Columns.Add("重量单位", Type.GetType("System.String"));
                    dt.Columns.Add("体积", Type.GetType("System.String"));
                    dt.Columns.Add("体积单位", Type.GetType("System.String"));
                    dt.Columns.Add("供应商", Type.GetType("System.String"));
                    dt.Columns.Add("供应商编", Type.GetType("System.String"));
                    dt.Columns.Add("是否采购", Type.GetType("System.String"));
                    dt.Columns.Add("订单guid", Type.GetType("System.String"));
                    dt.Columns.Add("最低配量", Type.GetType("System.String"));
                    dt.Columns.Add("预采数量", Type.GetType("System.String"));
                    // The same table instance is bound to both grids.
                    dgvSupply.DataSource = dt;
                    this.dgvDetail.DataSource = dt;
                    // Shows zero, because the new table has no rows and dgvSupply adds no new-row
                    // line.
                    this.tslCount.Text = "共" + dgvSupply.Rows.Count.ToString() + "个供应商";
                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Loads the grids on the first activation only, by which point baseInfo must be set.
        /// </summary>
        private void frmOrderDetailView_Activated(object sender, EventArgs e)
        {
            try
            {
                if (canBinded == true)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    bindDGV(this.baseInfo.OCode);
                    canBinded = false;
                }
            }
            catch (Exception ex)
            {
                // Cleared on failure too, so a failed load is not retried on every activation.
                canBinded = false;
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                // When CloseForm returns OK the form brings itself to the front and takes
                // activation back.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// Takes activation back each time the form loses it.
        /// </summary>
        private void frmOrderDetailView_Deactivate(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// A double-click edits through the toolbar edit handler, with the same row and status
        /// checks.
        /// </summary>
        private void dgvDetail_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            TSB_Edit_Click(sender, e);
        }
        private void dgvDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers count from 1: the row at index 0 shows "1" and index 9 shows "10"; a
                // failure is shown and logged.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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
        /// Opens the supplier editor for the selected dgvDetail rows. Runs only when dgvDetail has
        /// rows, the status equals TConst.HasShenHe and at least one row is selected; an OK result
        /// reloads the grids.
        /// </summary>
        private void Ts_Modify_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvDetail.Rows.Count > 0)
                {
                    string s = baseInfo.OCode;
                    if (baseInfo.OStatus != TConst.HasShenHe)
                    {
                        TMsgBox.showMsg("该订单已经审核，不能编辑！");
                        return;
                    }
                    if (this.dgvDetail.SelectedRows.Count > 0)
                    {
                        frmOrderDetailViewEditSupply fs = new frmOrderDetailViewEditSupply();
                        fs.SetUserInfo(this.user);
                        fs.SetProjectInfo(this.ProjInfo);
                        // The editor receives dgvDetail's rows, whose cells from index 8 on sit
                        // one lower than the same columns in dgvSupply.
                        fs.setInfo(dgvDetail.SelectedRows);
                        fs.ShowInTaskbar = false;
                        if (fs.ShowDialog() == DialogResult.OK)
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            bindDGV(baseInfo.OCode);
                        }
                    }
                }
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 列宽填充窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_AutoAddSupply_Click(object sender, EventArgs e)
        {
            // Wired to the fill-window menu item; acts only on dgvDetail, and the next bindDGV
            // resets its column sizing.
            TFormUtil.ForceDGVColumFill(this.dgvDetail);
        }
        /// <summary>
        /// 设置显示状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ts_FillWindow_Click(object sender, EventArgs e)
        {
            // Wired to the displayed-cells menu item; also acts only on dgvDetail.
            TFormUtil.ForceDGVColumDisplayedCells(this.dgvDetail);
        }
        #endregion
    }
}
