/*
 * Lets the user build and edit the goods list of one scrap record. The left grid lists goods of
 * the record's unit, loaded in full, by category or by the three search boxes, and the right grid
 * shows the lines already stored under the record's code. The caller must call setInfo,
 * SetUserInfo and SetProjectInfo before showing the form, because Load and the first Activated
 * event read CurrentData and currentProject directly. Adding and editing both go through the modal
 * frmGoodsBaoFeiAddNum dialog; each OK reloads the right grid and sets IsChanged. On closing,
 * IsChanged and the right grid's row count decide whether the user is asked to keep or discard the
 * stored lines.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using JXC.Models;
using ZenraTor;


namespace JXC.Forms
{
    /// <summary>
    /// 报废选择窗体
    /// </summary>
    public class frmGoodsBaoFeiAdd : Form
    {

        #region 变量

        /// <summary>
        /// 基础配置文件
        /// </summary>
        com.PelraVo.Common.TConfigFile configFile;

        /// <summary>
        /// 当前数据
        /// </summary>
        TBaseBFHS CurrentData;
        
        /// <summary>
        /// 当前报废单位
        /// </summary>
        string CurrentBaseName;
        
        /// <summary>
        /// 当前操作员
        /// </summary>
        TUser CurrentUser;

        /// <summary>
        /// 当前工程
        /// </summary>
        TProject currentProject;

        /// <summary>
        /// 是否发生过改变
        /// </summary>
        bool IsChanged;

        /// <summary>
        /// 当前分类的编码集合
        /// </summary>
        ArrayList FenLeiArray;

        /// <summary>
        /// 商品数据
        /// </summary>
        DataTable goodDataTable;

        /// <summary>
        /// 是否首次激活窗体
        /// </summary>
        bool isVisible;

        #endregion
        //*****************************************************************************

        #region 构造方法

        /// <summary>
        /// 构造方法
        /// </summary>
        public frmGoodsBaoFeiAdd()
        {
            // InitializeComponent has to run first because Load and the other handlers use the
            // controls; the fields set below are only defaults until setInfo and the Set methods
            // replace them.
            InitializeComponent();
            // This shared settings object drives window layout, grid formatting and whether the
            // available goods are preloaded on first activation.
            configFile = com.PelraVo.Common.TConfigFile.Instance;
            CurrentBaseName = "";
            CurrentUser = new TUser();
            currentProject = new TProject();
            FenLeiArray = new ArrayList();
            // True means the first Activated event still has to load the grids.
            isVisible = true;
        }

        #endregion
        //*****************************************************************************

        #region setInfo 设置信息

        public void setInfo(TBaseBFHS _tb,string BaseName)
        {
            // CurrentData supplies the Code, BaseNo and dDate used by the loads, adds, edits and
            // deletes. It must be set before Show, because Load reads CurrentData.Code without a
            // null check.
            this.CurrentData = _tb;
            // The unit name is only displayed read-only in txtBaseName and passed on to the
            // quantity dialog.
            this.CurrentBaseName = BaseName;
        }

        #endregion
        //*****************************************************************************

        #region SetUserInfo 设置操作员信息

        /// <summary>
        /// 设置操作员信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // The user is only passed on to the child dialogs opened from this form.
            CurrentUser = user;
        }

        #endregion
        //*****************************************************************************

        #region SetProjectInfo 设置工程信息

        /// <summary>
        /// 设置工程信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // ProjectCode limits the category list and is copied onto each new scrap line.
            currentProject = _tp;
        }

        #endregion
        //*****************************************************************************

        #region refreshData 刷新数据

        /// <summary>
        /// 刷新可选择的数据
        /// </summary>
        /// <param name="BaseNo">单位编号</param>
        private void refreshAvaliableData(string BaseNo)
        {
            try
            {
                // The full result is kept in goodDataTable so the three search boxes can narrow it
                // in memory without another query.
                TGoodsManage tgm = new TGoodsManage();
                goodDataTable = tgm.GetGoodsDataForSelectWithoutPriceForDGV(BaseNo);
                dgvAvaliable.DataSource = goodDataTable;
            }
            catch (Exception ex)
            {
                // The exception is rethrown so the calling handler (Activated or the refresh
                // button) shows and logs it.
                throw ex;
            }
        }

        //*****************************************************************************

        /// <summary>
        /// 刷新已选择的数据
        /// </summary>
        /// <param name="Code"></param>
        /// <returns></returns>
        public void refreshSelectedData(string Code)
        {
            try
            {
                TBaseBFGoodManage tManage = new TBaseBFGoodManage();

                // The result is bound directly and not kept, so every refresh of the right grid is
                // a new query by record code.
                DataTable _dt = tManage.GetBFGoodSelectedDataForDGV(Code, false);

                dgvSelected.DataSource = _dt;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion
        //*****************************************************************************

        #region CreateParams 窗口创建参数

        //禁止闪烁
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls through
                // one off-screen buffer, so rebinding the grids does not repaint each control
                // visibly in turn.
                createParams.ExStyle |= 0x2000000;// WS_EX_COMPOSITED                
                return createParams;
            }
        }

        #endregion
        //*****************************************************************************

        #region Form_Load 窗体加载

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodsAdd_Load(object sender, EventArgs e)
        {
            try
            {
                //******************窗体设置为设置文件值*****************************                
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, configFile);


                // This overwrites the designer title; the error handlers below log this.Text as
                // the page name.
                this.Text = com.PelraVo.Common.TConst.ProgramName + " - " + "商品报废 - 添加";

                //**************************************设置快捷键 回车与ESC*************************
                this.AcceptButton = btnOk;
                // Enter triggers btnOk and Esc triggers btnCancel. Both end in Close, so
                // FormClosing handles any unsaved state.
                this.CancelButton = btnCancel;


                // The two grids are formatted with different flags: false for the available grid
                // and true for the selected grid.
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvAvaliable, configFile, false);
                com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvSelected, configFile, true);

                // If setInfo was not called, CurrentData is null and this throws; the catch below
                // shows and logs the error and the form stays open with empty fields.
                txtCode.Text = CurrentData.Code;
                txtdDate.Text = CurrentData.dDate;
                txtBaseName.Text = CurrentBaseName;
                // The combo and FenLeiArray are filled together through the ref parameter, so item
                // i of the combo is expected to match the code at FenLeiArray[i], which
                // btnSearchGoodByFenLei_Click relies on.
                com.PelraVo.Common.TFormUtil.FillGoodFenLeiComboBox(cMoDel, ref FenLeiArray, currentProject.ProjectCode);
            }
            catch (Exception ex)
            {
                // Errors are shown first and then written to the log file with the window title as
                // the page name, the same pattern every handler here uses.
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
        }

        #endregion
        //*****************************************************************************

        #region dataGridView1_MouseDoubleClick 双击添加

        /// <summary>
        /// 双击添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // On an empty grid a double-click does nothing.
            if (dgvAvaliable.Rows.Count > 0)
            {
                try
                {
                    TBaseBFGood tdata = new TBaseBFGood();
                    tdata.Code = CurrentData.Code;
                    tdata.BaseNo = CurrentData.BaseNo;
                    // Column 0 of the available grid is taken as the goods code of the current
                    // row.
                    tdata.GoodCode = dgvAvaliable.Rows[dgvAvaliable.CurrentRow.Index].Cells[0].Value.ToString();

                    // A good may appear only once per record: an existing line with the same
                    // record code, goods code and unit stops the add before any dialog opens.
                    TBaseBFGood BFtdata = TBaseBFGoodManage.GetBFGoodData(tdata.Code, tdata.GoodCode, tdata.BaseNo);

                    if (BFtdata != null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("已存在此商品记录!");
                        return;
                    }

                    tdata.dDate = CurrentData.dDate;

                    TGood good = new TGood();
                    good.gNo = tdata.GoodCode;
                    // The good is reloaded from the store by code and unit instead of being read
                    // from the grid row, so a good removed since the grid was loaded returns null
                    // and is rejected below.
                    good = TGoodsManage.GetGoodData(good.gNo, CurrentData.BaseNo);

                    if (good == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("未找到该商品!");
                        return;
                    }

                    // Amount and price start at zero and the quantity starts at the current stock,
                    // so the quantity dialog opens with the full stock as its default.
                    tdata.ZongJinE=0;
                    tdata.Price = 0;
                    tdata.GoodNum = good.gCurrentNum;

                    tdata.GoodHuoHao = good.gTiaoMa;
                    tdata.GoodName = good.gName;
                    tdata.GoodType = good.gType;
                    tdata.GoodGuiGe = good.gLeiBie;
                    tdata.GoodColor = good.gColor;
                    tdata.GoodDanWei = good.gDanWei;


                    tdata.BaseName = txtBaseName.Text;
                    tdata.ProjectCode = currentProject.ProjectCode;
                    // The stock is stored a second time as text on the line, in addition to
                    // GoodNum above.
                    tdata.GoodStorageNum = good.gCurrentNum.ToString();

                    frmGoodsBaoFeiAddNum fbfadd = new frmGoodsBaoFeiAddNum();
                    fbfadd.SetProjectInfo(currentProject);
                    // This call passes true; the edit path in btnEdit_Click passes false for the
                    // same parameter.
                    fbfadd.setInfo(tdata, CurrentBaseName, true);
                    fbfadd.ShowInTaskbar = false;
                    fbfadd.SetUserInfo(CurrentUser);

                    // Only OK refreshes the right grid and marks the form changed; any other
                    // result leaves both grids as they were.
                    DialogResult dr = fbfadd.ShowDialog();
                    if (dr == DialogResult.OK)
                    {
                        //数据刷新
                        refreshSelectedData(CurrentData.Code);
                        IsChanged = true;

                        // After the reload, the selection in the right grid moves to the row whose
                        // column 0 equals the newly added goods code.
                        com.PelraVo.Common.TFormUtil.SetTheLocation(tdata.GoodCode, dgvSelected, 0);
                    }

                }
                catch (Exception ex)
                {
                    com.PelraVo.Common.TMsgBox.showError(ex.Message);

                    com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                    a_TLog.PageName = this.Text;
                    // The record code is put in front of the error text so the log entry
                    // identifies which record failed.
                    a_TLog.Message = txtCode.Text + ex.Message;
                    a_TLog.ErrorLog();
                }
            }
        }

        #endregion
        //*****************************************************************************

        #region btnDelGoods_Click 删除商品

        /// <summary>
        /// 删除商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDelGoods_Click(object sender, EventArgs e)
        {
            if (dgvSelected.Rows.Count > 0)
            {
                // Nothing is deleted unless the user answers Yes.
                if (com.PelraVo.Common.TMsgBox.showAskTip("确定要删除下列选定的商品吗？") == DialogResult.Yes)
                {
                    try
                    {
                        // The current row index is saved before the reload so a nearby row can be
                        // selected afterwards.
                        int sel = dgvSelected.CurrentRow.Index;

                        // All deletions run in one transaction: if any row fails, the catch rolls
                        // back every delete of this click and the grid is not reloaded.
                        TDBTransation.BeginTransation();
                        // Only the selected rows are deleted, not every row in the grid.
                        for (int i = 0; i < dgvSelected.SelectedRows.Count; i++)
                        {
                            TBaseBFGood tdata = new TBaseBFGood();
                            tdata.Code = CurrentData.Code;
                            // Each line is identified by record code and column 0 of the row;
                            // BaseNo is not set on the object passed to Delete.
                            tdata.GoodCode = dgvSelected.SelectedRows[i].Cells[0].Value.ToString();
                            tdata.Delete();
                        }
                        TDBTransation.CommitTransation();

                        // txtCode.Text was set from CurrentData.Code in Load, so this reloads the
                        // same record.
                        refreshSelectedData(txtCode.Text);

                        // IsChanged becomes true only while lines remain. An emptied list clears
                        // it, and FormClosing also closes without asking when the grid is empty.
                        if (dgvSelected.Rows.Count > 0)
                        {
                            IsChanged = true;

                            // If the saved index still exists after the reload, that row is
                            // selected again.
                            if (sel >= 0 && sel < dgvSelected.Rows.Count)
                            {
                                //设置行选定状态
                                dgvSelected.Rows[sel].Selected = true;
                                //使该行单元格获得焦点
                                dgvSelected.CurrentCell = dgvSelected.Rows[sel].Cells[0];
                            }
                            else
                            {
                                // The saved index is past the end: it is moved back one and then
                                // clamped. With 5 rows and row 4 current, deleting row 4 leaves 4
                                // rows and sel becomes 3, the new last row. Deleting rows 2 to 4
                                // leaves 2 rows, so sel 3 is clamped to 1.
                                sel--;
                                if (sel < 0)
                                {
                                    sel = 0;
                                }
                                if (sel >= dgvSelected.Rows.Count)
                                {
                                    sel = dgvSelected.Rows.Count - 1;
                                }
                                //设置行选定状态
                                dgvSelected.Rows[sel].Selected = true;
                                //使该行单元格获得焦点
                                dgvSelected.CurrentCell = dgvSelected.Rows[sel].Cells[0];
                            }
                        }
                        else
                        {
                            // Nothing is left to keep or discard, so closing will not ask.
                            IsChanged = false;
                        }


                    }
                    catch (Exception ex)
                    {
                        // The rollback undoes every delete already made in this loop before the
                        // error is reported.
                        TDBTransation.RollBackTransation();
                        com.PelraVo.Common.TMsgBox.showError(ex.Message);

                        com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                        a_TLog.PageName = this.Text;
                        a_TLog.Message = txtCode.Text + ex.Message;
                        a_TLog.ErrorLog();
                    }
                }
            }
        }

        #endregion
        //*****************************************************************************

        #region btnOk_Click 确定按钮

        /// <summary>
        /// 确定按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOk_Click(object sender, EventArgs e)
        {
            // IsChanged is cleared before Close so the FormClosing that Close raises does not ask.
            // Its unchanged branch then sets DialogResult to OK and lets the form close, and the
            // stored lines are kept.
            this.IsChanged = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        #endregion
        //*****************************************************************************

        #region btnRefAvaData_Click 刷新可选择数据

        /// <summary>
        /// 刷新可选择数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefAvaData_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is closed in the finally block whether or not the refresh
                // throws.
                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                refreshAvaliableData(CurrentData.BaseNo);
            }
            catch (Exception ex)
            {
                // The loading screen is closed before the error box so it does not cover the
                // message; the finally block calls CloseForm again.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = txtCode.Text + ex.Message;
                a_TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        #endregion
        //*****************************************************************************

        #region btnExit_Click 退出

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which decides whether the form actually closes and which
            // result the caller gets.
            this.Close();
        }

        #endregion
        //*****************************************************************************

        #region Form1_FormClosing 窗体关闭时发生

        /// <summary>
        /// 窗体关闭时发生
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every branch that lets the form close sets DialogResult to OK, so the caller gets OK
            // whether the user kept the lines, discarded them or changed nothing, including after
            // the Exit button.
            if (dgvSelected.Rows.Count > 0)
            {
                if (IsChanged)
                {
                    // Yes keeps the stored lines and closes, No deletes them and closes, and
                    // Cancel keeps the form open.
                    DialogResult dr = com.PelraVo.Common.TMsgBox.showAskYesNoCancelTip("数据已改变!\n是：保存并退出；否：放弃并退出；取消：继续添加");
                    if (dr == DialogResult.Yes)
                    {
                        IsChanged = false;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else if (dr == DialogResult.No)
                    {
                        //放弃添加
                        TBaseBFGood tdata = new TBaseBFGood();
                        // Only Code is set before DeleteByCode, so the record code alone
                        // identifies what is discarded.
                        tdata.Code = CurrentData.Code;
                        try
                        {
                            tdata.DeleteByCode();
                            IsChanged = false;
                            DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                        catch (Exception ee)
                        {
                            com.PelraVo.Common.TMsgBox.showError(ee.Message);

                            com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                            a_TLog.PageName = this.Text;
                            a_TLog.Message = txtCode.Text + ee.Message;
                            a_TLog.ErrorLog();

                            // If the discard fails, the form stays open so the user can try again
                            // or choose another option.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        //取消
                        e.Cancel = true;
                    }
                }
                else
                {
                    //未做任何改变
                    DialogResult = DialogResult.OK;
                    e.Cancel = false;
                }
            }
            else
            {
                DialogResult = DialogResult.OK;
                e.Cancel = false;
            }
        }

        #endregion

        #region dataGridView1_BindingComplete 绑定完成后调整列大小

        /// <summary>
        /// 绑定完成后调整列大小
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to its content and the widths are added up. Example:
            // three columns of 200 give 600, which exceeds a grid width of 588, so DisplayedCells
            // is used; with two such columns, 400 fits and Fill stretches them to the grid's
            // width.
            int colsWidth = 0;
            //根据内容自调整列宽
            for (int i = 0; i < dgvAvaliable.Columns.Count; i++)
            {
                dgvAvaliable.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                colsWidth = colsWidth + dgvAvaliable.Columns[i].Width;

            }
            //判断各列宽之和是否超出了列表的宽度，如果超出，把各列设置为“显示出来的列”的平均宽度，否则设置为fill，填满
            if (colsWidth > dgvAvaliable.Size.Width)
            {
                dgvAvaliable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvAvaliable.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same sizing rule as dataGridView1_BindingComplete, applied to the selected grid after
        /// each reload.
        /// </summary>
        private void dataGridView2_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int colsWidth = 0;
            //根据内容自调整列宽
            for (int i = 0; i < dgvSelected.Columns.Count; i++)
            {
                dgvSelected.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                colsWidth = colsWidth + dgvSelected.Columns[i].Width;

            }
            //判断各列宽之和是否超出了列表的宽度，如果超出，把各列设置为“显示出来的列”的平均宽度，否则设置为fill，填满
            if (colsWidth > dgvSelected.Size.Width)
            {
                dgvSelected.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvSelected.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        #endregion

        #region btnSearchGoodByFenLei_Click

        /// <summary>
        /// Loads the unit's goods for the category chosen in the combo.
        /// </summary>
        private void btnSearchGoodByFenLei_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage tbll = new TGoodsManage();

                // With no categories loaded there is nothing to look up.
                if (cMoDel.Items.Count <= 0)
                {
                    com.PelraVo.Common.TMsgBox.showMsg("没有选择任何分类!");
                    return;
                }

                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                // The combo's SelectedIndex is used as an index into FenLeiArray, so the two lists
                // must stay in the same order, as FillGoodFenLeiComboBox fills them.
                goodDataTable = tbll.GetGoodsDataByFenLeiForSelectWithoutPriceForDGV(CurrentData.BaseNo, FenLeiArray[cMoDel.SelectedIndex].ToString());

                // This result replaces goodDataTable, so the search boxes then filter only this
                // category's goods.
                dgvAvaliable.DataSource = goodDataTable;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = txtCode.Text + ex.Message;
                a_TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region btnEdit_Click 修改商品

        /// <summary>
        /// 修改商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Without lines in the right grid, the edit button and a double-click on that grid
                // do nothing.
                if (dgvSelected.Rows.Count > 0)
                {
                    TBaseBFGood tdata = new TBaseBFGood();
                    tdata.Code = CurrentData.Code;
                    tdata.BaseNo = CurrentData.BaseNo;
                    // Column 0 of the selected grid's current row is the goods code of the line to
                    // edit.
                    tdata.GoodCode = dgvSelected.Rows[dgvSelected.CurrentRow.Index].Cells[0].Value.ToString();

                    // The line is reloaded from the store, so a line deleted since the last
                    // refresh returns null and is reported instead of edited.
                    tdata = TBaseBFGoodManage.GetBFGoodData(tdata.Code, tdata.GoodCode, tdata.BaseNo);

                    if (tdata == null)
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("不存在该条记录!");
                        return;
                    }

                    frmGoodsBaoFeiAddNum fbfadd = new frmGoodsBaoFeiAddNum();
                    fbfadd.SetProjectInfo(currentProject);
                    // false marks this as the edit call; the add path passes true.
                    fbfadd.setInfo(tdata, CurrentBaseName, false);
                    fbfadd.ShowInTaskbar = false;
                    fbfadd.SetUserInfo(CurrentUser);
                    
                    DialogResult dr = fbfadd.ShowDialog();
                    // The index is read after the dialog closes and is used to select the same
                    // position after the reload.
                    int sel = dgvSelected.CurrentRow.Index;
                    if (dr == DialogResult.OK)
                    {
                        //数据刷新
                        refreshSelectedData(CurrentData.Code);
                        IsChanged = true;

                        // The bounds check guards against a reload that returns fewer rows than
                        // before.
                        if (sel >= 0 && sel < dgvSelected.Rows.Count)
                        {
                            //设置行选定状态
                            dgvSelected.Rows[sel].Selected = true;
                            //使该行单元格获得焦点
                            dgvSelected.CurrentCell = dgvSelected.Rows[sel].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
        }

        #endregion

        #region dataGridView2_MouseDoubleClick 双击修改

        /// <summary>
        /// 双击修改
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView2_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The double-click shares the edit path and its guard, so on an empty right grid it
            // does nothing.
            btnEdit_Click(sender, e);
        }

        #endregion

        #region groupBox2_Enter

        /// <summary>
        /// Empty handler wired to groupBox2.Enter in InitializeComponent.
        /// </summary>
        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        #endregion

        #region frmPingGuLogin_Deactivate

        private void frmPingGuLogin_Deactivate(object sender, EventArgs e)
        {
            // Whenever the form loses activation it brings itself to the front and activates
            // again. That raises Activated again, where isVisible keeps the grids from reloading.
            this.BringToFront();
            this.Activate();
        }

        #endregion

        #region 窗口激活

        private void frmGoodsBaoFeiAdd_Activated(object sender, EventArgs e)
        {
            try
            {
                // Only the first activation loads data. Later activations, such as those after a
                // child dialog closes or from the Deactivate handler, skip this block.
                if (isVisible)
                {
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
                    // When the setting is not Yes, the left grid stays empty and goodDataTable
                    // stays null until a search, category load, refresh or show-all. Until then
                    // the search boxes query the store directly.
                    if (configFile.isLoadData == com.PelraVo.Common.TConst.Yes)
                    {
                        refreshAvaliableData(CurrentData.BaseNo);
                    }
                    refreshSelectedData(CurrentData.Code);

                    // The flag is cleared only after both loads succeed; if either throws, the
                    // next activation tries again.
                    isVisible = false;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
            finally
            {
                if (com.PelraVo.Common.TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    //需要再次调用此语句，因为存在底部的form还会显示问题
                    this.Activate();
                }
            }
        }

        #endregion

        #region txtSearch0_TextChanged

        private void txtSearch0_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The trimmed input is passed through ReplaceSQLSpecialChar before it is put into
                // the row filter or the store query.
                string HuoHao = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtSearch0.Text.Trim());

                // There are three cases: a loaded, non-empty table is filtered in memory; a loaded
                // but empty table leaves the grid as it is; a table never loaded triggers a store
                // query.
                if (goodDataTable != null)
                {
                    if (goodDataTable.Rows.Count > 0)
                    {
                        // Keeps rows whose gTiaoMa contains the text anywhere; typing "A1" keeps
                        // both "A1" and "XA12". An empty box matches every row.
                        DataRow[] drs = goodDataTable.Select(" gTiaoMa like '%" + HuoHao + "%'");
                        // Clone copies only the columns and ImportRow copies each match, so
                        // goodDataTable keeps its full rows and the next keystroke filters the
                        // full set again.
                        DataTable dt = goodDataTable.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }
                        dgvAvaliable.DataSource = dt;
                    }
                }
                else
                {

                    // The query result is bound but not stored in goodDataTable, so each keystroke
                    // in this state runs a new query.
                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    TGoodsManage tbll = new TGoodsManage();

                    DataTable dt = tbll.GetGoodsDataByHuoHaoForSelectWithoutPriceForDGV(CurrentData.BaseNo,HuoHao);
                    dgvAvaliable.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
            finally
            {
                // Focus returns to the search box so typing can continue after the grid is rebound
                // and the loading screen closes.
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                //使焦点到查询文本框
                txtSearch0.Focus();
            }

        }

        #endregion

        #region txtCodeChanged

        private void txtCodeChanged(object sender,EventArgs e)
        {
            try
            {
                // Same three cases as txtSearch0_TextChanged, but on the goods number column gNo.
                string Code = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtGoodCode.Text.Trim());

                if (goodDataTable != null)
                {
                    if (goodDataTable.Rows.Count > 0)
                    {
                        // Keeps rows whose gNo contains the typed text anywhere.
                        DataRow[] drs = goodDataTable.Select(" gNo like '%" + Code + "%'");
                        DataTable dt = goodDataTable.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }
                        dgvAvaliable.DataSource = dt;
                    }
                }
                else
                {

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    TGoodsManage tbll = new TGoodsManage();

                    // Store lookup by goods number, used only while goodDataTable is still null.
                    DataTable dt = tbll.GetGoodsDataByCodeForSelectWithoutPriceForDGV(CurrentData.BaseNo,Code);
                    dgvAvaliable.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                //使焦点到查询文本框
                txtGoodCode.Focus();
            }
        }

        #endregion

        #region txtNameChanged

        private void txtNameChanged(object sender, EventArgs e)
        {
            try
            {
                // Same three cases as txtSearch0_TextChanged, but on the goods name column gName.
                string Name = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtGoodName.Text.Trim());

                if (goodDataTable != null)
                {
                    if (goodDataTable.Rows.Count > 0)
                    {
                        // Keeps rows whose gName contains the typed text anywhere.
                        DataRow[] drs = goodDataTable.Select(" gName like '%" + Name + "%'");
                        DataTable dt = goodDataTable.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }
                        dgvAvaliable.DataSource = dt;
                    }
                }
                else
                {

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    TGoodsManage tbll = new TGoodsManage();

                    // The two-argument form of the method refreshAvaliableData calls with one
                    // argument does the name lookup here.
                    DataTable dt = tbll.GetGoodsDataForSelectWithoutPriceForDGV(CurrentData.BaseNo,Name);
                    dgvAvaliable.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                //使焦点到查询文本框
                txtGoodName.Focus();

            }
        }


        #endregion

        #region dataGridView1_RowStateChanged

        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show a 1-based number: the row at index 0 shows "1".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
        }

        #endregion

        #region dataGridView2_RowStateChanged

        private void dataGridView2_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same 1-based numbering for the selected grid's row headers.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
        }


        #endregion


        #region SetComboBoxText

        /// <summary>
        /// Receives the value sent by frmGoodFenLeiTreeSelect through TransfEvent; the combo is
        /// refilled first so it and FenLeiArray match the current project again.
        /// </summary>
        private void SetComboBoxText(string _code)
        {
            try
            {
                //重新填充combobox
                com.PelraVo.Common.TFormUtil.FillGoodFenLeiComboBox(cMoDel, ref FenLeiArray,currentProject.ProjectCode);

                // The value is split on every '|' and the combo text becomes the second part, so
                // "x|y|z" shows "y". A value without '|' throws here, and the error is reported
                // and logged.
                string[] textCode = _code.Split('|');

                cMoDel.Text = textCode[1];
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
        }

        #endregion

        #region btnChooseFenLei

        private void btnChooseFenLei_Click(object sender, EventArgs e)
        {
            // Opens the category tree as a modal dialog and passes it the same project and user.
            frmGoodFenLeiTreeSelect fm = new frmGoodFenLeiTreeSelect();
            fm.ShowInTaskbar = false;
            fm.SetProjectInfo(currentProject);
            fm.SetUserInfo(CurrentUser);
            // The tree dialog's TransfEvent calls SetComboBoxText, which updates the category
            // combo.
            fm.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(SetComboBoxText);
            fm.ShowDialog();
        }
        #endregion

        #region btnAll

        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage tbll = new TGoodsManage();

                com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                // The unit's BaseNo is passed for both parameters; the result replaces
                // goodDataTable, so the search boxes then filter the unit's full goods list.
                goodDataTable = tbll.GetGoodsDataBySuoShuBaseNoForSelectWithoutPriceForDGV(CurrentData.BaseNo, CurrentData.BaseNo);
                dgvAvaliable.DataSource = goodDataTable;
            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = txtCode.Text + ex.Message;
                a_TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
            }
        }

        #endregion

        #region txtSearch01_TextChanged

        private void txtSearch01_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same three cases and the same gNo column as txtCodeChanged, typed into
                // txtSearch01.
                string Code = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtSearch01.Text.Trim());

                if (goodDataTable != null)
                {
                    if (goodDataTable.Rows.Count > 0)
                    {
                        // Filters the same gNo column, and queries the store the same way, as
                        // txtCodeChanged.
                        DataRow[] drs = goodDataTable.Select("gNo like '%" + Code + "%'");
                        DataTable dt = goodDataTable.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }
                        dgvAvaliable.DataSource = dt;
                    }
                }
                else
                {

                    com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();

                    TGoodsManage tbll = new TGoodsManage();

                    // Store lookup by goods number, used only while goodDataTable is still null.
                    DataTable dt = tbll.GetGoodsDataByCodeForSelectWithoutPriceForDGV(CurrentData.BaseNo,Code);
                    dgvAvaliable.DataSource = dt;
                }

            }
            catch (Exception ex)
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                com.PelraVo.Common.TMsgBox.showError(ex.Message);

                com.PelraVo.Common.TLog a_TLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                a_TLog.PageName = this.Text;
                a_TLog.Message = ex.Message;
                a_TLog.ErrorLog();
            }
            finally
            {
                com.PelraVo.Common.TLoadingHelper.CloseForm();
                //使焦点到查询文本框
                txtSearch01.Focus();
            }
        }

        #endregion

        #region Dispose

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // components holds designer-created components; it is released only on an explicit
            // Dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds the split layout: the left panel has the search fields and the available grid,
        /// and the right panel has the selected grid and the buttons. It also wires the form and
        /// grid events to the handlers above. The button panel flows right to left, so the buttons
        /// appear from the right as Exit, OK, Delete, Edit.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsBaoFeiAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dgvAvaliable = new System.Windows.Forms.DataGridView();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtSearch01 = new JXC.Controls.DLenTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.btnAll = new System.Windows.Forms.Button();
            this.btnChooseFenLei = new System.Windows.Forms.Button();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.txtGoodName = new JXC.Controls.DLenTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.cMoDel = new ZenraTor.ComboBoxEx();
            this.label6 = new System.Windows.Forms.Label();
            this.txtSearch0 = new JXC.Controls.DLenTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.btnRefAvaData = new System.Windows.Forms.Button();
            this.btnSearchGoodByFenLei = new System.Windows.Forms.Button();
            this.txtBaseName = new JXC.Controls.DLenTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdDate = new JXC.Controls.DLenTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtCode = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvSelected = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.btnDelGoods = new System.Windows.Forms.Button();
            this.btnEdit = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvaliable)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Size = new System.Drawing.Size(1284, 711);
            this.splitContainer1.SplitterDistance = 594;
            this.splitContainer1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvAvaliable);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 185);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(594, 526);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "可选商品";
            // 
            // dgvAvaliable
            // 
            this.dgvAvaliable.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvAvaliable.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvAvaliable.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvAvaliable.Location = new System.Drawing.Point(3, 17);
            this.dgvAvaliable.Name = "dgvAvaliable";
            this.dgvAvaliable.RowTemplate.Height = 23;
            this.dgvAvaliable.Size = new System.Drawing.Size(588, 506);
            this.dgvAvaliable.TabIndex = 7;
            this.dgvAvaliable.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_BindingComplete);
            this.dgvAvaliable.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
            this.dgvAvaliable.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.txtSearch01);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.btnAll);
            this.groupBox2.Controls.Add(this.btnChooseFenLei);
            this.groupBox2.Controls.Add(this.txtGoodCode);
            this.groupBox2.Controls.Add(this.txtGoodName);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.cMoDel);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.txtSearch0);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.btnRefAvaData);
            this.groupBox2.Controls.Add(this.btnSearchGoodByFenLei);
            this.groupBox2.Controls.Add(this.txtBaseName);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Controls.Add(this.txtdDate);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtCode);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(594, 185);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "查询条件";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // txtSearch01
            // 
            this.txtSearch01.Location = new System.Drawing.Point(364, 115);
            this.txtSearch01.MaxLength = 32;
            this.txtSearch01.Name = "txtSearch01";
            this.txtSearch01.Size = new System.Drawing.Size(104, 21);
            this.txtSearch01.TabIndex = 139;
            this.txtSearch01.TextChanged += new System.EventHandler(this.txtSearch01_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(297, 121);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(65, 12);
            this.label8.TabIndex = 140;
            this.label8.Text = "编码查询：";
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnAll.FlatAppearance.BorderSize = 0;
            this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAll.Image = global::JXC.Properties.Resources.refresh;
            this.btnAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAll.Location = new System.Drawing.Point(429, 146);
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(153, 23);
            this.btnAll.TabIndex = 121;
            this.btnAll.Text = "显示本单位全部商品";
            this.btnAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAll.UseVisualStyleBackColor = false;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnChooseFenLei
            // 
            this.btnChooseFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnChooseFenLei.FlatAppearance.BorderSize = 0;
            this.btnChooseFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnChooseFenLei.Location = new System.Drawing.Point(280, 146);
            this.btnChooseFenLei.Name = "btnChooseFenLei";
            this.btnChooseFenLei.Size = new System.Drawing.Size(32, 23);
            this.btnChooseFenLei.TabIndex = 110;
            this.btnChooseFenLei.Text = "...";
            this.btnChooseFenLei.UseVisualStyleBackColor = false;
            this.btnChooseFenLei.Click += new System.EventHandler(this.btnChooseFenLei_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(364, 83);
            this.txtGoodCode.MaxLength = 32;
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(218, 21);
            this.txtGoodCode.TabIndex = 1;
            this.txtGoodCode.TextChanged += new System.EventHandler(this.txtCodeChanged);
            // 
            // txtGoodName
            // 
            this.txtGoodName.Location = new System.Drawing.Point(82, 115);
            this.txtGoodName.MaxLength = 32;
            this.txtGoodName.Name = "txtGoodName";
            this.txtGoodName.Size = new System.Drawing.Size(192, 21);
            this.txtGoodName.TabIndex = 2;
            this.txtGoodName.TextChanged += new System.EventHandler(this.txtNameChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(20, 121);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 40;
            this.label7.Text = "商品名称：";
            // 
            // cMoDel
            // 
            this.cMoDel.BackColor = System.Drawing.Color.White;
            this.cMoDel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cMoDel.FormattingEnabled = true;
            this.cMoDel.Location = new System.Drawing.Point(81, 148);
            this.cMoDel.Name = "cMoDel";
            this.cMoDel.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cMoDel.Size = new System.Drawing.Size(193, 20);
            this.cMoDel.TabIndex = 3;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 153);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 38;
            this.label6.Text = "商品分类：";
            // 
            // txtSearch0
            // 
            this.txtSearch0.Location = new System.Drawing.Point(81, 83);
            this.txtSearch0.MaxLength = 32;
            this.txtSearch0.Name = "txtSearch0";
            this.txtSearch0.Size = new System.Drawing.Size(193, 21);
            this.txtSearch0.TabIndex = 0;
            this.txtSearch0.TextChanged += new System.EventHandler(this.txtSearch0_TextChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(297, 89);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 37;
            this.label5.Text = "商品编号：";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(20, 89);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 36;
            this.label4.Text = "商品货号：";
            // 
            // btnRefAvaData
            // 
            this.btnRefAvaData.BackColor = System.Drawing.SystemColors.Control;
            this.btnRefAvaData.FlatAppearance.BorderSize = 0;
            this.btnRefAvaData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRefAvaData.Image = global::JXC.Properties.Resources.refresh;
            this.btnRefAvaData.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnRefAvaData.Location = new System.Drawing.Point(474, 114);
            this.btnRefAvaData.Name = "btnRefAvaData";
            this.btnRefAvaData.Size = new System.Drawing.Size(108, 23);
            this.btnRefAvaData.TabIndex = 4;
            this.btnRefAvaData.Text = "刷新数据";
            this.btnRefAvaData.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnRefAvaData.UseVisualStyleBackColor = false;
            this.btnRefAvaData.Click += new System.EventHandler(this.btnRefAvaData_Click);
            // 
            // btnSearchGoodByFenLei
            // 
            this.btnSearchGoodByFenLei.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchGoodByFenLei.FlatAppearance.BorderSize = 0;
            this.btnSearchGoodByFenLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchGoodByFenLei.Image = global::JXC.Properties.Resources.search;
            this.btnSearchGoodByFenLei.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchGoodByFenLei.Location = new System.Drawing.Point(318, 146);
            this.btnSearchGoodByFenLei.Name = "btnSearchGoodByFenLei";
            this.btnSearchGoodByFenLei.Size = new System.Drawing.Size(105, 23);
            this.btnSearchGoodByFenLei.TabIndex = 3;
            this.btnSearchGoodByFenLei.Text = "按分类查询";
            this.btnSearchGoodByFenLei.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchGoodByFenLei.UseVisualStyleBackColor = false;
            this.btnSearchGoodByFenLei.Click += new System.EventHandler(this.btnSearchGoodByFenLei_Click);
            // 
            // txtBaseName
            // 
            this.txtBaseName.BackColor = System.Drawing.Color.White;
            this.txtBaseName.Location = new System.Drawing.Point(82, 52);
            this.txtBaseName.Name = "txtBaseName";
            this.txtBaseName.ReadOnly = true;
            this.txtBaseName.Size = new System.Drawing.Size(192, 21);
            this.txtBaseName.TabIndex = 12;
            this.txtBaseName.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(21, 58);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "报废单位：";
            // 
            // txtdDate
            // 
            this.txtdDate.BackColor = System.Drawing.Color.White;
            this.txtdDate.Location = new System.Drawing.Point(364, 20);
            this.txtdDate.Name = "txtdDate";
            this.txtdDate.ReadOnly = true;
            this.txtdDate.Size = new System.Drawing.Size(218, 21);
            this.txtdDate.TabIndex = 10;
            this.txtdDate.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(296, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "报废日期：";
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.White;
            this.txtCode.Location = new System.Drawing.Point(82, 20);
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(192, 21);
            this.txtCode.TabIndex = 8;
            this.txtCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(22, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "报废单号：";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvSelected);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(686, 656);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "已选商品";
            // 
            // dgvSelected
            // 
            this.dgvSelected.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvSelected.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelected.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvSelected.Location = new System.Drawing.Point(3, 17);
            this.dgvSelected.Name = "dgvSelected";
            this.dgvSelected.RowTemplate.Height = 23;
            this.dgvSelected.Size = new System.Drawing.Size(680, 636);
            this.dgvSelected.TabIndex = 0;
            this.dgvSelected.TabStop = false;
            this.dgvSelected.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView2_BindingComplete);
            this.dgvSelected.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView2_RowStateChanged);
            this.dgvSelected.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView2_MouseDoubleClick);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.flowLayoutPanel1);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox4.Location = new System.Drawing.Point(0, 656);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(686, 55);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnOk);
            this.flowLayoutPanel1.Controls.Add(this.btnDelGoods);
            this.flowLayoutPanel1.Controls.Add(this.btnEdit);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 17);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(680, 35);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.exit;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(607, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "退出";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = global::JXC.Properties.Resources.ok;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(531, 3);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 10;
            this.btnOk.Text = "确定";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnDelGoods
            // 
            this.btnDelGoods.BackColor = System.Drawing.SystemColors.Control;
            this.btnDelGoods.FlatAppearance.BorderSize = 0;
            this.btnDelGoods.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelGoods.Image = global::JXC.Properties.Resources.delete;
            this.btnDelGoods.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnDelGoods.Location = new System.Drawing.Point(455, 3);
            this.btnDelGoods.Name = "btnDelGoods";
            this.btnDelGoods.Size = new System.Drawing.Size(70, 23);
            this.btnDelGoods.TabIndex = 9;
            this.btnDelGoods.Text = "删除";
            this.btnDelGoods.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnDelGoods.UseVisualStyleBackColor = false;
            this.btnDelGoods.Click += new System.EventHandler(this.btnDelGoods_Click);
            // 
            // btnEdit
            // 
            this.btnEdit.BackColor = System.Drawing.SystemColors.Control;
            this.btnEdit.FlatAppearance.BorderSize = 0;
            this.btnEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnEdit.Image = global::JXC.Properties.Resources.edit;
            this.btnEdit.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnEdit.Location = new System.Drawing.Point(379, 3);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(70, 23);
            this.btnEdit.TabIndex = 8;
            this.btnEdit.Text = "修改";
            this.btnEdit.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnEdit.UseVisualStyleBackColor = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // frmGoodsBaoFeiAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsBaoFeiAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "商品报废 - 添加";
            this.Activated += new System.EventHandler(this.frmGoodsBaoFeiAdd_Activated);
            this.Deactivate += new System.EventHandler(this.frmPingGuLogin_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvAvaliable)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvSelected)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls; the handlers above reach the grids, search boxes, category
        /// combo and buttons through these fields.
        /// </summary>
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.DataGridView dgvSelected;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnDelGoods;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnRefAvaData;
        private System.Windows.Forms.Button btnSearchGoodByFenLei;
        private JXC.Controls.DLenTextBox txtSearch0;
        private JXC.Controls.DLenTextBox txtBaseName;
        private System.Windows.Forms.Label label3;
        private JXC.Controls.DLenTextBox txtdDate;
        private System.Windows.Forms.Label label2;
        private JXC.Controls.DLenTextBox txtCode;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.DataGridView dgvAvaliable;
        private System.Windows.Forms.Button btnEdit;
        private ZenraTor.ComboBoxEx cMoDel;
        private JXC.Controls.DLenTextBox txtGoodCode;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private JXC.Controls.DLenTextBox txtGoodName;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnChooseFenLei;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnAll;
        private JXC.Controls.DLenTextBox txtSearch01;
        private System.Windows.Forms.Label label8;

        #endregion
    }
}
