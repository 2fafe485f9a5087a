/*
 * Edits an existing scrap-out bill: a header record held as TBaseBFHS, plus two detail lists.
 * Scrapped goods go in dgvBFGoods and recovered goods in dgvHSGoods. The caller must call
 * SetUserInfo, SetProjectInfo and SetInfo before the form loads, because Load reads user, project
 * and tr. Load fills the header controls from tr and both grids from the database. The add, edit
 * and delete actions change detail rows and then reload the affected grid. Save updates the header
 * and copies the bill date onto both detail lists in one transaction. The newState flag records
 * whether there are unsaved changes, which decides when FormClosing asks to save, and emptying
 * both lists leads to an offer to delete the whole bill.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public class frmGoodsBaoFeiUpdate : Form
    {
        /// <summary>
        /// Shared configuration instance; its colour settings are strings parsed as ARGB integers
        /// in Load.
        /// </summary>
        TConfigFile config;
        /// <summary>
        /// Warehouse codes kept in the same order as the items of cmbBaseNo, so
        /// cmbBaseNo.SelectedIndex also indexes this list to give the code of the warehouse name
        /// shown. Every read of baseNoList[cmbBaseNo.SelectedIndex] needs a selection to exist;
        /// index -1 throws ArgumentOutOfRangeException, which the enclosing catch reports.
        /// </summary>
        System.Collections.ArrayList baseNoList;
        /// <summary>
        /// True when nothing needs saving. Input change handlers and detail edits set it false.
        /// Load and a successful save set it true. FormClosing offers to save only when scrapped
        /// rows exist and this is false.
        /// </summary>
        bool newState;
        /// <summary>
        /// Starts as an empty instance and is replaced by SetUserInfo.
        /// </summary>
        TUser user;
        /// <summary>
        /// Starts as an empty instance and is replaced by SetProjectInfo; its ProjectCode scopes
        /// the operator and warehouse lists and every header update.
        /// </summary>
        TProject project;
        /// <summary>
        /// Bill passed in through SetInfo. Load copies Code, BaseNo, dDate, Danhao, ZongJia, Memo
        /// and JingBanRen from it. If it is still null, Load throws inside its try block, reports
        /// the error and closes the form.
        /// </summary>
        TBaseBFHS tr;
        /// <summary>
        /// Set by the delete path in Save before Close, so that FormClosing does not offer to
        /// delete the same bill a second time.
        /// </summary>
        bool isDel;
        public frmGoodsBaoFeiUpdate()
        {
            config = TConfigFile.Instance;
            baseNoList = new System.Collections.ArrayList();
            user = new TUser();
            project = new TProject();
            InitializeComponent();
            // Must follow InitializeComponent, which is where toolStrip1 is created; the renderer
            // takes its colours from config, which is assigned first.
            this.toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(this.toolStrip1, config);
        }
        //设置用户参数信息
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        //设置当前工程信息
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }
        //设置单据信息
        public void SetInfo(TBaseBFHS _tr)
        {
            // Only stores the reference; nothing is read from it until the Load event runs.
            tr = _tr;
        }
        //刷新报废商品数据
        public void refreshSelectedData(string Code)
        {
            try
            {
                // Reads the scrapped-goods rows for the bill code. Binding them fires
                // DataBindingComplete, which resizes the columns. Callers check
                // dgvBFGoods.Rows.Count straight after this call to decide the form state.
                TBaseBFGoodManage tp = new TBaseBFGoodManage();
                DataTable dt = tp.GetBFGoodSelectedDataForDGV(Code, false);
                this.dgvBFGoods.DataSource = dt;
            }
            catch (Exception exp)
            {

                // Rethrows to the calling handler, whose catch shows and logs the error; this
                // method never swallows a failure.
                throw exp;
            }
        }

        //刷新回收商品数据
        public void refreshHSSelectedData(string Code)
        {
            try
            {
                // Same steps as refreshSelectedData, but for the recovered-goods list and
                // dgvHSGoods.
                TBaseHSGoodManage tp = new TBaseHSGoodManage();
                DataTable dt = tp.GetHSGoodSelectedDataForDGV(Code, false);
                this.dgvHSGoods.DataSource = dt;
            }
            catch (Exception exp)
            {

                throw exp;
            }
        }

        //开启双缓冲 避免闪烁
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one bit into the extended style the base class already built, so every other
                // extended style set there is kept.
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }

        //窗体加载
        private void frmGoodsBaoFeiUpdate_Load(object sender, EventArgs e)
        {
            try
            {
                //可视化操作界面
                TFormUtil.SetFormSetting(this, config);
                // The caption is also used as the page name in every error log written by this
                // form.
                this.Text = TConst.ProgramName + "报废出库单据维护";
                // Enter triggers Save; the matching CancelButton below makes Esc close the form,
                // and closing runs FormClosing.
                AcceptButton = btnSave;
                //初始化窗体样式
                this.dtpBillDate.BgColor = System.Drawing.Color.FromArgb(Int32.Parse(config.InputBgColor));
                this.dtpBillDate.FColor = System.Drawing.Color.FromArgb(Int32.Parse(config.HomeForeColor));
                CancelButton = btnCancel;
                label6.Text = "报废出库单据";
                //tabControl1 样式实现
                System.Drawing.Color bkColor = System.Drawing.Color.FromArgb(Int32.Parse(config.HomeBgColor));
                System.Drawing.Color foreColor = System.Drawing.Color.FromArgb(Int32.Parse(config.HomeForeColor));
                System.Drawing.Color navBkColor = System.Drawing.Color.FromArgb(Int32.Parse(config.NavBackColor));
                this.tabControlColor1.BackColor = bkColor;
                this.tabControlColor1.TabBackNormalColor = navBkColor;
                this.tabControlColor1.TabTextNormalColor = System.Drawing.Color.FromArgb(Int32.Parse(config.NavForeColor));
                this.tabControlColor1.TabBackSelectedColor = System.Drawing.Color.FromArgb(Int32.Parse(config.NavSelectedBackColor));
                this.tabControlColor1.TabTextSelectedColor = System.Drawing.Color.FromArgb(Int32.Parse(config.NavSelectedForeColor));
                this.tabControlColor1.TabPageBorderColor = bkColor;
                this.tabPage1.BackColor = bkColor;
                this.tabPage2.BackColor = bkColor;

                //定义单据数据网格
                TFormUtil.FormatDataGridView(dgvBFGoods, config, true);
                TFormUtil.FormatDataGridView(dgvHSGoods, config, true);


                // From here on, lbBillNo.Text holds the bill code from tr and is the key for every
                // query, save, delete and attachment call in this form.
                lbBillNo.ForeColor = System.Drawing.Color.Red;
                //不允许修改单据号   
                lbBillNo.Text = tr.Code;
                //填充经办人
                TFormUtil.FillJingBanRenComboBox(cmbOper, project.ProjectCode);
                // A non-empty login name preselects the operator, but the assignment from
                // tr.JingBanRen further down replaces it.
                if (user.userRealName != "")
                {
                    cmbOper.Text = user.userRealName;
                }

                //填充仓库信息
                TFormUtil.FillCangKuComboBox(cmbBaseNo, ref baseNoList, project.ProjectCode);
                // Finds tr.BaseNo in baseNoList and selects the same position in the combo box. If
                // no code matches, this loop changes no selection.
                for (int i = 0; i < baseNoList.Count; i++)
                {
                    if (baseNoList[i].ToString() == tr.BaseNo)
                    {
                        cmbBaseNo.SelectedIndex = i;
                        break;
                    }
                }

                // Both grids are loaded before the header controls are filled; the bill code is
                // the only input they need.
                refreshSelectedData(lbBillNo.Text);
                refreshHSSelectedData(lbBillNo.Text);

                // DateTime.Parse uses the current culture; a stored date it cannot read throws
                // FormatException and ends Load through the catch.
                dtpBillDate.Value = DateTime.Parse(tr.dDate);
                txtBillNo.Text = tr.Danhao;
                // NumericUpDown.Value throws ArgumentOutOfRangeException for a total outside the
                // designer range of plus or minus 100,000,000.
                nudHeJi.Value = tr.ZongJia;
                txtMemo.Text = tr.Memo;
                cmbOper.Text = tr.JingBanRen;
                // The warehouse of an existing bill is locked. btnAdd and btnDelete unlock it only
                // when the scrapped list becomes empty.
                cmbBaseNo.Enabled = false;
                // Set last because the assignments above fire the TextChanged and ValueChanged
                // handlers wired to these controls, and those handlers clear the flag. A freshly
                // loaded bill therefore counts as unchanged.
                newState = true;
            }

            catch (Exception exp)
            {
                // Any failure during loading is shown and logged with the bill code in front of
                // the message, and the form then closes.
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = lbBillNo.Text + exp.Message;
                log.ErrorLog();
                Close();
            }
        }
        //添加商品明细
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {//必须选择分店,系统默认至少一个分店
                // Details can only be added when the warehouse combo has at least one entry;
                // otherwise the user gets a message and no dialog opens.
                if (cmbBaseNo.Items.Count > 0)
                {
                    frmGoodsBaoFeiAdd frm = new frmGoodsBaoFeiAdd();
                    frm.ShowInTaskbar = false;
                    // Temporary header that carries only the bill code, the warehouse code and the
                    // date formatted with TConst.Date to the add dialog.
                    TBaseBFHS tb = new TBaseBFHS();
                    tb.Code = lbBillNo.Text;
                    tb.BaseNo = baseNoList[cmbBaseNo.SelectedIndex].ToString();
                    tb.dDate = dtpBillDate.Value.ToString(TConst.Date);

                    frm.SetProjectInfo(project);
                    frm.SetUserInfo(user);
                    frm.setInfo(tb, cmbBaseNo.Text);
                    // Only an OK result reloads the grid from the database; any other result
                    // leaves the form as it was.
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(lbBillNo.Text);

                        // With rows present, the warehouse is locked and the bill is marked
                        // unsaved. If the list is still empty, the warehouse and date are editable
                        // again and nothing is pending.
                        if (dgvBFGoods.Rows.Count > 0)
                        {
                            cmbBaseNo.Enabled = false;
                            newState = false;
                        }
                        else
                        {
                            cmbBaseNo.Enabled = true;
                            dtpBillDate.Enabled = true;
                            newState = true;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("必须要先添加至少一个仓库存在才可以添加商品");
                }
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message );
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
            }
        }

        //保存
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // With both lists empty there is nothing to keep, so Save offers to delete the
                // whole bill instead of updating it.
                if (dgvBFGoods.Rows.Count == 0 && dgvHSGoods.Rows.Count == 0)
                {
                    if (TMsgBox.showAskTip(TConst.Msg_DelDanJu) == DialogResult.Yes)
                    {
                        // The header delete and its log entry run in one transaction. Attachments
                        // are removed only after the commit, outside that transaction.
                        TDBTransation.BeginTransation();

                        TBaseBFHS tja = new TBaseBFHS();
                        tja.Code = lbBillNo.Text;
                        tja.Delete();
                        TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, tr.BaseNo, lbBillNo.Text,
                          TConst.LogActionNameDelete, project.isStartLog);

                        TDBTransation.CommitTransation();
                        TAttachFileManage.DeleteByCode(lbBillNo.Text);
                        // Set before Close so that FormClosing skips its own delete prompt. The
                        // update block below is skipped because the scrapped list is empty.
                        isDel = true;
                        DialogResult = DialogResult.OK;
                        Close();
                    }
                }
                //保存按钮
                if (dgvBFGoods.Rows.Count > 0)
                {

                    try
                    {
                        //输入的日期不正确
                        if (!TFormUtil.InputDateIsOk( dtpBillDate.Value, project))
                        {
                            TMsgBox.showMsg(TConst.Msg_BillDateIsError);
                            return;
                        }

                        if (cmbOper.Text == "")
                        {
                            TMsgBox.showMsg(TConst.Msg_OperIsNotNull);
                            return;
                        }


                        TLoadingHelper.ShowLoadingScreen();

                        TBaseBFHS party = new TBaseBFHS();
                        party.Code = lbBillNo.Text;
                        // Danhao and Memo pass through TUtil.ReplaceSQLSpecialChar before they are
                        // stored; the bill number is also trimmed.
                        party.Danhao  =  TUtil.ReplaceSQLSpecialChar(txtBillNo.Text.Trim()); 
                        // Resolves the displayed warehouse name to its code through the parallel
                        // list.
                        party.BaseNo = baseNoList[cmbBaseNo.SelectedIndex].ToString();
                        party.dDate = dtpBillDate.Value.ToString(TConst.Date);
                        party.UpdateDate = TDate.getNowDateTime();
                        party.UpdateUser = user.username;
                        party.JingBanRen = cmbOper.Text;
                        party.Memo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text);
                        party.ZongJia = nudHeJi.Value;
                        party.ProjectCode = project.ProjectCode;

                        // The header update, its log entry and the date change on both detail
                        // lists share one transaction. If any step throws, the catch rolls them
                        // all back together.
                        TDBTransation.BeginTransation();

                        party.Update();
                        TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, party.BaseNo, lbBillNo.Text,
                          TConst.LogActionNameUpdate, project.isStartLog);
                        //修改报废商品日期
                        TBaseBFGood pItemBF = new TBaseBFGood();
                        pItemBF.Code = lbBillNo.Text;
                        pItemBF.dDate = dtpBillDate.Value.ToString(TConst.Date);
                        pItemBF.UpdateGoodDate();

                        TBaseHSGood pItemHS = new TBaseHSGood();
                        pItemHS.Code = lbBillNo.Text;
                        pItemHS.dDate = dtpBillDate.Value.ToString(TConst.Date);
                        pItemHS.UpdateGoodDate();

                        TDBTransation.CommitTransation();
                        // For a form shown with ShowDialog, setting DialogResult closes it.
                        // FormClosing then sees newState true and asks nothing further.
                        newState = true;
                        DialogResult = DialogResult.OK;
                    }
                    catch (Exception exp)
                    {
                        // Rolls back, closes the loading screen, and reports the error with the
                        // bill code in front; the form stays open for another try.
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(exp.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = lbBillNo.Text + exp.Message;
                        log.ErrorLog();
                    }
                    finally
                    {
                        // Runs on every exit from the inner try, including the two early returns,
                        // so the loading screen never stays open.
                        TLoadingHelper.CloseForm();
                    }
                }
            }
            catch (Exception exp)
            {
                // Reached by failures in the delete branch, which runs outside the inner try.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
            }
        }
        //取消
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Only closes; any saving or deleting is decided in FormClosing.
            Close();
        }

        //关闭窗体
        private void frmGoodsBaoFeiUpdate_FormClosing(object sender, FormClosingEventArgs e)
        {
            //直接关闭窗体情况
            //如果没有添加商品资料 说明单据为零 可以直接删除当前单据
            try
            {
                //当Code已经生成 但是用户取消了添加商品的时候 执行下面代码段
                if (dgvBFGoods.Rows.Count <= 0 && dgvHSGoods.Rows.Count == 0 && !isDel)
                {
                    // Both lists are empty and the bill was not already deleted by Save. Yes
                    // deletes the header, logs it and then removes attachments, the same steps as
                    // Save. No cancels the close and keeps the form open.
                    if (TMsgBox.showAskTip(TConst.Msg_DelDanJu) == DialogResult.Yes)
                    {
                        TDBTransation.BeginTransation();

                        TBaseBFHS tja = new TBaseBFHS();
                        tja.Code = lbBillNo.Text;
                        tja.Delete();
                        TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, tr.BaseNo, lbBillNo.Text,
                          TConst.LogActionNameDelete, project.isStartLog);
                        TDBTransation.CommitTransation();
                        TAttachFileManage.DeleteByCode(lbBillNo.Text);
                        newState = true;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                // Scrapped rows exist and there are unsaved changes. Yes repeats Save's checks and
                // update, and a failed check cancels the close. No closes without saving. Any
                // other result leaves e.Cancel as it came in.
                if (dgvBFGoods.Rows.Count > 0 && !newState)
                {
                    DialogResult result = TMsgBox.showAskTip(TConst.Msg_CloseFormCheck);
                    if (result == DialogResult.Yes)
                    {

                        if (dgvBFGoods.Rows.Count > 0)
                        {

                            if (!TFormUtil.InputDateIsOk(dtpBillDate.Value, project))
                            {
                                TMsgBox.showMsg(TConst.Msg_BillDateIsError);
                                e.Cancel = true;
                                return;
                            }

                            if (cmbOper.Text == "")
                            {
                                TMsgBox.showMsg(TConst.Msg_OperIsNotNull);
                                e.Cancel = true;
                                return;
                            }

                            // From here the steps follow btnSave_Click: one transaction covers the
                            // header update, the log entry and the date copied onto both detail
                            // lists.
                            TLoadingHelper.ShowLoadingScreen();

                            TBaseBFHS party = new TBaseBFHS();
                            party.Code = lbBillNo.Text;
                            party.Danhao = TUtil.ReplaceSQLSpecialChar(txtBillNo.Text.Trim()); 
                            TDBTransation.BeginTransation();
                            party.dDate = dtpBillDate.Value.ToString(TConst.Date);
                            party.UpdateDate = TDate.getNowDateTime();
                            party.UpdateUser = user.username;
                            party.JingBanRen = cmbOper.Text;
                            party.Memo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text);
                            party.ZongJia = nudHeJi.Value;
                            party.Update();
                            TLogHelper.LogDanJu(user.username, this.Name, project.ProjectCode, party.BaseNo, lbBillNo.Text,
                              TConst.LogActionNameUpdate, project.isStartLog);

                            //修改报废商品日期
                            TBaseBFGood pItemBF = new TBaseBFGood();
                            pItemBF.Code = lbBillNo.Text;
                            pItemBF.dDate = dtpBillDate.Value.ToString(TConst.Date);
                            pItemBF.UpdateGoodDate();

                            TBaseHSGood pItemHS = new TBaseHSGood();
                            pItemHS.Code = lbBillNo.Text;
                            pItemHS.dDate = dtpBillDate.Value.ToString(TConst.Date);
                            pItemHS.UpdateGoodDate();

                            TDBTransation.CommitTransation();

                            // Marked saved so that this handler does not prompt again if the close
                            // runs a second time.
                            newState = true;
                            e.Cancel = false;
                            DialogResult = DialogResult.OK;
                        }
                    }
                    else if (result == DialogResult.No)
                    {
                        newState = true;
                        e.Cancel = false;
                    }
                }

                // Runs whenever the scrapped list is empty at close, including when only recovered
                // rows remain, and removes the bill's attachments by its code.
                if (dgvBFGoods.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(lbBillNo.Text);
                }
            }
            catch (Exception exp)
            {
                // Rolls back, reports the error and cancels the close, so the user keeps the form
                // and the unsaved input.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
                e.Cancel = true;
                return;
            }
            finally
            {
                // Runs on every exit, so a loading screen opened by the save branch is closed even
                // after a validation return or an error.
                TLoadingHelper.CloseForm();
            }
        }
        //相对布局 改变列宽
        private void dgvBFGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its content and adds up the widths. If the total is wider than
            // the grid, DisplayedCells keeps the natural widths and the grid scrolls sideways;
            // otherwise Fill stretches the columns across the grid. Example: on a grid 922 wide,
            // columns of 300, 250 and 400 (total 950) give DisplayedCells, while a total of 600
            // gives Fill.
            int allWidth = 0;
            for (int i = 0; i < dgvBFGoods.Columns.Count; i++)
            {
                dgvBFGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                allWidth += dgvBFGoods.Columns[i].Width;

            }

            //再判处所有列宽如果大于Datagridview的宽度 则修改
            if (allWidth > dgvBFGoods.Size.Width)
            {
                dgvBFGoods.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgvBFGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else //窗体太大 用Fill 功能
            {
                dgvBFGoods.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
                dgvBFGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }


        }


        private void cmbBaseNo_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// A double click opens the same edit dialog as the Edit button; the mouse arguments are
        /// passed along as plain EventArgs.
        /// </summary>
        private void dgvBFGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            this.btnEdit_Click(sender, e);
        }

        private void dtpBillDate_ValueChanged(object sender, EventArgs e)
        {
            newState = false;
        }

        private void txtBillNo_TextChanged(object sender, EventArgs e)
        {
            newState = false;
        }

        private void txtMemo_TextChanged(object sender, EventArgs e)
        {
            newState = false;
        }

        private void cmbOper_SelectedIndexChanged(object sender, EventArgs e)
        {
            newState = false;
        }

        //为行号显示
        private void dgvBFGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Writes a 1-based row number into the row header, so index 0 shows "1". The
                // handler runs on every row state change, which keeps the numbers current after
                // reloads.
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
            }
        }

        //修改
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvBFGoods.Rows.Count > 0)
                {
                    TBaseBFGood pItem = new TBaseBFGood();
                    pItem.Code = lbBillNo.Text;
                    pItem.BaseNo = baseNoList[cmbBaseNo.SelectedIndex].ToString();
                    // The first cell of the current row holds the goods code that, together with
                    // the bill code and warehouse code, identifies the detail record.
                    pItem.GoodCode = dgvBFGoods.Rows[dgvBFGoods.CurrentRow.Index].Cells[0].Value.ToString();

                    // Re-reads the record from the database; null means no matching record, so the
                    // user is told to choose a row and no dialog opens.
                    pItem = TBaseBFGoodManage.GetBFGoodData(pItem.Code, pItem.GoodCode, pItem.BaseNo);
                    if (pItem == null)
                    {
                        TMsgBox.showMsg("请先选择一行数据记录");
                        return;
                    }
                    frmGoodsBaoFeiAddNum frm = new frmGoodsBaoFeiAddNum();
                    frm.SetProjectInfo(project);
                    frm.setInfo(pItem, cmbBaseNo.Text,false);
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(user);
                    DialogResult result = frm.ShowDialog();
                    // The row index is taken before refreshSelectedData rebinds the grid, so the
                    // same row can be selected again after the reload.
                    int currentRow = dgvBFGoods.CurrentRow.Index;
                    if (result == DialogResult.OK)
                    {
                        refreshSelectedData(lbBillNo.Text);
                        newState = false;
                        //选中上次修改的行
                        if (currentRow >= 0 && currentRow < dgvBFGoods.Rows.Count)
                        {
                            dgvBFGoods.Rows[currentRow].Selected = true;
                            dgvBFGoods.CurrentCell = dgvBFGoods.Rows[currentRow].Cells[0];
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
            }
        }
        //删除分录
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvBFGoods.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip(TConst.Msg_DelRecord) == DialogResult.Yes)
                {
                    try
                    {
                        // Remembered before the deletes and the reload, so the cursor can return
                        // to about the same place afterwards.
                        int currentRow = dgvBFGoods.CurrentRow.Index;
                        TDBTransation.BeginTransation();
                        // Each selected row is deleted by bill code and first-cell goods code, all
                        // in one transaction; a failure on any row rolls back all of them.
                        for (int i = 0; i < dgvBFGoods.SelectedRows.Count; i++)
                        {

                            TBaseBFGood pItem = new TBaseBFGood();
                            pItem.Code = lbBillNo.Text;
                            pItem.GoodCode = dgvBFGoods.SelectedRows[i].Cells[0].Value.ToString();
                            pItem.Delete();
                        }
                        TDBTransation.CommitTransation();
                        refreshSelectedData(lbBillNo.Text);
                        if (dgvBFGoods.Rows.Count > 0)
                        {
                            newState = false;
                            if (currentRow >= 0 && currentRow < dgvBFGoods.Rows.Count)
                            {
                                dgvBFGoods.Rows[currentRow].Selected = true;
                                dgvBFGoods.CurrentCell = dgvBFGoods.Rows[currentRow].Cells[0];
                            }
                            else
                            {
                                // The old index is past the end, for example after deleting the
                                // last row. It steps back one and is clamped to 0 through Count-1.
                                // Example: with 5 rows and current index 4, deleting rows 3 and 4
                                // leaves 3 rows; 4-1 gives 3, which is clamped to 2.
                                currentRow = currentRow - 1;
                                if (currentRow < 0)
                                {
                                    currentRow = 0;
                                }
                                if (currentRow >= dgvBFGoods.Rows.Count)
                                {
                                    currentRow = dgvBFGoods.Rows.Count - 1;
                                }
                                dgvBFGoods.Rows[currentRow].Selected = true;
                                dgvBFGoods.CurrentCell = dgvBFGoods.Rows[currentRow].Cells[0];
                            }
                        }
                        else
                        {
                            // With the scrapped list empty there is nothing to save, and the
                            // warehouse may be changed again.
                            newState = true;
                            cmbBaseNo.Enabled = true;

                        }


                    }
                    catch (Exception exp)
                    {
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(exp.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = txtBillNo.Text + exp.Message;
                        log.ErrorLog();
                    }
                }
            }

        }

        private void btnColumnMode_Click(object sender, EventArgs e)
        {
            // The Tag starts as "Cells" from the designer and flips on each click, so consecutive
            // clicks alternate between the DisplayedCells and Fill layouts.
            if (btnColumnMode.Tag.ToString() == "Cells")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvBFGoods);
                btnColumnMode.Tag = "Fill";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvBFGoods);
                btnColumnMode.Tag = "Cells";
            }
        }

        private void btnMemo_Click(object sender, EventArgs e)
        {
            // Toggles the floating memo panel; the memo text is kept while the panel is hidden and
            // is saved with the header.
            if (pnlMemo.Visible)
            {
                pnlMemo.Visible = false;
            }
            else
            {
                pnlMemo.Visible = true;
            }
        }

        /// <summary>
        /// Drag state for the memo panel. dragStart holds the mouse position inside the panel at
        /// the moment of the left-button press.
        /// </summary>
        bool isDragging;
        Point dragStart;
        private void pnlMemo_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = true;
                dragStart = new Point(e.X, e.Y);
            }
        }

        private void pnlMemo_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isDragging = false;
            }
        }

        private void pnlMemo_MouseMove(object sender, MouseEventArgs e)
        {
            if (isDragging)
            {
                // e.X and e.Y are relative to the panel, which moves along with the mouse, so the
                // offset from the grab point is added to Location on each move. Example: grabbed
                // at (10,5), the mouse is now at (14,8), so the panel moves by (4,3) and the grab
                // point is back under the cursor.
                int dX = e.X - dragStart.X;
                int dY = e.Y - dragStart.Y;
                // The designer wires this handler only to pnlMemo's events, so sender is the panel
                // itself.
                Control c =(Control) sender;
                c.Location = new Point(c.Location.X + dX, c.Location.Y + dY);
            }
        }

        private void picCloseMemo_Click(object sender, EventArgs e)
        {
            pnlMemo.Visible =false ;
        }

        //查看单据附件
        //查看附件和单据关系
        private void btnAttach_Click(object sender, EventArgs e)
        {

            try
            {
                // The attachment viewer opens only when both TConst flags are set; otherwise the
                // user sees the not-supported message.
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView frm = new frmDanJuAttachView();
                    frm.ShowInTaskbar = false;
                    frm.SetProjectInfo(project);
                    frm.SetUserInfo(user);
                    frm.setInfo(lbBillNo.Text, TDanJuType.SunYi);
                    frm.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg(TConst.Msg_NoSupportAttachFile);
                }
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
            }
        }

        //查看商品即时库存
        private void btnKuCun_Click(object sender, EventArgs e)
        {
            try
            {
                // Runs only when scrapped rows exist; it reads stock for every goods item of this
                // bill in the selected warehouse and shows it in a modal dialog.
                if (dgvBFGoods.Rows.Count > 0)
                {
                    TBaseBFGoodManage tp = new TBaseBFGoodManage();
                    DataTable dt = tp.GetOneCodeAllGoodKunCunNum(lbBillNo.Text, baseNoList[cmbBaseNo.SelectedIndex].ToString());
                    frmGoodKunCunNumView frmGoodKunCunNumView = new frmGoodKunCunNumView();
                    frmGoodKunCunNumView.ShowInTaskbar = false;
                    frmGoodKunCunNumView.SetInfo(dt, true);
                    frmGoodKunCunNumView.ShowDialog();
                }

            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
            }
        }


        //为行号显示
        private void dgvHSGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = String.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
            }
        }


        //新增回收商品
        private void tsbAddHS_Click(object sender, EventArgs e)
        {
            try
            {//必须先有报废商品
                // Recovered goods can be added only after at least one scrapped row exists;
                // otherwise only a message is shown.
                if (dgvBFGoods.Rows.Count > 0)
                {
                    frmGoodsBaoFeiHuiShouAdd frm = new frmGoodsBaoFeiHuiShouAdd();
                    frm.ShowInTaskbar = false;
                    TBaseBFHS tb = new TBaseBFHS();
                    tb.Code = lbBillNo.Text;
                    tb.BaseNo = baseNoList[cmbBaseNo.SelectedIndex].ToString();
                    tb.dDate = dtpBillDate.Value.ToString(TConst.Date);

                    frm.SetProjectInfo(project);
                    frm.SetUserInfo(user);
                    frm.setInfo(tb, cmbBaseNo.Text);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        refreshHSSelectedData(lbBillNo.Text);
                        // Marks the bill unsaved only if the reloaded recovered list has rows.
                        if (dgvHSGoods.Rows.Count > 0)
                        {
                            newState = false;
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("必须要选择需要捡货的仓库");
                }
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
            }
        }

        //修改回收商品数量
        private void tsbEditHS_Click(object sender, EventArgs e)
        {
            try
            {
                // Follows btnEdit_Click but works on the recovered list. The designer also wires
                // this handler to double clicks on dgvHSGoods.
                if (dgvHSGoods.Rows.Count > 0)
                {
                    TBaseHSGood pItem = new TBaseHSGood();
                    pItem.Code = lbBillNo.Text;
                    pItem.BaseNo = baseNoList[cmbBaseNo.SelectedIndex].ToString();
                    pItem.GoodCode = dgvHSGoods.Rows[dgvHSGoods.CurrentRow.Index].Cells[0].Value.ToString();

                    pItem = TBaseHSGoodManage.GetHSGoodData(pItem.Code, pItem.GoodCode, pItem.BaseNo);
                    if (pItem == null)
                    {
                        TMsgBox.showMsg("请先选择一行数据记录");
                        return;
                    }
                    frmGoodsBaoFeiHuiShouAddNum frm = new frmGoodsBaoFeiHuiShouAddNum();
                    frm.SetProjectInfo(project);
                    frm.setInfo(pItem, cmbBaseNo.Text, false);
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(user);
                    DialogResult result = frm.ShowDialog();
                    // Taken before the reload rebinds the grid, so the edited row can be selected
                    // again.
                    int currentRow = dgvHSGoods.CurrentRow.Index;
                    if (result == DialogResult.OK)
                    {
                        refreshHSSelectedData(lbBillNo.Text);
                       
                        newState = false;
                        //选中上次修改的行
                        if (currentRow >= 0 && currentRow < dgvHSGoods.Rows.Count)
                        {
                            dgvHSGoods.Rows[currentRow].Selected = true;
                            dgvHSGoods.CurrentCell = dgvHSGoods.Rows[currentRow].Cells[0];
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                TMsgBox.showError(exp.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = exp.Message;
                log.ErrorLog();
            }
        }

        //删除回收分录
        private void tsbDeleteHS_Click(object sender, EventArgs e)
        {
            if (dgvHSGoods.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip(TConst.Msg_DelRecord) == DialogResult.Yes)
                {
                    try
                    {
                        // Follows btnDelete_Click for the recovered list. When this grid becomes
                        // empty, newState and the warehouse combo are left unchanged.
                        int currentRow = dgvHSGoods.CurrentRow.Index;
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < dgvHSGoods.SelectedRows.Count; i++)
                        {

                            TBaseHSGood pItem = new TBaseHSGood();
                            pItem.Code = lbBillNo.Text;
                            pItem.GoodCode = dgvHSGoods.SelectedRows[i].Cells[0].Value.ToString();
                            pItem.Delete();
                        }
                        TDBTransation.CommitTransation();
                        refreshHSSelectedData(lbBillNo.Text);
                        if (dgvHSGoods.Rows.Count > 0)
                        {
                            newState = false;
                            if (currentRow >= 0 && currentRow < dgvHSGoods.Rows.Count)
                            {
                                dgvHSGoods.Rows[currentRow].Selected = true;
                                dgvHSGoods.CurrentCell = dgvHSGoods.Rows[currentRow].Cells[0];
                            }
                            else
                            {
                                currentRow = currentRow - 1;
                                if (currentRow < 0)
                                {
                                    currentRow = 0;
                                }
                                if (currentRow >= dgvHSGoods.Rows.Count)
                                {
                                    currentRow = dgvHSGoods.Rows.Count - 1;
                                }
                                dgvHSGoods.Rows[currentRow].Selected = true;
                                dgvHSGoods.CurrentCell = dgvHSGoods.Rows[currentRow].Cells[0];
                            }
                        }


                    }
                    catch (Exception exp)
                    {
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(exp.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = txtBillNo.Text + exp.Message;
                        log.ErrorLog();
                    }
                }
            }
        }



        //相对布局 改变列宽
        private void dgvHSGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Column sizing for this grid is done by the shared helper rather than the inline
            // logic used for dgvBFGoods.
            TFormUtil.AutoSizeColumn(dgvHSGoods);



        }

        private void nudHeJi_ValueChanged(object sender, EventArgs e)
        {
            // Editing the total marks the bill unsaved, the same as the other header inputs.
            newState = false;
        }

        /// <summary>
        /// Disposes the designer component container when there is one, then lets the base form
        /// dispose its controls.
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
        /// Builds and lays out the controls and wires their events. The colours set here are
        /// defaults that Load replaces from config. The zero Increment on nudHeJi means its arrows
        /// never change the value, and the total is limited to plus or minus 100,000,000 with two
        /// decimals.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsBaoFeiUpdate));
            this.grpTop = new System.Windows.Forms.GroupBox();
            this.lbBillNo = new System.Windows.Forms.Label();
            this.lbTip = new System.Windows.Forms.Label();
            this.lblBillNoCaption = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.grpHead = new System.Windows.Forms.GroupBox();
            this.flpHead = new System.Windows.Forms.FlowLayoutPanel();
            this.lblBillDate = new System.Windows.Forms.Label();
            this.dtpBillDate = new ZenraTor.DateTimePickerColor();
            this.lblDanhao = new System.Windows.Forms.Label();
            this.txtBillNo = new JXC.Controls.DLenTextBox();
            this.lblBaseNo = new System.Windows.Forms.Label();
            this.cmbBaseNo = new ZenraTor.ComboBoxEx();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.btnColumnMode = new System.Windows.Forms.Button();
            this.btnKuCun = new System.Windows.Forms.Button();
            this.pnlMemo = new System.Windows.Forms.Panel();
            this.lblMemo = new System.Windows.Forms.Label();
            this.picCloseMemo = new System.Windows.Forms.PictureBox();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.dgvBFGoods = new System.Windows.Forms.DataGridView();
            this.grpBottom = new System.Windows.Forms.GroupBox();
            this.flpBottom = new System.Windows.Forms.FlowLayoutPanel();
            this.lblOther = new System.Windows.Forms.Label();
            this.btnMemo = new System.Windows.Forms.Button();
            this.lblHeJi = new System.Windows.Forms.Label();
            this.nudHeJi = new System.Windows.Forms.NumericUpDown();
            this.lblOper = new System.Windows.Forms.Label();
            this.cmbOper = new ZenraTor.ComboBoxEx();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.tabControlColor1 = new ZenraTor.TabControlColor();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvHSGoods = new System.Windows.Forms.DataGridView();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.tsbAddHS = new System.Windows.Forms.ToolStripButton();
            this.tsbEditHS = new System.Windows.Forms.ToolStripButton();
            this.tsbDeleteHS = new System.Windows.Forms.ToolStripButton();
            this.grpTop.SuspendLayout();
            this.grpHead.SuspendLayout();
            this.flpHead.SuspendLayout();
            this.pnlMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseMemo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBFGoods)).BeginInit();
            this.grpBottom.SuspendLayout();
            this.flpBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeJi)).BeginInit();
            this.tabControlColor1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHSGoods)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpTop
            // 
            this.grpTop.Controls.Add(this.lbBillNo);
            this.grpTop.Controls.Add(this.lbTip);
            this.grpTop.Controls.Add(this.lblBillNoCaption);
            this.grpTop.Controls.Add(this.label6);
            this.grpTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpTop.Location = new System.Drawing.Point(0, 0);
            this.grpTop.Name = "grpTop";
            this.grpTop.Size = new System.Drawing.Size(936, 45);
            this.grpTop.TabIndex = 0;
            this.grpTop.TabStop = false;
            // 
            // lbBillNo
            // 
            this.lbBillNo.AutoSize = true;
            this.lbBillNo.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbBillNo.ForeColor = System.Drawing.Color.Red;
            this.lbBillNo.Location = new System.Drawing.Point(50, 20);
            this.lbBillNo.Name = "lbBillNo";
            this.lbBillNo.Size = new System.Drawing.Size(15, 14);
            this.lbBillNo.TabIndex = 23;
            this.lbBillNo.Text = "";
            // 
            // lbTip
            // 
            this.lbTip.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lbTip.AutoSize = true;
            this.lbTip.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lbTip.ForeColor = System.Drawing.Color.Red;
            this.lbTip.Location = new System.Drawing.Point(672, 25);
            this.lbTip.Name = "lbTip";
            this.lbTip.Size = new System.Drawing.Size(0, 12);
            this.lbTip.TabIndex = 22;
            // 
            // lblBillNoCaption
            // 
            this.lblBillNoCaption.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBillNoCaption.AutoSize = true;
            this.lblBillNoCaption.Location = new System.Drawing.Point(5, 21);
            this.lblBillNoCaption.Name = "lblBillNoCaption";
            this.lblBillNoCaption.Size = new System.Drawing.Size(47, 12);
            this.lblBillNoCaption.TabIndex = 0;
            this.lblBillNoCaption.Text = "";
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font(Control.DefaultFont.FontFamily, 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label6.Location = new System.Drawing.Point(372, 11);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(216, 29);
            this.label6.TabIndex = 0;
            this.label6.Text = "报废出库单据";
            // 
            // grpHead
            // 
            this.grpHead.Controls.Add(this.flpHead);
            this.grpHead.Dock = System.Windows.Forms.DockStyle.Top;
            this.grpHead.Location = new System.Drawing.Point(0, 45);
            this.grpHead.Name = "grpHead";
            this.grpHead.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpHead.Size = new System.Drawing.Size(936, 45);
            this.grpHead.TabIndex = 1;
            this.grpHead.TabStop = false;
            // 
            // flpHead
            // 
            this.flpHead.Controls.Add(this.lblBillDate);
            this.flpHead.Controls.Add(this.dtpBillDate);
            this.flpHead.Controls.Add(this.lblDanhao);
            this.flpHead.Controls.Add(this.txtBillNo);
            this.flpHead.Controls.Add(this.lblBaseNo);
            this.flpHead.Controls.Add(this.cmbBaseNo);
            this.flpHead.Controls.Add(this.btnAdd);
            this.flpHead.Controls.Add(this.btnEdit);
            this.flpHead.Controls.Add(this.btnDelete);
            this.flpHead.Controls.Add(this.btnColumnMode);
            this.flpHead.Controls.Add(this.btnKuCun);
            this.flpHead.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpHead.Location = new System.Drawing.Point(3, 14);
            this.flpHead.Name = "flpHead";
            this.flpHead.Size = new System.Drawing.Size(930, 28);
            this.flpHead.TabIndex = 1;
            // 
            // lblBillDate
            // 
            this.lblBillDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBillDate.AutoSize = true;
            this.lblBillDate.Location = new System.Drawing.Point(3, 6);
            this.lblBillDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblBillDate.Name = "lblBillDate";
            this.lblBillDate.Size = new System.Drawing.Size(47, 12);
            this.lblBillDate.TabIndex = 2;
            this.lblBillDate.Text = "";
            // 
            // dtpBillDate
            // 
            this.dtpBillDate.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpBillDate.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.dtpBillDate.BorderColor = System.Drawing.Color.Gray;
            this.dtpBillDate.FColor = System.Drawing.Color.White;
            this.dtpBillDate.Location = new System.Drawing.Point(56, 0);
            this.dtpBillDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.dtpBillDate.Name = "dtpBillDate";
            this.dtpBillDate.Padding = new System.Windows.Forms.Padding(1);
            this.dtpBillDate.Size = new System.Drawing.Size(115, 24);
            this.dtpBillDate.TabIndex = 40;
            this.dtpBillDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // lblDanhao
            // 
            this.lblDanhao.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblDanhao.AutoSize = true;
            this.lblDanhao.Location = new System.Drawing.Point(177, 6);
            this.lblDanhao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblDanhao.Name = "lblDanhao";
            this.lblDanhao.Size = new System.Drawing.Size(41, 12);
            this.lblDanhao.TabIndex = 27;
            this.lblDanhao.Text = "";
            // 
            // txtBillNo
            // 
            this.txtBillNo.Location = new System.Drawing.Point(224, 0);
            this.txtBillNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtBillNo.MaxLength = 32;
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.Size = new System.Drawing.Size(140, 21);
            this.txtBillNo.TabIndex = 1;
            this.txtBillNo.TextChanged += new System.EventHandler(this.txtBillNo_TextChanged);
            // 
            // lblBaseNo
            // 
            this.lblBaseNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblBaseNo.AutoSize = true;
            this.lblBaseNo.Location = new System.Drawing.Point(370, 6);
            this.lblBaseNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblBaseNo.Name = "lblBaseNo";
            this.lblBaseNo.Size = new System.Drawing.Size(41, 12);
            this.lblBaseNo.TabIndex = 20;
            this.lblBaseNo.Text = "";
            // 
            // cmbBaseNo
            // 
            this.cmbBaseNo.BackColor = System.Drawing.Color.White;
            this.cmbBaseNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaseNo.FormattingEnabled = true;
            this.cmbBaseNo.Location = new System.Drawing.Point(417, 0);
            this.cmbBaseNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbBaseNo.Name = "cmbBaseNo";
            this.cmbBaseNo.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbBaseNo.Size = new System.Drawing.Size(161, 20);
            this.cmbBaseNo.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Image = JXC.Properties.Resources.Add;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(584, 0);
            this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(85, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = JXC.Properties.Resources.Edit;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(675, 0);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(70, 23);
            this.btnEdit.TabIndex = 4;
            this.btnEdit.Text = "";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Image = JXC.Properties.Resources.Delete;
            this.btnDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelete.Location = new System.Drawing.Point(751, 0);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(70, 23);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "";
            this.btnDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelete.UseVisualStyleBackColor = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnColumnMode
            // 
            this.btnColumnMode.BackColor = System.Drawing.SystemColors.Control;
            this.btnColumnMode.FlatAppearance.BorderSize = 0;
            this.btnColumnMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnColumnMode.Image = JXC.Properties.Resources.ColumnWidth;
            this.btnColumnMode.Location = new System.Drawing.Point(827, 0);
            this.btnColumnMode.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnColumnMode.Name = "btnColumnMode";
            this.btnColumnMode.Size = new System.Drawing.Size(28, 23);
            this.btnColumnMode.TabIndex = 6;
            this.btnColumnMode.Tag = "Cells";
            this.btnColumnMode.UseVisualStyleBackColor = false;
            this.btnColumnMode.Click += new System.EventHandler(this.btnColumnMode_Click);
            // 
            // btnKuCun
            // 
            this.btnKuCun.BackColor = System.Drawing.SystemColors.Control;
            this.btnKuCun.FlatAppearance.BorderSize = 0;
            this.btnKuCun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnKuCun.Image = JXC.Properties.Resources.KuCun;
            this.btnKuCun.Location = new System.Drawing.Point(861, 0);
            this.btnKuCun.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnKuCun.Name = "btnKuCun";
            this.btnKuCun.Size = new System.Drawing.Size(28, 23);
            this.btnKuCun.TabIndex = 7;
            this.btnKuCun.Tag = "Cells";
            this.btnKuCun.UseVisualStyleBackColor = false;
            this.btnKuCun.Click += new System.EventHandler(this.btnKuCun_Click);
            // 
            // pnlMemo
            // 
            this.pnlMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlMemo.Controls.Add(this.lblMemo);
            this.pnlMemo.Controls.Add(this.picCloseMemo);
            this.pnlMemo.Controls.Add(this.txtMemo);
            this.pnlMemo.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.pnlMemo.Location = new System.Drawing.Point(6, 75);
            this.pnlMemo.Name = "pnlMemo";
            this.pnlMemo.Size = new System.Drawing.Size(373, 175);
            this.pnlMemo.TabIndex = 20;
            this.pnlMemo.Visible = false;
            this.pnlMemo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlMemo_MouseDown);
            this.pnlMemo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlMemo_MouseMove);
            this.pnlMemo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlMemo_MouseUp);
            // 
            // lblMemo
            // 
            this.lblMemo.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(4, 3);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(77, 12);
            this.lblMemo.TabIndex = 21;
            this.lblMemo.Text = "";
            this.lblMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picCloseMemo
            // 
            this.picCloseMemo.BackColor = System.Drawing.Color.Transparent;
            this.picCloseMemo.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picCloseMemo.Image = JXC.Properties.Resources.Close;
            this.picCloseMemo.Location = new System.Drawing.Point(362, 0);
            this.picCloseMemo.Name = "picCloseMemo";
            this.picCloseMemo.Size = new System.Drawing.Size(10, 10);
            this.picCloseMemo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picCloseMemo.TabIndex = 20;
            this.picCloseMemo.TabStop = false;
            this.picCloseMemo.Click += new System.EventHandler(this.picCloseMemo_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.AcceptsReturn = true;
            this.txtMemo.AcceptsTab = true;
            this.txtMemo.Location = new System.Drawing.Point(3, 18);
            this.txtMemo.MaxLength = 220;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(365, 152);
            this.txtMemo.TabIndex = 9;
            this.txtMemo.TextChanged += new System.EventHandler(this.txtMemo_TextChanged);
            // 
            // dgvBFGoods
            // 
            this.dgvBFGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvBFGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvBFGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvBFGoods.Location = new System.Drawing.Point(3, 3);
            this.dgvBFGoods.Name = "dgvBFGoods";
            this.dgvBFGoods.RowTemplate.Height = 23;
            this.dgvBFGoods.Size = new System.Drawing.Size(922, 304);
            this.dgvBFGoods.TabIndex = 9;
            this.dgvBFGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvBFGoods_DataBindingComplete);
            this.dgvBFGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvBFGoods_RowStateChanged);
            this.dgvBFGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvBFGoods_MouseDoubleClick);
            // 
            // grpBottom
            // 
            this.grpBottom.Controls.Add(this.flpBottom);
            this.grpBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.grpBottom.Location = new System.Drawing.Point(0, 430);
            this.grpBottom.Name = "grpBottom";
            this.grpBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.grpBottom.Size = new System.Drawing.Size(936, 45);
            this.grpBottom.TabIndex = 0;
            this.grpBottom.TabStop = false;
            // 
            // flpBottom
            // 
            this.flpBottom.Controls.Add(this.lblOther);
            this.flpBottom.Controls.Add(this.btnMemo);
            this.flpBottom.Controls.Add(this.lblHeJi);
            this.flpBottom.Controls.Add(this.nudHeJi);
            this.flpBottom.Controls.Add(this.lblOper);
            this.flpBottom.Controls.Add(this.cmbOper);
            this.flpBottom.Controls.Add(this.btnSave);
            this.flpBottom.Controls.Add(this.btnAttach);
            this.flpBottom.Controls.Add(this.btnCancel);
            this.flpBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpBottom.Location = new System.Drawing.Point(3, 14);
            this.flpBottom.Name = "flpBottom";
            this.flpBottom.Size = new System.Drawing.Size(930, 28);
            this.flpBottom.TabIndex = 0;
            // 
            // lblOther
            // 
            this.lblOther.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOther.AutoSize = true;
            this.lblOther.Location = new System.Drawing.Point(3, 5);
            this.lblOther.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblOther.Name = "lblOther";
            this.lblOther.Size = new System.Drawing.Size(41, 12);
            this.lblOther.TabIndex = 0;
            this.lblOther.Text = "";
            this.lblOther.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnMemo
            // 
            this.btnMemo.BackColor = System.Drawing.SystemColors.Control;
            this.btnMemo.FlatAppearance.BorderSize = 0;
            this.btnMemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMemo.Location = new System.Drawing.Point(50, 0);
            this.btnMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnMemo.Name = "btnMemo";
            this.btnMemo.Size = new System.Drawing.Size(88, 23);
            this.btnMemo.TabIndex = 7;
            this.btnMemo.Text = "";
            this.btnMemo.UseVisualStyleBackColor = false;
            this.btnMemo.Click += new System.EventHandler(this.btnMemo_Click);
            // 
            // lblHeJi
            // 
            this.lblHeJi.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblHeJi.AutoSize = true;
            this.lblHeJi.Location = new System.Drawing.Point(144, 5);
            this.lblHeJi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblHeJi.Name = "lblHeJi";
            this.lblHeJi.Size = new System.Drawing.Size(89, 12);
            this.lblHeJi.TabIndex = 36;
            this.lblHeJi.Text = "";
            // 
            // nudHeJi
            // 
            this.nudHeJi.BackColor = System.Drawing.Color.White;
            this.nudHeJi.DecimalPlaces = 2;
            this.nudHeJi.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.nudHeJi.Location = new System.Drawing.Point(239, 0);
            this.nudHeJi.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.nudHeJi.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.nudHeJi.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.nudHeJi.Name = "nudHeJi";
            this.nudHeJi.Size = new System.Drawing.Size(102, 21);
            this.nudHeJi.TabIndex = 37;
            this.nudHeJi.TabStop = false;
            this.nudHeJi.ValueChanged += new System.EventHandler(this.nudHeJi_ValueChanged);
            // 
            // lblOper
            // 
            this.lblOper.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblOper.AutoSize = true;
            this.lblOper.Location = new System.Drawing.Point(347, 5);
            this.lblOper.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblOper.Name = "lblOper";
            this.lblOper.Size = new System.Drawing.Size(53, 12);
            this.lblOper.TabIndex = 16;
            this.lblOper.Text = "";
            // 
            // cmbOper
            // 
            this.cmbOper.BackColor = System.Drawing.Color.White;
            this.cmbOper.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOper.FormattingEnabled = true;
            this.cmbOper.Location = new System.Drawing.Point(406, 0);
            this.cmbOper.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cmbOper.Name = "cmbOper";
            this.cmbOper.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbOper.Size = new System.Drawing.Size(98, 20);
            this.cmbOper.TabIndex = 8;
            this.cmbOper.SelectedIndexChanged += new System.EventHandler(this.cmbOper_SelectedIndexChanged);
            // 
            // btnSave
            // 
            this.btnSave.BackColor = System.Drawing.SystemColors.Control;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Image = JXC.Properties.Resources.Save;
            this.btnSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSave.Location = new System.Drawing.Point(510, 0);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(85, 23);
            this.btnSave.TabIndex = 9;
            this.btnSave.Text = "";
            this.btnSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSave.UseVisualStyleBackColor = false;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttach.FlatAppearance.BorderSize = 0;
            this.btnAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttach.Image = JXC.Properties.Resources.Attach;
            this.btnAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttach.Location = new System.Drawing.Point(601, 0);
            this.btnAttach.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(63, 23);
            this.btnAttach.TabIndex = 33;
            this.btnAttach.Text = "";
            this.btnAttach.UseVisualStyleBackColor = false;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = JXC.Properties.Resources.Cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(670, 0);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(54, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabControlColor1
            // 
            this.tabControlColor1.Controls.Add(this.tabPage1);
            this.tabControlColor1.Controls.Add(this.tabPage2);
            this.tabControlColor1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlColor1.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
            this.tabControlColor1.Location = new System.Drawing.Point(0, 90);
            this.tabControlColor1.Name = "tabControlColor1";
            this.tabControlColor1.SelectedIndex = 0;
            this.tabControlColor1.Size = new System.Drawing.Size(936, 340);
            this.tabControlColor1.TabBackNormalColor = System.Drawing.Color.FromArgb(((int)(((byte)(238)))), ((int)(((byte)(238)))), ((int)(((byte)(238)))));
            this.tabControlColor1.TabBackSelectedColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(227)))), ((int)(((byte)(230)))));
            this.tabControlColor1.TabIndex = 2;
            this.tabControlColor1.TabPageBorderColor = System.Drawing.Color.White;
            this.tabControlColor1.TabTextNormalColor = System.Drawing.Color.Black;
            this.tabControlColor1.TabTextSelectedColor = System.Drawing.Color.Black;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlMemo);
            this.tabPage1.Controls.Add(this.dgvBFGoods);
            this.tabPage1.Location = new System.Drawing.Point(4, 26);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(928, 310);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgvHSGoods);
            this.tabPage2.Controls.Add(this.toolStrip1);
            this.tabPage2.Location = new System.Drawing.Point(4, 26);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(928, 310);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgvHSGoods
            // 
            this.dgvHSGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvHSGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvHSGoods.Location = new System.Drawing.Point(3, 28);
            this.dgvHSGoods.Name = "dgvHSGoods";
            this.dgvHSGoods.RowTemplate.Height = 23;
            this.dgvHSGoods.Size = new System.Drawing.Size(922, 279);
            this.dgvHSGoods.TabIndex = 4;
            this.dgvHSGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvHSGoods_DataBindingComplete);
            this.dgvHSGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvHSGoods_RowStateChanged);
            this.dgvHSGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.tsbEditHS_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbAddHS,
            this.tsbEditHS,
            this.tsbDeleteHS});
            this.toolStrip1.Location = new System.Drawing.Point(3, 3);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(922, 25);
            this.toolStrip1.TabIndex = 5;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // tsbAddHS
            // 
            this.tsbAddHS.Image = JXC.Properties.Resources.AddHS;
            this.tsbAddHS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbAddHS.Name = "tsbAddHS";
            this.tsbAddHS.Size = new System.Drawing.Size(100, 22);
            this.tsbAddHS.Text = "";
            this.tsbAddHS.Click += new System.EventHandler(this.tsbAddHS_Click);
            // 
            // tsbEditHS
            // 
            this.tsbEditHS.Image = JXC.Properties.Resources.EditHS;
            this.tsbEditHS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbEditHS.Name = "tsbEditHS";
            this.tsbEditHS.Size = new System.Drawing.Size(100, 22);
            this.tsbEditHS.Text = "";
            this.tsbEditHS.Click += new System.EventHandler(this.tsbEditHS_Click);
            // 
            // tsbDeleteHS
            // 
            this.tsbDeleteHS.Image = JXC.Properties.Resources.DeleteHS;
            this.tsbDeleteHS.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbDeleteHS.Name = "tsbDeleteHS";
            this.tsbDeleteHS.Size = new System.Drawing.Size(100, 22);
            this.tsbDeleteHS.Text = "";
            this.tsbDeleteHS.Click += new System.EventHandler(this.tsbDeleteHS_Click);
            // 
            // frmGoodsBaoFeiUpdate
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(936, 475);
            this.Controls.Add(this.tabControlColor1);
            this.Controls.Add(this.grpBottom);
            this.Controls.Add(this.grpHead);
            this.Controls.Add(this.grpTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsBaoFeiUpdate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodsBaoFeiUpdate_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsBaoFeiUpdate_Load);
            this.grpTop.ResumeLayout(false);
            this.grpTop.PerformLayout();
            this.grpHead.ResumeLayout(false);
            this.flpHead.ResumeLayout(false);
            this.flpHead.PerformLayout();
            this.pnlMemo.ResumeLayout(false);
            this.pnlMemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picCloseMemo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvBFGoods)).EndInit();
            this.grpBottom.ResumeLayout(false);
            this.flpBottom.ResumeLayout(false);
            this.flpBottom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHeJi)).EndInit();
            this.tabControlColor1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvHSGoods)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Stays null unless designer-managed components are added; Dispose checks it before use.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvBFGoods;
        private System.Windows.Forms.GroupBox grpBottom;
        private System.Windows.Forms.FlowLayoutPanel flpBottom;
        private System.Windows.Forms.Label lblOther;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.GroupBox grpTop;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.GroupBox grpHead;
        private System.Windows.Forms.FlowLayoutPanel flpHead;
        private System.Windows.Forms.Label lblBillNoCaption;
        private System.Windows.Forms.Label lblBillDate;
        private System.Windows.Forms.Label lblBaseNo;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.Label lbTip;
        private System.Windows.Forms.Label lbBillNo;
        /// <summary>
        /// Drop-down list whose item positions match baseNoList one for one.
        /// </summary>
        private ZenraTor.ComboBoxEx cmbBaseNo;
        private System.Windows.Forms.Label lblOper;
        /// <summary>
        /// Drop-down list of operators for the current project, filled in Load.
        /// </summary>
        private ZenraTor.ComboBoxEx cmbOper;
        private System.Windows.Forms.Label lblDanhao;
        private JXC.Controls.DLenTextBox txtBillNo;
        private System.Windows.Forms.Button btnEdit;
        private System.Windows.Forms.Button btnDelete;
        private System.Windows.Forms.Button btnColumnMode;
        private System.Windows.Forms.Button btnMemo;
        private System.Windows.Forms.Panel pnlMemo;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.PictureBox picCloseMemo;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Button btnAttach;
        private System.Windows.Forms.Button btnKuCun;
        private ZenraTor.DateTimePickerColor dtpBillDate;
        private ZenraTor.TabControlColor tabControlColor1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvHSGoods;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton tsbAddHS;
        private System.Windows.Forms.ToolStripButton tsbEditHS;
        private System.Windows.Forms.ToolStripButton tsbDeleteHS;
        private System.Windows.Forms.Label lblHeJi;
        private System.Windows.Forms.NumericUpDown nudHeJi;
    }
}
