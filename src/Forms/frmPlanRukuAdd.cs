/*
 * Hosts the screen where goods are added to one purchase plan, identified by planecls.OCode, and
 * the plan's goods lines are managed. The left grid lists candidate goods from TGoodsManage, and
 * the right grid lists the lines already saved through TPlanGood and TPlanGoodManage. Before the
 * form is shown, callers must use setInfo, SetUserInfo and SetProjectInfo, because Load and the
 * first Activated read planecls and project. A double-click on the left grid creates a line,
 * either directly or through frmPlanRukuAddNum. Delete, edit and the floating quantity panel
 * change saved lines and then rebind the right grid. HasChanged and isNews decide on close whether
 * the plan's lines are kept or removed.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmPlanRukuAdd : Form
    {
        /// <summary>
        /// Shared settings singleton; supplies the data-load switch and the two panel background
        /// colours, stored as integer ARGB strings.
        /// </summary>
        private TConfigFile Config;
        private TPlan planecls; //采购计划Model
        /// <summary>
        /// True unless setInfo says otherwise; on close, choosing No deletes every line of the plan
        /// only when this is true.
        /// </summary>
        private bool isNews;

        /// <summary>
        /// When false, column index 7 is removed from every goods table before binding, and
        /// butConfirm leaves the total cell alone.
        /// </summary>
        private bool hasPrice = false;
        private TUser user;
        private TProject project;

        /// <summary>
        /// Set after any successful add, edit or delete; FormClosing asks the user to keep or
        /// discard lines only while it is true.
        /// </summary>
        private bool HasChanged;
        /// <summary>
        /// Keys parallel to the items of cmbFenLei, filled together by FillGoodFenLeiComboBox, so
        /// cmbFenLei.SelectedIndex indexes this list.
        /// </summary>
        private ArrayList goodFenLeiArray;
        /// <summary>
        /// The last full goods list bound to dgvGoods; the text filters copy matching rows out of
        /// it and never shrink it, so each filter starts again from the full list.
        /// </summary>
        private DataTable dtGoods;
        /// <summary>
        /// Makes the Activated handler load data only once, on the first activation.
        /// </summary>
        private bool isFirstActivated;
        /// <summary>
        /// Mouse position inside panelEdit at the moment the left button went down; used as the
        /// drag anchor.
        /// </summary>
        private Point Mouse_Point;
        private bool Mouse_IsDown;

        /// <summary>
        /// Starts with empty user and project objects and isNews true; callers replace them through
        /// the setters before showing the form.
        /// </summary>
        public frmPlanRukuAdd()
        {
            InitializeComponent();
            Config = TConfigFile.Instance;
            isNews = true;
            user = new TUser();
            project = new TProject();
            goodFenLeiArray = new ArrayList();
            isFirstActivated = true;
        }


        /// <summary>
        /// _HasPrice sets whether price columns stay in the goods table and whether totals are
        /// written back into the grid.
        /// </summary>
        public void setInfo(TPlan _tr, bool _isNew, bool _HasPrice)
        {
            planecls = _tr;
            isNews = _isNew;
            hasPrice = _HasPrice;
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }


        //加载商品物料满足计划清单
        private void LoadGoodsItemsCanUsedFoPlanRuku(string ProjectCode)
        {
            // A failure is rethrown so the calling handler closes the loading screen, shows the
            // message and logs it.
            try
            {
                TGoodsManage goodManage = new TGoodsManage();
                dtGoods = goodManage.GetGoodsDataForPlanRukuForSelectForDGV(ProjectCode);
                // Removing index 7 shifts every later column one place left; code that reads
                // dgvGoods cells by index relies only on column 0, the goods code.
                if (!hasPrice)
                    dtGoods.Columns.RemoveAt(7);
                dgvGoods.DataSource = dtGoods;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        //刷新选中的数据
        public void refreshSelectedData(string Code, bool HasPrice)
        {
            // Rebinding raises dgv1_DataBindingComplete for column sizing and usually
            // CurrentCellChanged, which refreshes the edit panel fields.
            try
            {
                TPlanGoodManage goodmanage = new TPlanGoodManage();
                // Loads every saved line of plan Code; the last column of each row holds the
                // line's OGuid, which delete, edit and confirm read back.
                DataTable dt = goodmanage.GetPlanGoodsByCodeForDGVForAddWithGoodNum(Code, HasPrice);
                dgvSelected.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Adds the Win32 extended style WS_EX_COMPOSITED, so the form and its child controls are
        /// painted double-buffered; this reduces flicker while the grids and the drag panel redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        /// <summary>
        /// Any exception here, for example from planecls being null because setInfo was not called,
        /// is shown and logged and the form still opens.
        /// </summary>
        private void frmRukuedAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, Config);
                // BGColor holds a signed ARGB integer as text; butConfirm later compares against
                // the same colour to toggle the panel.
                panelEdit.BackColor = Color.FromArgb(int.Parse(Config.BGColor));
                Text = TConst.ProgramName + " 填加验收入库信息";
                // Enter triggers butOK and Esc triggers butExit until the quantity panel switches
                // AcceptButton to butConfirm.
                AcceptButton = butOK;
                CancelButton = butExit;
                // The add quantity defaults to 1 and is limited to 0 through 50,000,000; zero is
                // allowed by the control but rejected when a line is added.
                numAdd.Value = 1;
                numAdd.Maximum = 50000000;
                numAdd.Minimum = 0;
                TFormUtil.FormatDataGridView(dgvGoods, Config, false);
                TFormUtil.FormatDataGridView(dgvSelected, Config, true);
                txtOCode.Text = planecls.OCode;
                txtDate.Text = planecls.ODate;
                txtSupplyName.Text = planecls.SupplyName;
                // Fills the category combo and goodFenLeiArray in step for the current project.
                TFormUtil.FillGoodFenLeiComboBox(cmbFenLei, ref goodFenLeiArray, project.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
        }

        /// <summary>
        /// The form's Deactivate event is routed here as well; it brings the window forward and
        /// activates it again.
        /// </summary>
        private void frmRukuedAdd_Activated(object sender, EventArgs e)
        {
            BringToFront();
            Activate();
        }

        //采购订单货物增加 发生窗口事件
        private void frmPlanRukuAdd_Activated(object sender, EventArgs e)
        {
            // Activated fires on every focus return, so the isFirstActivated check keeps the data
            // loading to the first time the form is shown.
            try
            {
                if (isFirstActivated)  // 窗体激活状态
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // When the config switch is off, dtGoods stays null; the text filters then
                    // query the database instead of filtering in memory.
                    if (Config.isLoadData == TConst.Yes) LoadGoodsItemsCanUsedFoPlanRuku(project.ProjectCode);
                    refreshSelectedData(planecls.OCode, hasPrice);
                    isFirstActivated = false;
                }
            }
            catch (Exception ex)
            {
                // On failure the loading screen is closed here and once more in finally, so it
                // never stays open.
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
            finally
            {
                // The form is brought forward only when CloseForm reports OK.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    BringToFront();
                    Activate();
                }
            }
        }

        //从数据库中增加一条新的商品数据 【新建】
        private void butJian_Click(object sender, EventArgs e)
        {
            // Only users whose type has the right for this page code may create goods; others see
            // a message naming the page and nothing opens.
            try
            {
                //权限控制
                string pageCode = amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(6832);
                string pageName = TUserPagesManage.getPageName(pageCode);
                if (!TUserRightsManage.HasRight(user.usertype, pageCode))
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1568) + pageName + amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(1586));
                    return;
                }
                frmGoodsAdd f = new frmGoodsAdd();
                f.ShowInTaskbar = false;
                f.SetProjectInfo(project);
                // A null info object puts frmGoodsAdd in create mode; after an OK result the whole
                // candidate list is reloaded so the new goods appear.
                f.SetInfo(null);
                f.SetUserInfo(user);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    LoadGoodsItemsCanUsedFoPlanRuku(project.ProjectCode);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //从数据库中选择商品数据 【单击物料档,增加记录】
        private void dgvGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Builds a plan line from the current row of dgvGoods; column 0 of that row is the
            // goods code used both for the lookup and as OGoodCode.
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    //得到商品编码
                    TGood gModel = TGoodsManage.GetGoodData(dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString());
                    // The goods record may be missing from the database even though the grid still
                    // shows it; the user gets a message and nothing is added.
                    if (gModel == null)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81200));
                        return;
                    }
                    //增加一单明细
                    TPlanGood goodecls = new TPlanGood();
                    goodecls.OCode = planecls.OCode;//订货单编号
                    goodecls.OGoodCode = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString(); ;//商品编码
                    // The line takes the plan's date shown in txtDate, not the current date; only
                    // OUpdateDate uses the current time.
                    goodecls.OGoodDate = txtDate.Text.Trim();//增加日期=表中日期

                    //根据商品编码得到商品类
                    goodecls.GoodHuoHao = gModel.gTiaoMa;
                    goodecls.GoodName = gModel.gName;
                    goodecls.GoodType = gModel.gType;
                    goodecls.GoodGuiGe = gModel.gLeiBie;
                    goodecls.GoodColor = gModel.gColor;
                    goodecls.GoodDanWei = gModel.gDanWei;
                    goodecls.OGoodMemo = "";
                    goodecls.OGoodWeight = gModel.gWeight;
                    goodecls.GoodWeightDanWei = gModel.gWeightDanWei;
                    goodecls.OGoodSize = gModel.gSize;
                    goodecls.GoodSizeDanWei = gModel.gSizeDanWei;
                    goodecls.OGoodZongJia = 0;
                    goodecls.OGoodPrice = gModel.gBuyPrice;
                    goodecls.OUpdateDate = TDate.getNowDateTime();
                    goodecls.OUpdateUser = user.username;
                    goodecls.ProjectCode = project.ProjectCode;
                    goodecls.OOrderNo = "";
                    goodecls.OSupplyNo = "";

                    //填加数据
                    if (checkBox1.Checked) //直接填加
                    {
                        // Direct mode skips the quantity dialog: the line is saved at once with
                        // the numAdd quantity and both status flags already set.
                        goodecls.OGoodNum = numAdd.Value;
                        goodecls.OIsCaigou = TConst.IsCaigou;
                        goodecls.OGoodIsOk = TConst.GoodIsOk;
                        decimal goodNum = goodecls.OGoodNum;
                        // A zero quantity is refused before any database work.
                        if (goodNum == 0)
                        {
                            TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90364));
                            return;
                        }
                        // Total is quantity times the goods buy price, e.g. 2.5 × 4.00 = 10.000.
                        decimal goodZonJia = goodNum * goodecls.OGoodPrice;
                        goodecls.OGoodZongJia = goodZonJia;
                        TPlanGoodManage goodmanage = new TPlanGoodManage();
                        // If the plan already holds this goods code, the user must confirm a
                        // second line; any answer other than Yes leaves the plan unchanged.
                        if (goodmanage.Exists(goodecls.OCode, goodecls.OGoodCode) &&
                            TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90390)) != DialogResult.Yes)
                        {
                            return;
                        }
                        goodecls.Add();
                        refreshSelectedData(goodecls.OCode, hasPrice);
                        HasChanged = true;
                        // Moves the selection in dgvSelected to the row whose column 1 matches the
                        // new goods code.
                        TFormUtil.SetTheLocation(goodecls.OGoodCode, dgvSelected, 1);
                    }
                    else //打开填加具体信息
                    {
                        // Dialog mode passes the prepared line and true for new, so
                        // frmPlanRukuAddNum fills in the quantity and saves; the grid is refreshed
                        // only on OK.
                        frmPlanRukuAddNum f = new frmPlanRukuAddNum();
                        f.SetProjectInfo(project);
                        f.SetUserInfo(user);
                        f.ShowInTaskbar = false;
                        f.SetInfo(planecls, goodecls, true, hasPrice);
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            refreshSelectedData(planecls.OCode, hasPrice);
                            HasChanged = true;
                            TFormUtil.SetTheLocation(goodecls.OGoodCode, dgvSelected, 1);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + ex.Message };
                Log.ErrorLog();
            }
        }


        //删除数据 【删除】
        private void butDelete_Click(object sender, EventArgs e)
        {
            // The confirmation is asked only when the right grid has rows; CurrentRow is read
            // after that check.
            try
            {
                if (dgvSelected.Rows.Count > 0 && TMsgBox.showAskTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72130)) == DialogResult.Yes)
                {
                    // Remembered so the cursor can stay near the same place after the grid is
                    // rebound.
                    int SelectLastRowIndex = dgvSelected.CurrentRow.Index;
                    // All selected lines are deleted in one transaction; if any Delete throws, the
                    // catch rolls every deletion back.
                    TDBTransation.BeginTransation();
                    for (int i = 0; i < dgvSelected.SelectedRows.Count; i++)
                    {
                        TPlanGood goodecls = new TPlanGood();
                        // Reads the OGuid from the last column of the i-th selected row.
                        goodecls.OGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvSelected, dgvSelected.SelectedRows);
                        goodecls.Delete();
                    }
                    TDBTransation.CommitTransation();
                    refreshSelectedData(planecls.OCode, hasPrice);
                    //模拟停留在数据中的位置
                    if (dgvSelected.Rows.Count > 0)
                    {
                        // Same index still valid: select it, which is the row that moved up into
                        // the deleted row's place.
                        if (SelectLastRowIndex >= 0 && SelectLastRowIndex < dgvSelected.Rows.Count)
                        {
                            dgvSelected.Rows[SelectLastRowIndex].Selected = true;
                            dgvSelected.CurrentCell = dgvSelected.Rows[SelectLastRowIndex].Cells[0];
                        }
                        else
                        {
                            // Index past the end: step back one and clamp to the valid range.
                            // Example: 5 rows, current 4, rows 2 to 4 deleted, 2 rows left; 4
                            // becomes 3, then is clamped to 1, the last row.
                            SelectLastRowIndex--;
                            if (SelectLastRowIndex < 0)
                            {
                                SelectLastRowIndex = 0;
                            }
                            if (SelectLastRowIndex >= dgvSelected.Rows.Count)
                            {
                                SelectLastRowIndex = dgvSelected.Rows.Count - 1;
                            }
                            dgvSelected.Rows[SelectLastRowIndex].Selected = true;
                            dgvSelected.CurrentCell = dgvSelected.Rows[SelectLastRowIndex].Cells[0];
                        }
                        HasChanged = true;
                    }
                    else
                    {
                        // With no lines left there is nothing to save, so the panel is hidden,
                        // HasChanged is cleared and Enter goes back to butOK.
                        panelEdit.Visible = false;
                        HasChanged = false;
                        AcceptButton = butOK;
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
        }

        //确定
        private void Button_OK_Click(object sender, EventArgs e)
        {
            // Clearing HasChanged first makes FormClosing skip the keep-or-discard question and
            // just close with OK.
            HasChanged = false;
            DialogResult = DialogResult.OK;
            Close();
        }

        //退出
        private void Button_Cancel_Click(object sender, EventArgs e)
        {
            // Close runs FormClosing, which decides the result and may cancel the close.
            Close();
        }

        //数据时校验
        private void frmRukuedAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // An empty plan closes with OK at once; there is nothing to keep or discard.
            if (dgvSelected.Rows.Count == 0)
            {
                DialogResult = DialogResult.OK;
                e.Cancel = false;
            }
            else
            {
                if (HasChanged)
                {
                    // Yes keeps the saved lines, No discards them for a new plan, and any other
                    // answer cancels the close.
                    DialogResult d = TMsgBox.showAskYesNoCancelTip(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(144074));
                    if (d == DialogResult.Yes)
                    {
                        HasChanged = false;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else if (d == DialogResult.No)
                    {
                        // For a new plan, No deletes every line stored under this OCode; if the
                        // delete fails the form stays open so nothing is half-closed.
                        if (isNews)
                        {
                            TPlanGood ecls = new TPlanGood();
                            ecls.OCode = planecls.OCode;
                            try
                            {
                                ecls.DeleteOnlyByCode();
                                HasChanged = false;
                                DialogResult = DialogResult.OK;
                                e.Cancel = false;
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + ex.Message };
                                Log.ErrorLog();
                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            // For an existing plan, No closes without deleting, so lines saved in
                            // this session remain.
                            HasChanged = false;
                            DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    DialogResult = DialogResult.OK;
                    e.Cancel = false;
                }
            }
        }

        /// <summary>
        /// Sizes every column to its content and sums the widths; if the sum exceeds the grid
        /// width, e.g. 200 + 250 + 150 = 600 &gt; 560, the columns keep their content widths and
        /// the grid scrolls, otherwise they stretch to fill.
        /// </summary>
        private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int curr_width = 0;
            for (int ii = 0; ii < dgvGoods.Columns.Count; ii++)
            {
                dgvGoods.AutoResizeColumn(ii, DataGridViewAutoSizeColumnMode.AllCells);
                curr_width += dgvGoods.Columns[ii].Width;
            }
            if (curr_width > dgvGoods.Size.Width)
            {
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Same sizing rule as the goods grid, applied to the grid of saved lines after every
        /// rebind.
        /// </summary>
        private void dgv1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int curr_width = 0;
            for (int ii = 0; ii < dgvSelected.Columns.Count; ii++)
            {
                dgvSelected.AutoResizeColumn(ii, DataGridViewAutoSizeColumnMode.AllCells);
                curr_width += dgvSelected.Columns[ii].Width;
            }
            if (curr_width > dgvSelected.Size.Width)
            {
                dgvSelected.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvSelected.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        //查询条件是种类
        private void butQueryFenLei_Click(object sender, EventArgs e)
        {
            // The goods list is replaced by one category's goods; the key is taken from
            // goodFenLeiArray at the combo's index.
            try
            {
                TGoodsManage gmanage = new TGoodsManage();
                // An empty combo means no categories exist for the project, so the user is told
                // and nothing is queried.
                if (cmbFenLei.Items.Count <= 0)
                {
                    TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74002));
                    return;
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // A SelectedIndex of -1 would make the list lookup throw; the catch shows and
                    // logs it.
                    dtGoods = gmanage.GetGoodsDataByFenLeiForPlanRukuForSelectForDGV(project.ProjectCode, goodFenLeiArray[cmbFenLei.SelectedIndex].ToString());
                    if (!hasPrice)
                        dtGoods.Columns.RemoveAt(7);
                    dgvGoods.DataSource = dtGoods;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + ex.Message };
                Log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //查询条件是 执行刷新
        private void butRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the full candidate list for the project, replacing any category or supplier
            // list and resetting the base used by the text filters.
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                LoadGoodsItemsCanUsedFoPlanRuku(project.ProjectCode);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //编辑【修改】
        private void butEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // Editing needs a current row in the right grid.
                if (dgvSelected.Rows.Count > 0)
                {
                    // Only the plan code and date are filled, taken from the read-only header
                    // boxes, as the plan info passed to the dialog.
                    TPlan clsp = new TPlan();
                    clsp.OCode = txtOCode.Text;
                    clsp.ODate = txtDate.Text;

                    TPlanGood goodcls = new TPlanGood();
                    // The row's last column holds the OGuid; the line is reloaded from the
                    // database so the dialog edits current values.
                    goodcls.OGuid = TFormUtil.GetDGVRowLastColumnValue(dgvSelected.CurrentRow.Index, dgvSelected);
                    goodcls = TPlanGoodManage.GetPlanGood(goodcls.OGuid);
                    if (goodcls == null)
                    {
                        TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81200));
                        return;
                    }
                    goodcls.ProjectCode = project.ProjectCode;
                    frmPlanRukuAddNum f = new frmPlanRukuAddNum();
                    f.SetProjectInfo(project);
                    f.ShowInTaskbar = false;
                    f.SetInfo(clsp, goodcls, false, hasPrice);
                    f.SetUserInfo(user);
                    // The row index is captured before the dialog so the same position can be
                    // selected after the rebind, if it still exists.
                    int SelectLastRowIndex = dgvSelected.CurrentRow.Index;
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(txtOCode.Text, hasPrice);
                        HasChanged = true;
                        if (SelectLastRowIndex >= 0 && SelectLastRowIndex < dgvSelected.Rows.Count)
                        {
                            dgvSelected.Rows[SelectLastRowIndex].Selected = true;
                            dgvSelected.CurrentCell = dgvSelected.Rows[SelectLastRowIndex].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
                return;
            }
        }

        //双击【修改】
        private void dgvSelected_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a saved line behaves exactly like the edit button.
            butEdit_Click(sender, e);
        }

        //关闭修改框框
        private void picClose_Click(object sender, EventArgs e)
        {
            // Closing the panel also returns the Enter key to butOK.
            panelEdit.Visible = false;
            AcceptButton = butOK;
        }

        //修改框按下按钮
        private void panelEdit_MouseDown(object sender, MouseEventArgs e)
        {
            // Starts a drag only for the left button; the grab point is in panel coordinates.
            if (e.Button == MouseButtons.Left)
            {
                Mouse_IsDown = true;
                Mouse_Point = new Point(e.X, e.Y);
            }
        }

        //修改框松开按钮
        private void panelEdit_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                Mouse_IsDown = false;
            }
        }

        //修改框框移动
        private void panelEdit_MouseMove(object sender, MouseEventArgs e)
        {
            if (Mouse_IsDown)
            {
                // e.X and e.Y are relative to the panel, which moves with the mouse, so the offset
                // from the grab point is the distance to shift. Example: grabbed at (10,5), mouse
                // now at (14,7): the panel moves 4 right and 2 down.
                int left = e.X - Mouse_Point.X;
                int top = e.Y - Mouse_Point.Y;
                Control c = (Control)sender;
                c.Location = new Point(c.Location.X + left, c.Location.Y + top);
            }
        }

        //修改
        private void butResetNum_Click(object sender, EventArgs e)
        {
            // The panel is shown only when there are lines to edit; it is placed 30 left and 200
            // below the button's Location.
            if (dgvSelected.Rows.Count > 0)
            {
                panelEdit.Visible = true;
                panelEdit.Location = new Point(butResetNum.Location.X - 30, butResetNum.Location.Y + 200);
                // While the panel is open, Enter confirms the typed quantity instead of closing
                // the form.
                AcceptButton = butConfirm;
            }
        }

        //跳过光标触发重置
        private void dgvSelected_CurrentCellChanged(object sender, EventArgs e)
        {
            // Keeps the panel in sync with the current row: txtGuid gets the row's OGuid and
            // numEdit its quantity from cell 7.
            try
            {
                if (dgvSelected.Rows.Count > 0 && dgvSelected.CurrentRow != null)
                {
                    txtGuid.Text = TFormUtil.GetDGVRowLastColumnValue(dgvSelected.CurrentRow.Index, dgvSelected);
                    // A quantity above numEdit's maximum of 1,000,000,000, or text that is not a
                    // number, throws and is shown and logged.
                    numEdit.Value = decimal.Parse(dgvSelected.Rows[dgvSelected.CurrentRow.Index].Cells[7].Value.ToString());
                    if (panelEdit.Visible)
                    {
                        // When the panel is open, the quantity text is selected and focused so the
                        // next number can be typed straight away.
                        TCUtil.SelectAll(numEdit);
                        numEdit.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
        }

        //修改完一个数进行校验
        private void butConfirm_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvSelected.Rows.Count > 0)
                {
                    // The current row's OGuid is read again and must equal txtGuid, so the update
                    // applies only to the row the panel shows; an unchanged quantity does nothing.
                    string GoodCode = TFormUtil.GetDGVRowLastColumnValue(dgvSelected.CurrentRow.Index, dgvSelected);
                    decimal goodnum = decimal.Parse(dgvSelected.Rows[dgvSelected.CurrentRow.Index].Cells[7].Value.ToString());
                    if (txtGuid.Text == GoodCode && goodnum != numEdit.Value)
                    {
                        // A zero quantity is refused.
                        if (numEdit.Value == 0)
                        {
                            TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90432));
                            return;
                        }
                        TPlanGood goodecls = new TPlanGood();
                        goodecls.OGuid = GoodCode;
                        goodecls = TPlanGoodManage.GetPlanGood(goodecls.OGuid);
                        if (goodecls == null)
                        {
                            TMsgBox.showMsg(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(81200));
                            return;
                        }
                        // The total is recomputed from the stored price, e.g. price 4.00 and new
                        // quantity 3 give 12.000.
                        decimal goodZonJia = goodecls.OGoodPrice * numEdit.Value;
                        goodecls.OGoodNum = numEdit.Value;
                        goodecls.OGoodZongJia = goodZonJia;
                        goodecls.OUpdateDate = TDate.getNowDateTime();
                        goodecls.OUpdateUser = user.username;
                        // Returns the number of rows updated; the grid cells are rewritten in
                        // place only when it is above zero, so no rebind moves the cursor.
                        int num = goodecls.UpdateGoodNumAndPrice();
                        if (num > 0)
                        {
                            // Cell 12 is written only when the grid includes price columns.
                            if (hasPrice)
                                dgvSelected.Rows[dgvSelected.CurrentRow.Index].Cells[12].Value = goodZonJia.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90460));
                            dgvSelected.Rows[dgvSelected.CurrentRow.Index].Cells[7].Value = numEdit.Value.ToString(amE1bfQZ3e6GFiIY4S.lbWB73ECfnQFvURdQd.pvlE7kMsLZB(90460));
                        }
                        // Alternates the panel background between the two configured colours after
                        // each attempted update, as a visible sign that the confirm ran.
                        if (panelEdit.BackColor == Color.FromArgb(int.Parse(Config.BGColor)))
                        {
                            panelEdit.BackColor = Color.FromArgb(int.Parse(Config.BGColorT));
                        }
                        else
                        {
                            panelEdit.BackColor = Color.FromArgb(int.Parse(Config.BGColor));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
        }

        //按供货商选择
        private void butSupply_Click(object sender, EventArgs e)
        {
            // Replaces the candidate list with the goods of the plan's supplier number, and this
            // list becomes the base for the text filters.
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                TGoodsManage gmanage = new TGoodsManage();
                dtGoods = gmanage.GetGoodsDataBySupplyNoForPlanRukuForSelectForDGV(project.ProjectCode, planecls.OSupplyNo);
                if (!hasPrice)
                    dtGoods.Columns.RemoveAt(7);
                dgvGoods.DataSource = dtGoods;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + ex.Message };
                Log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //物料名查询框文本事件改变
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Special characters are escaped before the text goes into a RowFilter-style LIKE
                // pattern or a query.
                string strName = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());
                if (dtGoods != null)
                {
                    // With a loaded list, matching rows are copied into a clone with the same
                    // schema; the full dtGoods stays intact, so filters do not combine and
                    // clearing the box shows every row again. An empty list leaves the grid as it
                    // is.
                    if (dtGoods.Rows.Count > 0)
                    {
                        DataRow[] drs = dtGoods.Select("gName like '%" + strName + "%'");
                        DataTable dt = dtGoods.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }
                        dgvGoods.DataSource = dt;
                    }
                }
                else
                {
                    // With no list loaded, the database is queried instead, and dtGoods stays
                    // null, so every further keystroke queries again.
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage gmanage = new TGoodsManage();
                    DataTable dt = gmanage.GetGoodsDataByHuoHaoForPlanRukuForSelectForDGV(project.ProjectCode, strName);
                    if (!hasPrice)
                        dt.Columns.RemoveAt(7);
                    dgvGoods.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + ex.Message };
                Log.ErrorLog();
                return;
            }
            finally
            {
                // Focus returns to the box after the loading screen so typing can go on.
                TLoadingHelper.CloseForm();
                txtName.Focus();
            }
        }

        //物料名简称查询框文本事件改变
        private void txtLeiBie_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Filters on gLeiBie the same way the name box filters on gName.
                string strLeiBie = TUtil.ReplaceSQLSpecialChar(txtLeiBie.Text.Trim());
                if (dtGoods != null)
                {
                    if (dtGoods.Rows.Count > 0)
                    {
                        DataRow[] drs = dtGoods.Select("gLeiBie like '%" + strLeiBie + "%'");
                        DataTable dt = dtGoods.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }
                        dgvGoods.DataSource = dt;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage gmanage = new TGoodsManage();
                    // The fallback query is the two-argument overload of the loader that Activated
                    // uses, passing the escaped text.
                    DataTable dt = gmanage.GetGoodsDataForPlanRukuForSelectForDGV(project.ProjectCode, strLeiBie);
                    if (!hasPrice)
                        dt.Columns.RemoveAt(7);
                    dgvGoods.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + ex.Message };
                Log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtLeiBie.Focus();
            }
        }

        //条码查询框文本事件改变
        private void txtTiaoMa_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Filters on gTiaoMa the same way the other boxes filter on their columns.
                string strHuoHao = TUtil.ReplaceSQLSpecialChar(txtTiaoMa.Text.Trim());
                if (dtGoods != null)
                {
                    if (dtGoods.Rows.Count > 0)
                    {
                        DataRow[] drs = dtGoods.Select("gTiaoMa like '%" + strHuoHao + "%'");
                        DataTable dt = dtGoods.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }
                        dgvGoods.DataSource = dt;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage gmanage = new TGoodsManage();
                    // With no list loaded, the barcode query is run against the database and its
                    // result is bound, without becoming dtGoods.
                    DataTable dt = gmanage.GetGoodsDataByTiaoMaForPlanRukuForSelectForDGV(project.ProjectCode, strHuoHao);
                    if (!hasPrice)
                        dt.Columns.RemoveAt(7);
                    dgvGoods.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + ex.Message };
                Log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtTiaoMa.Focus();
            }
        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {
        }

        //左表格
        private void dgvGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show a 1-based number followed by 行, e.g. the first row shows 1行.
                e.Row.HeaderCell.Value = string.Format("{0}行", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
        }

        //右表格
        private void dgvSelected_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same row numbering as the goods grid.
                e.Row.HeaderCell.Value = string.Format("{0}行", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
        }

        //自建种类树刷新
        private void FenLeiSelected(string obj)
        {
            // Callback from the category tree dialog; the combo is refilled first so a category
            // created in the tree is present before it is selected.
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cmbFenLei, ref goodFenLeiArray, project.ProjectCode);
                // Expects text with at least two parts separated by '|', and the second part is
                // the display name set on the combo; fewer parts throw and are shown and logged.
                string[] strs = obj.Split('|');
                cmbFenLei.Text = strs[1];
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message };
                Log.ErrorLog();
            }
        }

        private void butFenLeiSelect_Click(object sender, EventArgs e)
        {
            // The tree dialog reports the chosen category through TransfEvent to FenLeiSelected
            // while it is still open.
            frmGoodFenLeiTreeSelect f = new frmGoodFenLeiTreeSelect();
            f.ShowInTaskbar = false;
            f.SetProjectInfo(project);
            f.SetUserInfo(user);
            f.TransfEvent += FenLeiSelected;
            f.ShowDialog();
        }

        //文本事件改变
        private void txtGoodCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Filters on gCode, the goods code, in the same way as the other text boxes.
                string strCode = TUtil.ReplaceSQLSpecialChar(txtGoodCode.Text.Trim());
                if (dtGoods != null)
                {
                    if (dtGoods.Rows.Count > 0)
                    {
                        DataRow[] drs = dtGoods.Select("gCode like '%" + strCode + "%'");
                        DataTable dt = dtGoods.Clone();
                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }
                        dgvGoods.DataSource = dt;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage gmanage = new TGoodsManage();
                    // With no list loaded, the database is queried by code instead, and the result
                    // is bound without becoming dtGoods.
                    DataTable dt = gmanage.GetGoodsDataByCodeForPlanRukuForSelectForDGV(project.ProjectCode, strCode);
                    if (!hasPrice)
                        dt.Columns.RemoveAt(7);
                    dgvGoods.DataSource = dt;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog Log = new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + ex.Message };
                Log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtGoodCode.Focus();
            }
        }
    }
}
