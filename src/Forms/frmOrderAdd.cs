/*
 * Fills in the goods lines of one order. The left grid lists goods that can be picked and the
 * right grid lists the lines already stored for the order. The caller passes the order, branch and
 * price flag through setInfo, and the user and project through their setters, before showing the
 * form; Load fills the header boxes and the first Activated event loads both grids.
 * Double-clicking a good either saves a line at once with the fast-add quantity or opens the
 * quantity dialog, and each add, edit or delete reloads the order grid and sets isChanged, which
 * FormClosing reads to decide whether to ask before closing.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
    public partial class frmOrderAdd : Form
    {
        /// <summary>
        /// Shared settings object, used for form layout, grid formatting and the isLoadData switch
        /// that decides whether the full goods list is loaded on first activation.
        /// </summary>
        private TConfigFile mConfig = TConfigFile.Instance;

        /// <summary>
        /// Order whose lines are edited; Load and Activated read it, so setInfo must run before the
        /// form is shown.
        /// </summary>
        private TOrder mOrder;
        /// <summary>
        /// Passed from the caller. When the user answers No to the close prompt, it decides whether
        /// every line stored under the order code is deleted (new order) or the lines are left as
        /// they are.
        /// </summary>
        private bool isNew      = true;
        private string BaseNo;
        private string BaseName;
        /// <summary>
        /// When false, the price columns are dropped from both grids before binding, and the flag
        /// is also passed on to the quantity dialog.
        /// </summary>
        protected bool HasPrice;


        /// <summary>
        /// Set after any add, edit or delete that leaves lines in the order grid. It is cleared by
        /// OK, by deleting the last line and by the close prompt, so a later close does not ask
        /// again.
        /// </summary>
        private bool isChanged = false;
        protected TUser mUser = new TUser();
        protected TProject mProject = new TProject();

        /// <summary>
        /// Category codes kept parallel to the items of uiFenLeiCB, so SelectedIndex in the combo
        /// box picks the matching code here; both are refilled together by FillGoodFenLeiComboBox.
        /// </summary>
        private ArrayList GoodFenLeiCodes = new ArrayList();

        /// <summary>
        /// Cached goods list used as the source for the text filters; it is replaced by the full,
        /// category and branch loads, and stays null until one of them runs, in which case the
        /// filters query storage instead.
        /// </summary>
        private DataTable mGoodDataTable = null;

        /// <summary>
        /// True until the first activation has loaded both grids; it stays true if that load
        /// throws, so the next activation tries again.
        /// </summary>
        private bool mIsFirstFormActivated = true;

        public frmOrderAdd()
        {
            InitializeComponent();
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls
                // double-buffered, which keeps the two large grids from flickering while they are
                // redrawn.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   // Turn on WS_EX_COMPOSITED
                return cp;
            }
        }
        /// <summary>
        /// Stores the order, its new/existing flag, the branch number used by every goods query and
        /// the branch name shown in the header, plus the price flag.
        /// </summary>
        public void setInfo(TOrder _tr, bool _isNew, string BaseNo, string BaseName, bool _HasPrice)
        {
            mOrder = _tr;
            isNew = _isNew;
            this.BaseNo = BaseNo;
            this.BaseName = BaseName;
            this.HasPrice = _HasPrice;
        }

        public void SetUserInfo(TUser user)
        {
            mUser = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            mProject = _tp;
        }

        /// <summary>
        /// Loads the full goods list for the branch into the cache and binds it. Without price
        /// rights, the column at index 8 is removed from the table itself, so later filters on the
        /// cache never see it.
        /// </summary>
        private void LoadGoodsDataForDGV(string BaseNo)
        {
            try
            {
                TGoodsManage tfm = new TGoodsManage();
                // The returned table becomes the new cache, so text filters typed afterwards
                // search the whole branch list again.
                mGoodDataTable = tfm.GetGoodsDataForXiaoshouForSelectForDGV(BaseNo);
                if (!HasPrice)
                {
                    mGoodDataTable.Columns.RemoveAt(8);
                }
                this.uiGoodDG.DataSource = mGoodDataTable;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Loads the order's stored lines and binds them to the right-hand grid; it is called after
        /// every change so the grid always shows what is in storage.
        /// </summary>
        private void LoadOrderGoods(string Code)
        {
            try
            {
                DataTable OrderGoods = GetOrderGoodsByCodeForDGV(Code);
                // Without price rights two columns go: after the first RemoveAt(8), the old column
                // 9 moves down to index 8, so the second call removes it, and the original columns
                // 8 and 9 are both dropped.
                if (!HasPrice)
                {
                    OrderGoods.Columns.RemoveAt(8);
                    OrderGoods.Columns.RemoveAt(8);
                }
                this.uiOrderGoodGD.DataSource = OrderGoods;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #region 订单明细的读写（frmOrderBAdd 换成 B 订单的类）
        /// <summary>
        /// The members in this region are the only places that touch order-line storage, so a
        /// derived form can override them to work with a different kind of line while reusing every
        /// handler below.
        /// </summary>
        protected virtual DataTable GetOrderGoodsByCodeForDGV(string Code)
        {
            return new TOrderGoodManage().GetOrderGoodsByCodeForDGV(Code);
        }

        /// <summary>
        /// Looks up one line by the value in the last column of the order grid, which Modify reads
        /// from the current row.
        /// </summary>
        protected virtual TOrderGood GetOrderGoodByCodeAndGoodCodeForDGV(string ID)
        {
            return new TOrderGoodManage().GetOrderGoodByCodeAndGoodCodeForDGV(ID);
        }

        /// <summary>
        /// Used by fast add to warn before a good that already has a line on this order is added
        /// again.
        /// </summary>
        protected virtual bool OrderGoodExists(string Code, string goodCode)
        {
            return new TOrderGoodManage().Exists(Code, goodCode);
        }

        protected virtual TOrderGood NewOrderGood()
        {
            return new TOrderGood();
        }

        /// <summary>
        /// Opens the quantity dialog for one order line and returns its result.
        /// </summary>
        protected virtual DialogResult ShowOrderAddNum(TOrder order, TOrderGood tog, bool isNew)
        {
            // The dialog gets the same project, user and price flag as this form; isNew is true
            // when it is opened from the goods grid and false when it is opened from the order
            // grid.
            frmOrderAddNum uI = new frmOrderAddNum();
            uI.ShowInTaskbar = false;
            uI.SetProjectInfo(mProject);
            uI.SetInfo(order, tog, isNew, HasPrice);
            uI.SetUserInfo(mUser);
            return uI.ShowDialog();
        }
        #endregion

        private void frmOrderAdd_Load(object sender, EventArgs e)
        {
            try
            {

                //get form's setting
                TFormUtil.SetFormSetting(this, mConfig);

                //caption
                this.Text = TConst.ProgramName + this.Text;

                // The quantity box starts at 1 and accepts 0 to 50,000,000 with three decimals; a
                // quantity of 0 is rejected later by fast add rather than by this range.
                this.uiGoodNumUD.Value = decimal.One;
                this.uiGoodNumUD.Maximum = new decimal(50000000);
                this.uiGoodNumUD.Minimum = decimal.Zero;
                // Enter triggers OK and Escape triggers Close, and both of them end in
                // FormClosing.
                this.AcceptButton = uiOKBtn;
                this.CancelButton = uiBackBtn;
                //ui display
                TFormUtil.FormatDataGridView(uiOrderGoodGD, mConfig, true);
                // Only the header is filled here; the grids are loaded in the first Activated
                // event, so this form is visible behind the loading screen while the data arrives.
                TFormUtil.FormatDataGridView(uiGoodDG, mConfig, false);

                uiOCodeTB.Text = mOrder.OCode;
                uiODateTB.Text = mOrder.ODate;
                uiCustomerTB.Text = mOrder.CustomerName;
                uiCusBaseNameTB.Text = BaseName;
                // Filling the header must not count as a change, so the flag is reset after it.
                isChanged = false;

                TFormUtil.FillGoodFenLeiComboBox(uiFenLeiCB, ref GoodFenLeiCodes, mProject.ProjectCode);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }


        /// <summary>
        /// Whenever the form loses activation it brings itself forward and takes activation back,
        /// which keeps it on top of the other windows of the application while it is open.
        /// </summary>
        private void frmOrderAdd_Deactivate(object sender, EventArgs e)
        {
            this.BringToFront();
            this.Activate();
        }
        private void frmOrderAdd_Activated(object sender, EventArgs e)
        {
            try
            {
                // Load runs before the form is shown, so the data load waits for the first
                // activation; the flag stops later activations, including those forced by
                // Deactivate, from reloading.
                if (mIsFirstFormActivated)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    // When the setting is not Yes, the goods grid starts empty and the cache stays
                    // null until a reload button is used; the text filters then query storage
                    // directly.
                    if (mConfig.isLoadData == TConst.Yes)
                    {
                        LoadGoodsDataForDGV(BaseNo);
                    }

                    LoadOrderGoods(mOrder.OCode);

                    mIsFirstFormActivated = false;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = uiOCodeTB.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                // The loading screen is closed on every activation, whether or not it was shown;
                // when CloseForm reports OK, this form is brought forward again so it is not left
                // behind the closed screen.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    //bring to front again
                    this.BringToFront();
                    this.Activate();
                }
            }
        }

        private void uiOKBtn_Click(object sender, EventArgs e)
        {
            // Clearing isChanged first means the Close call below passes straight through
            // FormClosing without the save prompt.
            isChanged = false;
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void frmOrderAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled by default, and each branch below allows it explicitly; every
            // path that closes sets DialogResult to OK.
            e.Cancel = true;
            // With no lines in the grid, or no change since the last save point, the form closes
            // without asking.
            if (uiOrderGoodGD.Rows.Count > 0)
            {
                //check changed
                if (isChanged)
                {
                    // Yes keeps the stored lines, No discards them for a new order, and Cancel
                    // keeps the form open.
                    DialogResult dr = TMsgBox.showAskYesNoCancelTip(TConst.Msg_CloseFormCheck);
                    if (dr == DialogResult.Yes)
                    {
                        isChanged = false;
                        this.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else if (dr == DialogResult.No)
                    {
                        //remove order goods.
                        TOrderGood tog = new TOrderGood();
                        tog.OCode = mOrder.OCode;

                        // Lines are written to storage as soon as they are added, so for a new
                        // order No removes every line stored under its order code; if that delete
                        // fails, the form stays open.
                        if (isNew)
                        {
                            try
                            {
                                tog.DeleteOnlyOrderCode();

                                isChanged = false;
                                this.DialogResult = DialogResult.OK;
                                e.Cancel = false;
                            }
                            catch (Exception x)
                            {
                                TMsgBox.showError(x.Message);

                                TLog tl = new TLog(TConst.LogFileName);
                                tl.PageName = this.Text;
                                tl.Message = uiOCodeTB.Text + x.Message;
                                tl.ErrorLog();

                                e.Cancel = true;
                            }
                        }
                        else
                        {
                            // For an existing order No closes without deleting anything, so lines
                            // changed in this session remain stored.
                            isChanged = false;
                            this.DialogResult = DialogResult.OK;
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
                    this.DialogResult = DialogResult.OK;
                    e.Cancel = false;
                }
            }
            else
            {
                this.DialogResult = DialogResult.OK;
                e.Cancel = false;
            }
        }

        //fill content into from then show
        private void uiGoodAddBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string fid = "Fms_GoodsAdd";
                string FormName = TUserPagesManage.getPageName(fid);

                // The new-good form opens only if the user type holds the right for that page;
                // otherwise a message naming the page is shown.
                if (!TUserRightsManage.HasRight(mUser.usertype, fid))
                {
                    TMsgBox.showMsg(TConst.NoAuthStr1 + FormName + TConst.NoAuthStr2);
                    return;
                }

                frmGoodsAdd uI = new frmGoodsAdd();
                uI.ShowInTaskbar = false;
                uI.SetProjectInfo(mProject);
                uI.SetInfo(null);
                uI.SetUserInfo(mUser);
                // After a good is saved, the branch goods list is reloaded so the new good can be
                // picked, which also replaces any filtered view.
                if (uI.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    //reload goods data
                    LoadGoodsDataForDGV(BaseNo);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        //close form
        private void uiBackBtn_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void uiGoodRemoveBtn_Click(object sender, EventArgs e)
        {
            // Deletes every selected line in one transaction, so when any delete fails all of them
            // are rolled back and the grid keeps its rows.
            if (uiOrderGoodGD.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip(TConst.Msg_DelRecord) == DialogResult.Yes)
                {
                    try
                    {
                        //1、remember
                        int row = uiOrderGoodGD.CurrentRow.Index;

                        TDBTransation.BeginTransation();

                        //2、do delete
                        for (int i = 0; i < uiOrderGoodGD.SelectedRows.Count; i++)
                        {
                            TOrderGood tr = new TOrderGood();
                            // Each line is identified by the value in the last column of the
                            // selected row, which is assigned to OGuid before the delete.
                            tr.OGuid = TFormUtil.GetDGVRowLastColumnValue(i, uiOrderGoodGD, uiOrderGoodGD.SelectedRows);

                            tr.Delete();
                        }

                        TDBTransation.CommitTransation();

                        //3、reload
                        LoadOrderGoods(mOrder.OCode);

                        //4、remark
                        if (uiOrderGoodGD.Rows.Count > 0)
                        {
                            // If the old index still exists, that row is selected; otherwise the
                            // index steps back one and is clamped. Example: five lines with the
                            // last one (index 4) deleted leaves four lines, so index 4 is out of
                            // range and row 3 is selected.
                            if (row >= 0 && row < uiOrderGoodGD.Rows.Count)
                            {
                                uiOrderGoodGD.Rows[row].Selected = true;
                                uiOrderGoodGD.CurrentCell = uiOrderGoodGD.Rows[row].Cells[0];
                            }
                            else
                            {
                                row -= 1;
                                if (row < 0)
                                {
                                    row = 0;
                                }
                                if (row >= uiOrderGoodGD.Rows.Count)
                                {
                                    row = uiOrderGoodGD.Rows.Count - 1;
                                }

                                uiOrderGoodGD.Rows[row].Selected = true;
                                uiOrderGoodGD.CurrentCell = uiOrderGoodGD.Rows[row].Cells[0];
                            }
                            isChanged = true;
                        }
                        else
                        {
                            // With no lines left, a close will not prompt, since FormClosing
                            // closes straight away when the grid is empty.
                            isChanged = false;
                        }
                    }
                    catch (Exception x)
                    {
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(x.Message);

                        TLog tl = new TLog(TConst.LogFileName);
                        tl.PageName = this.Text;
                        tl.Message = uiOCodeTB.Text + x.Message;
                        tl.ErrorLog();
                    }
                }
            }
        }

        /// <summary>
        /// Runs after each binding of the goods grid. Each column is sized to its content and the
        /// widths are summed; if the sum is wider than the grid, for example 700 pixels against a
        /// 560-pixel grid, columns keep their content widths and the grid scrolls, otherwise they
        /// are stretched to fill it.
        /// </summary>
        private void uiGoodDB_BindingContextChanged(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int width = 0;
            //let all column's width fit content.
            for (int i = 0; i < uiGoodDG.Columns.Count; i++)
            {
                uiGoodDG.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += uiGoodDG.Columns[i].Width;
            }
            //fill only if sum of width fits the container's width.
            if (width > uiGoodDG.Size.Width)
            {
                uiGoodDG.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                uiGoodDG.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        //reload goods data in datagridview
        private void uiShuaXinBtn_Click(object sender, EventArgs e)
        {
            // Reloads the full branch list and makes it the cache again, so any category, branch
            // or text filter is dropped.
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                //reload goods data
                LoadGoodsDataForDGV(BaseNo);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = uiOCodeTB.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Runs on a double-click in the goods grid. The good code is read from the first cell of
        /// the current row and the good is looked up again, so a good deleted since the list was
        /// loaded is reported instead of being added.
        /// </summary>
        private void uiGoodAddNumBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (uiGoodDG.Rows.Count > 0)
                {
                    TOrderGood tog = NewOrderGood();

                    //基本信息
                    tog.OCode = mOrder.OCode;
                    tog.OGoodDate = uiODateTB.Text;
                    tog.OGoodCode = uiGoodDG.Rows[uiGoodDG.CurrentRow.Index].Cells[0].Value.ToString();

                    TGoodsManage tfm = new TGoodsManage();
                    TGood good = TGoodsManage.GetGoodData(tog.OGoodCode);
                    
                    if (good == null)
                    {
                        TMsgBox.showMsg(TConst.GoodQueDleMsg);
                        return;
                    }

                    // The line copies its descriptive fields, unit, weight, size and sell price
                    // from the good itself rather than from the grid, so hidden price columns do
                    // not affect the price stored on the line.
                    tog.OIsBOM = good.gHasAttach;
                    tog.GoodHuoHao = good.gTiaoMa;
                    tog.GoodName = good.gName;
                    tog.GoodType = good.gType;
                    tog.GoodGuiGe = good.gLeiBie;
                    tog.GoodColor = good.gColor;
                    tog.GoodDanWei = good.gDanWei;
                    tog.OGoodPrice = good.gSellPrice;
                    tog.OGoodMemo = "";
                    tog.OGoodWeight = good.gWeight;
                    tog.GoodWeightDanWei = good.gWeightDanWei;
                    tog.OGoodSize = good.gSize;
                    tog.GoodSizeDanWei = good.gSizeDanWei;
                    tog.OUpdateDate = TDate.getNowDateTime();
                    tog.OUpdateUser = mUser.username;
                    tog.ProjectCode = mProject.ProjectCode;
                    tog.OGoodIsOk = TConst.GoodIsOk;

                    // Fast add saves the line directly with the quantity from the box; otherwise
                    // the quantity dialog is opened with this prefilled line.
                    if (uiFastAddCB.Checked)
                    {
                        tog.OGoodMemo = "";

                        //数量
                        tog.OGoodNum = uiGoodNumUD.Value;

                        decimal i = tog.OGoodNum;
                        decimal p = tog.OGoodPrice;

                        // The total is quantity times sell price, for example 2.5 × 12.00 =
                        // 30.000; it is computed before the zero check, but nothing is saved when
                        // the quantity is 0.
                        decimal zongJia = i * p;

                        //总价
                        tog.OGoodZongJia = zongJia;

                        if (i == decimal.Zero)
                        {
                            TMsgBox.showMsg(TConst.IsSureHasGoodNum);
                            return;
                        }

                        //check if exist;if exist then query;
                        if (OrderGoodExists(tog.OCode, tog.OGoodCode))
                        {
                            // If this good already has a line on the order, the user is asked
                            // first; Yes goes on to Add, and any other answer stops without
                            // saving.
                            if (TMsgBox.showAskTip(TConst.ExistGoodInfoMsg)
                                == DialogResult.Yes)
                            {
                                //pass
                            }
                            else
                            {
                                return;
                            }
                        }

                        //save;
                        tog.Add();

                        //refresh;
                        LoadOrderGoods(tog.OCode);

                        //show changes
                        isChanged = true;

                        //locate
                        TFormUtil.SetTheLocation(tog.OGoodCode, uiOrderGoodGD, 0);
                    }
                    else
                    {
                        if (ShowOrderAddNum(mOrder, tog, true) == DialogResult.OK)
                        {
                            //refresh;
                            LoadOrderGoods(mOrder.OCode);


                            //show changes
                            isChanged = true;

                            //locate
                            TFormUtil.SetTheLocation(tog.OGoodCode, uiOrderGoodGD, 0);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = uiOCodeTB.Text + ex.Message;
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// A double-click on an order line has the same effect as the Edit button.
        /// </summary>
        private void uiOrderGoodGD_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            uiGoodModifyBtn_Click(sender, e);
        }

        //edit the selected order good
        private void uiGoodModifyBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (uiOrderGoodGD.Rows.Count > 0)
                {
                    // A minimal order carrying only the code and date from the header is passed to
                    // the dialog.
                    TOrder order = new TOrder();
                    order.OCode = uiOCodeTB.Text;
                    order.ODate = uiODateTB.Text;

                    // The line is fetched again from storage using the last-column value of the
                    // current row; null means it no longer exists.
                    TOrderGood tog = GetOrderGoodByCodeAndGoodCodeForDGV(TFormUtil.GetDGVRowLastColumnValue(uiOrderGoodGD.CurrentRow.Index, uiOrderGoodGD));

                    if (tog == null)
                    {
                        TMsgBox.showMsg(TConst.GoodQueDleMsg);
                        return;
                    }

                    tog.OCode = uiOCodeTB.Text;
                    // The good code is taken from the first cell of the grid row and not from the
                    // fetched line.
                    tog.OGoodCode = uiOrderGoodGD.Rows[uiOrderGoodGD.CurrentRow.Index].Cells[0].Value.ToString();
                    tog.ProjectCode = mProject.ProjectCode;

                    DialogResult dr = ShowOrderAddNum(order, tog, false);

                    //remember
                    int row = uiOrderGoodGD.CurrentRow.Index;

                    if (dr == DialogResult.OK)
                    {
                        //refresh;
                        LoadOrderGoods(uiOCodeTB.Text);

                        //show changes
                        isChanged = true;

                        //locate
                        if (row >= 0 && row < uiOrderGoodGD.Rows.Count)
                        {
                            uiOrderGoodGD.Rows[row].Selected = true;
                            uiOrderGoodGD.CurrentCell = uiOrderGoodGD.Rows[row].Cells[0];
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        //筛选
        private void uiGoodDisQueRenBtn_Click(object sender, EventArgs e)
        {
            // Runs on every text change in the item-number box. The escaped text is used in a
            // DataTable LIKE expression, so typing A1 gives gTiaoMa like '%A1%', and an empty box
            // gives '%%', which matches any text value.
            try
            {
                string C = TUtil.ReplaceSQLSpecialChar(uiGoodDisTiaoMaTB.Text.Trim());
                if (mGoodDataTable != null)
                {
                    // A cache with zero rows leaves the grid as it is.
                    if (mGoodDataTable.Rows.Count > 0)
                    {
                        DataRow[] drs = mGoodDataTable.Select("gTiaoMa like '%" + C + "%'");

                        // Clone copies only the schema, and ImportRow adds the matching rows, so
                        // the cache is never changed and each keystroke filters the full cached
                        // list, not the previous result.
                        DataTable dt = mGoodDataTable.Clone();

                        for(int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }

                        uiGoodDG.DataSource = dt;
                    }
                }
                else
                {
                    // With no cache, the search is sent to storage for this branch and its result
                    // is bound directly.
                    TLoadingHelper.ShowLoadingScreen();

                    //reload goods data
                    TGoodsManage tfm = new TGoodsManage();
                    DataTable mGoodDataTable = tfm.GetGoodsDataByHuoHaoForXiaoshouForSelectForDGV(BaseNo, C);
                    if (!HasPrice)
                    {
                        mGoodDataTable.Columns.RemoveAt(8);
                    }
                    this.uiGoodDG.DataSource = mGoodDataTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = uiOCodeTB.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();

                // Focus is put back on the box after the loading screen closes so typing can go
                // on.
                uiGoodDisTiaoMaTB.Focus();
            }
        }

        //筛选
        private void uiGoodDisNameBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the item-number filter, matched on the gName column.
                string N = TUtil.ReplaceSQLSpecialChar(uiGoodDisNameTB.Text.Trim());
                if (mGoodDataTable != null)
                {
                    if (mGoodDataTable.Rows.Count > 0)
                    {
                        DataRow[] drs = mGoodDataTable.Select("gName like '%" + N + "%'");

                        DataTable dt = mGoodDataTable.Clone();

                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }

                        uiGoodDG.DataSource = dt;
                    }
                }
                else
                {
                    
                    TLoadingHelper.ShowLoadingScreen();

                    //reload goods data
                    TGoodsManage tfm = new TGoodsManage();
                    DataTable mGoodDataTable = tfm.GetGoodsDataForXiaoshouForSelectForDGV(BaseNo, N);
                    if (!HasPrice)
                    {
                        mGoodDataTable.Columns.RemoveAt(8);
                    }
                    this.uiGoodDG.DataSource = mGoodDataTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = uiOCodeTB.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                uiGoodDisNameTB.Focus();
            }
        }

        //筛选
        private void uiGoodDisSizeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the item-number filter, matched on the gLeiBie column.
                string G = TUtil.ReplaceSQLSpecialChar(uiGoodDisSizeTB.Text.Trim());
                if (mGoodDataTable != null)
                {
                    if (mGoodDataTable.Rows.Count > 0)
                    {
                        DataRow[] drs = mGoodDataTable.Select("gLeiBie like '%" + G + "%'");

                        DataTable dt = mGoodDataTable.Clone();

                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }

                        uiGoodDG.DataSource = dt;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();

                    //reload goods data
                    TGoodsManage tfm = new TGoodsManage();
                    DataTable mGoodDataTable = tfm.GetGoodsDataByTiaoMaForXiaoshouForSelectForDGV(BaseNo, G);
                    if (!HasPrice)
                    {
                        mGoodDataTable.Columns.RemoveAt(8);
                    }
                    this.uiGoodDG.DataSource = mGoodDataTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = uiOCodeTB.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                uiGoodDisSizeTB.Focus();
            }
        }

        /// <summary>
        /// Writes the 1-based row number into the row header, so row index 0 shows 1; the designer
        /// attaches this handler to the goods grid.
        /// </summary>
        private void uiOrderGoodGD_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// Same numbering for the grid it is attached to, which in the designer is the order-lines
        /// grid.
        /// </summary>
        private void uiGoodDG_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// Callback from the category tree dialog. The combo box and code list are refilled, then
        /// the part after the first '|' becomes the shown text, so a value such as X|Y selects the
        /// item shown as Y. A value without '|' throws and is reported through the catch.
        /// </summary>
        private void SetFenLeiString(string s)
        {
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(uiFenLeiCB, ref GoodFenLeiCodes, mProject.ProjectCode);

                string[] ss = s.Split(new char[] { '|' });
                uiFenLeiCB.Text = ss[1];
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// The dialog reports its choice only through TransfEvent, which calls SetFenLeiString; the
        /// dialog's own result is not used.
        /// </summary>
        private void uiFenLeiXuanZeBtn_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect uI = new frmGoodFenLeiTreeSelect();
            uI.ShowInTaskbar = false;
            uI.SetProjectInfo(mProject);
            uI.SetUserInfo(mUser);
            uI.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(SetFenLeiString);
            uI.ShowDialog();
        }

        private void uiFenLeiAddBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // With no categories loaded there is nothing to filter by, so a message is shown
                // instead.
                if (uiFenLeiCB.Items.Count <= 0)
                {
                    TMsgBox.showMsg(TConst.SelectError7);
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();

                //reload goods data
                TGoodsManage tfm = new TGoodsManage();
                // The code is taken from the parallel list at the combo's SelectedIndex. The
                // result replaces the cache, so text filters typed afterwards search only this
                // category.
                mGoodDataTable = tfm.GetGoodsDataByFenLeiForXiaoshouForSelectForDGV(BaseNo, GoodFenLeiCodes[uiFenLeiCB.SelectedIndex].ToString());
                if (!HasPrice)
                {
                    mGoodDataTable.Columns.RemoveAt(8);
                }

                this.uiGoodDG.DataSource = mGoodDataTable;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = uiOCodeTB.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void uiGoodRefreshBtn_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();

                //reload goods data
                TGoodsManage tfm = new TGoodsManage();
                // BaseNo is passed for both arguments, and the result replaces the cache so later
                // text filters search only these goods.
                mGoodDataTable = tfm.GetGoodsDataBySuoShuBaseNoForXiaoshouForSelectForDGV(BaseNo, BaseNo);
                if (!HasPrice)
                {
                    mGoodDataTable.Columns.RemoveAt(8);
                }
                this.uiGoodDG.DataSource = mGoodDataTable;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = uiOCodeTB.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void uiGoodCodeBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Same flow as the other text filters, matched on the gCode column.
                string N = TUtil.ReplaceSQLSpecialChar(uiGoodCodeTB.Text.Trim());

                // Unlike the other filters, an empty box returns at once, so clearing it leaves
                // the grid as it was.
                if (N == "")
                {
                    return;
                }

                if (mGoodDataTable != null)
                {
                    if (mGoodDataTable.Rows.Count > 0)
                    {
                        DataRow[] drs = mGoodDataTable.Select("gCode like '%" + N + "%'");

                        DataTable dt = mGoodDataTable.Clone();

                        for (int i = 0; i < drs.Length; i++)
                        {
                            dt.ImportRow(drs[i]);
                        }

                        uiGoodDG.DataSource = dt;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();

                    //reload goods data
                    TGoodsManage tfm = new TGoodsManage();
                    DataTable mGoodDataTable = tfm.GetGoodsDataByCodeForXiaoshouForSelectForDGV(BaseNo, N);
                    if (!HasPrice)
                    {
                        mGoodDataTable.Columns.RemoveAt(8);
                    }
                    this.uiGoodDG.DataSource = mGoodDataTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = uiOCodeTB.Text + ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                uiGoodCodeTB.Focus();
            }
        }
    }
}
