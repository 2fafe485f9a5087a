/*
 * Runs a window for adding and editing the goods lines of one WT-out order, with a goods list on
 * the left (dgv) and the order's lines on the right (dgvWTIn). The caller must call SetUserInfo,
 * SetProjectInfo and setInfo before showing it, because loadForm dereferences tx and the handlers
 * use tx, tp and hasPrice. Goods are loaded into the shared DT table, and four text-changed search
 * handlers then filter it in memory. Double-clicking a goods row adds a line, either directly from
 * the quick-add quantity or through the frmWNChukuAddNum dialog, and then reloads dgvWTIn. A
 * floating pBottom panel edits one line's quantity in place, and isStatusChanged decides whether
 * closing asks to keep or delete the order's lines.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using System.Drawing;

namespace JXC.Forms
{
    public partial class frmWNChukuAdd : Form
    {
        /// <summary>
        /// Shared configuration instance; it supplies the panel colours and the isLoadData switch
        /// that is read on first activation.
        /// </summary>
        TConfigFile cfgFile;

        #region 变量定义

        /// <summary>
        /// 是否修改过表单数据
        /// </summary>
        bool isStatusChanged = false;
        /// <summary>
        /// Replaced by SetUserInfo; its username is stamped on every line added or updated here.
        /// </summary>
        TUser user;
        /// <summary>
        /// Replaced by SetProjectInfo; its ProjectCode filters the FenLei list and is copied onto
        /// new lines.
        /// </summary>
        TProject tp;
        /// <summary>
        /// Order header set through setInfo. loadForm reads it without a null check, so setInfo
        /// must run before the form loads. xCode keys the order's lines, and xBaseNo is passed to
        /// the goods queries.
        /// </summary>
        TWTOut tx;
        /// <summary>
        /// Shown in tbCustomerName and copied as CustomerName into the header that is passed to the
        /// edit dialog.
        /// </summary>
        string nstrCustomerName;
        /// <summary>
        /// Filled by ref together with cbFenLei, so index i of this list belongs to combo item i;
        /// btnFindByFL_Click relies on that pairing.
        /// </summary>
        ArrayList goodFenLeiList;
        /// <summary>
        /// Last full goods table loaded by LoadGood, btnFindByFL_Click or btnFindByCusBaseNo_Click.
        /// While it is null, the search handlers query the database instead of filtering, and their
        /// results are never stored here.
        /// </summary>
        DataTable DT;
        /// <summary>
        /// Mouse position inside pBottom at the moment the left button went down; it is used as the
        /// drag anchor.
        /// </summary>
        private Point mPoint;
        bool mouseIsDown;
        /// <summary>
        /// One-shot flag: the first Activated event loads both grids and then clears it, so later
        /// activations do not reload.
        /// </summary>
        bool IsLoadDataWhenFormLoad = true;

        /// <summary>
        /// When false, the column at index 8 of each goods table is removed before binding, as are
        /// the columns at 8 and 9 of the order lines table, and btnUpdateNum_Click does not write
        /// cell 9.
        /// </summary>
        bool hasPrice;

        #endregion

        #region 自定义函数

        /// <summary>
        /// Only creates defaults; the real user, project and order arrive afterwards through the
        /// setters.
        /// </summary>
        public frmWNChukuAdd()
        {
            InitializeComponent();
            cfgFile = TConfigFile.Instance;
            user = new TUser();
            tp = new TProject();
            goodFenLeiList = new ArrayList();
            IsLoadDataWhenFormLoad = true;
            
        }

        /// <summary>
        /// 由主窗体传过来的当前帐户信息，以便确认操作
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }

        /// <summary>
        /// _HasPrice is kept for the life of the form and decides column removal in every load and
        /// search method.
        /// </summary>
        public void setInfo(TWTOut _tr, string BaseName,bool _HasPrice)
        {
            tx = _tr;
            nstrCustomerName = BaseName;
            hasPrice = _HasPrice;
        }

        /// <summary>
        /// Rebinds dgv to a fresh goods table and also stores it in DT, so later text searches
        /// filter this result. Exceptions are rethrown for the caller to report.
        /// </summary>
        private void LoadGood(String HuoHao)
        {
            try
            {
                TGoodsManage say = new TGoodsManage();
                DT = say.GetGoodsDataForWTForSelectForDGV(HuoHao);
                if (!hasPrice)
                {
                    // Drops the column at index 8 before binding, so it never reaches the grid.
                    DT.Columns.RemoveAt(8);
                }
                dgv.DataSource = DT;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Reloads dgvWTIn with the stored lines of the order whose code is given. It is called
        /// after every add, edit and delete, so the grid shows what was saved.
        /// </summary>
        private void LoadGoodsInWTOut(String Code)
        {
            try
            {
                TWTOutGoodManage fay = new TWTOutGoodManage();

                DataTable dt = fay.GetWTOutGoodByCodeForDGV(Code, false);
                if (!hasPrice)
                {
                    // Removing index 8 twice takes out the two adjacent columns that were
                    // originally at 8 and 9, because the second one shifts down into index 8 after
                    // the first removal. Column 7 is untouched, which is why quantity can still be
                    // read from Cells[7].
                    dt.Columns.RemoveAt(8);
                    dt.Columns.RemoveAt(8);
                }
                dgvWTIn.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion

        /// <summary>
        /// 重写CreatePatams方法，防止窗体闪烁
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Builds on the base parameters and ORs in the WS_EX_COMPOSITED bit (0x02000000),
                // which makes Windows paint the form and its children double-buffered. The OR
                // keeps the existing style bits.
                CreateParams cp = base.CreateParams;
                cp.ExStyle = cp.ExStyle | 0x02000000;
                return cp;
            }
        }


        /// <summary>
        /// Runs on Load. It applies the saved form settings, picks the mode from tx.xTuihuoMark,
        /// and fills the read-only header boxes and the FenLei combo. Grid data is not loaded here
        /// but on the first Activated event. Any exception is shown and logged, and the form stays
        /// open.
        /// </summary>
        private void loadForm(object sender, EventArgs e)
        {
            try
            {
                //程序窗体大小
                TFormUtil.SetFormSetting(this, cfgFile);
                // BGColor holds an ARGB integer as text; a value that does not parse throws and
                // lands in the catch below. btnUpdateNum_Click toggles between this colour and
                // BGColorT.
                this.pBottom.BackColor = Color.FromArgb(int.Parse(cfgFile.BGColor));

                // In return mode the in-place quantity editor accepts only -100000000 to 0;
                // otherwise it accepts 0 to 100000000. The sign of an edited quantity therefore
                // follows the order type.
                if (tx.xTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + "――销售退货(增减确认)";
                    nudNum.Maximum = 0;
                    nudNum.Minimum = -100000000;
                }
                else
                {
                    this.Text = TConst.ProgramName + "――销售出库(增加确认)";
                    nudNum.Maximum = 100000000;
                    nudNum.Minimum = 0;
                }
                // The quick-add quantity is never negative; the double-click handler applies the
                // minus sign itself for return orders.
                nudXNum.Value = 1;
                nudXNum.Maximum= 50000000;
                nudXNum.Minimum = 0;

                //默认按钮和退出按钮   //如果当前页面不是当前窗体，回车返回焦点
                this.AcceptButton = btnExit;
                // Enter presses btnExit and Esc presses btnCancel. dgvWTIn_CurrentCellChanged
                // later moves AcceptButton to btnUpdateNum while the edit panel is showing.
                this.CancelButton = btnCancel;
                //表的默认格式
                TFormUtil.FormatDataGridView(dgv, cfgFile, false);
                // The two grids are formatted with different final arguments: false for the goods
                // list and true for the order lines.
                TFormUtil.FormatDataGridView(dgvWTIn, cfgFile, true);

                //固定数据
                tbCode.Text = tx.xCode;
                tbDate.Text = tx.xDate;
                tbCustomerName.Text = nstrCustomerName;
                // The box for the customer code shows tx.CustomerName, while tbCustomerName shows
                // the name passed to setInfo.
                tbCustomerCode.Text = tx.CustomerName; ;

                //设置分类菜单
                TFormUtil.FillGoodFenLeiComboBox(cbFenLei, ref goodFenLeiList,tp.ProjectCode);

                // Filling the controls above does not count as a user change, so the close prompt
                // starts disarmed.
                isStatusChanged = false;

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
                return;
            }
        }

        /// <summary>
        /// Adds the double-clicked goods row to the order. Cell 0 of the current row is the goods
        /// code; the good is reloaded with tx.xBaseNo and its fields are copied onto a new line.
        /// With tkbMinus checked, the line is written at once using nudXNum. Otherwise
        /// frmWNChukuAddNum opens in add mode (third argument true) to collect the details. Every
        /// successful path reloads dgvWTIn and selects the new good.
        /// </summary>
        private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {
                if (dgv.Rows.Count > 0)
                {
                    TWTOutGood tx_WTOutGood = new TWTOutGood();
                    tx_WTOutGood.xCode = tx.xCode;
                    tx_WTOutGood.xGoodDate = tbDate.Text;
                    tx_WTOutGood.xGoodCode = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

                    TGood gx = TGoodsManage.GetGoodData(tx_WTOutGood.xGoodCode, tx.xBaseNo);
                    // A good that can no longer be found stops the add with a message, and nothing
                    // is written.
                    if (gx == null)
                    {
                        TMsgBox.showMsg(TConst.LostData);
                        return;
                    }
                    tx_WTOutGood.GoodHuoHao = gx.gTiaoMa;
                    tx_WTOutGood.GoodName = gx.gName;
                    tx_WTOutGood.GoodType = gx.gType;
                    tx_WTOutGood.GoodGuiGe = gx.gLeiBie;
                    tx_WTOutGood.GoodDanWei = gx.gDanWei;
                    tx_WTOutGood.xGoodNum = gx.gCurrentNum;
                    tx_WTOutGood.xGoodSellPrice = gx.gWaiPeiBi;
                    tx_WTOutGood.xGoodMemo = gx.gMemo;
                    tx_WTOutGood.GoodColor = gx.gColor;
                    tx_WTOutGood.xGoodWeight = gx.gWeight;
                    tx_WTOutGood.GoodWeightDanWei = gx.gWeightDanWei;
                    tx_WTOutGood.xGoodSize = gx.gSize;
                    tx_WTOutGood.GoodSizeDanWei = gx.gSizeDanWei;
                    tx_WTOutGood.UpdateDate = TDate.getNowDateTime();
                    tx_WTOutGood.UpdateUser = user.username;
                    tx_WTOutGood.ProjectCode = tp.ProjectCode;
                    // Rate starts at 1, the same factor btnUpdateNum_Click uses when it recomputes
                    // the total.
                    tx_WTOutGood.Rate = 1;


                    // At this point xGoodNum still holds the stock count copied from the good; it
                    // is overwritten with the ordered quantity before saving.
                    decimal num_b = tx_WTOutGood.xGoodNum;//库存数
                    // Quick-add path: the quantity comes from nudXNum and no dialog is shown.
                    if (tkbMinus.Checked)
                    {
                        if (tx.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            // Projected stock after the sale. Example: stock 3 with a quick
                            // quantity of 5 gives -2, so the user must confirm before the line is
                            // added; answering No adds nothing.
                            num_b = num_b - nudXNum.Value;
                            if (num_b < 0)
                            {
                                if (TMsgBox.showAskTip(TConst.IsOutMuchGood) == DialogResult.Yes)
                                {
                                    tx_WTOutGood.xGoodIsXiaoshou = TConst.isWN;
                                    tx_WTOutGood.xGoodIsOk = TConst.GoodIsNotOk;
                                    tx_WTOutGood.xGoodNum = nudXNum.Value;
                                    decimal price = nudXNum.Value * tx_WTOutGood.xGoodSellPrice;
                                    tx_WTOutGood.xGoodZongJia = price;
                                    tx_WTOutGood.xGoodMemo = "";
                                    //商品数量
                                    decimal xGoodNum = tx_WTOutGood.xGoodNum;
                                    // nudXNum allows 0, so a zero quantity is caught here and
                                    // nothing is written.
                                    if (xGoodNum == 0)
                                    {
                                        TMsgBox.showMsg(TConst.IsSureHasGoodNum);
                                        return;
                                    }
                                    tx_WTOutGood.xGoodNum = xGoodNum;

                                    TWTOutGoodManage zka = new TWTOutGoodManage();
                                    // If this good is already on the order, the user is asked
                                    // again, and only Yes continues to Add.
                                    if (zka.Exists(tx_WTOutGood.xCode, tx_WTOutGood.xGoodCode))
                                    {
                                        if (TMsgBox.showAskTip(TConst.GoodIsIn) != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    tx_WTOutGood.Add();
                                    LoadGoodsInWTOut(tx.xCode);
                                    isStatusChanged = true;
                                    // Moves the selection in dgvWTIn to the row whose column 0
                                    // matches the new good code.
                                    TFormUtil.SetTheLocation(tx_WTOutGood.xGoodCode, dgvWTIn, 0);
                                }
                            }
                            else
                            {
                                tx_WTOutGood.xGoodIsXiaoshou = TConst.isWN;
                                tx_WTOutGood.xGoodIsOk = TConst.GoodIsNotOk;
                                tx_WTOutGood.xGoodNum = nudXNum.Value;
                                decimal price = nudXNum.Value * tx_WTOutGood.xGoodSellPrice;
                                tx_WTOutGood.xGoodZongJia = price;
                                tx_WTOutGood.xGoodMemo = "";
                                //商品数量
                                decimal xGoodNum = tx_WTOutGood.xGoodNum;
                                if (xGoodNum == 0)
                                {
                                    TMsgBox.showMsg(TConst.IsSureHasGoodNum);
                                    return;
                                }

                                tx_WTOutGood.xGoodNum = xGoodNum;

                                TWTOutGoodManage zka = new TWTOutGoodManage();
                                if (zka.Exists(tx_WTOutGood.xCode, tx_WTOutGood.xGoodCode))
                                {
                                    if (TMsgBox.showAskTip(TConst.GoodIsIn) != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                tx_WTOutGood.Add();
                                LoadGoodsInWTOut(tx.xCode);
                                isStatusChanged = true;
                                TFormUtil.SetTheLocation(tx_WTOutGood.xGoodCode, dgvWTIn, 0);

                            }
                        }
                        else
                        {
                            // Return order: the line is stored with a negative quantity and total,
                            // and its memo is set to TConst.GoodIsTuiHuoEd. Example: quantity 2 at
                            // price 10 is saved as -2 with a total of -20.
                            tx_WTOutGood.xGoodIsXiaoshou = TConst.isWN;
                            tx_WTOutGood.xGoodIsOk = TConst.GoodIsNotOk;
                            tx_WTOutGood.xGoodNum = nudXNum.Value;
                            decimal price = nudXNum.Value * tx_WTOutGood.xGoodSellPrice;
                            price = 0 - price;
                            tx_WTOutGood.xGoodZongJia = price;
                            tx_WTOutGood.xGoodMemo = TConst.GoodIsTuiHuoEd;
                            //商品数量
                            decimal xGoodNum = 0 - tx_WTOutGood.xGoodNum;
                            // The zero check runs on the negated value, and a quick quantity of 0
                            // still stops here because -0 equals 0.
                            if (xGoodNum == 0)
                            {
                                TMsgBox.showMsg(TConst.IsSureHasGoodNum);
                                return;
                            }
                            tx_WTOutGood.xGoodNum = xGoodNum;

                            TWTOutGoodManage zka = new TWTOutGoodManage();
                            if (zka.Exists(tx_WTOutGood.xCode, tx_WTOutGood.xGoodCode))
                            {
                                if (TMsgBox.showAskTip(TConst.GoodIsIn) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            tx_WTOutGood.Add();
                            LoadGoodsInWTOut(tx.xCode);
                            isStatusChanged = true;
                            TFormUtil.SetTheLocation(tx_WTOutGood.xGoodCode, dgvWTIn, 0);
                        }
                    }
                    else
                    {
                        // Dialog path. For a sale, stock at or below 0 needs confirmation before
                        // the dialog opens, whereas the quick path compares stock after
                        // subtracting the quantity.
                        if (tx.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            if (num_b <= 0)
                            {
                                if (TMsgBox.showAskTip(TConst.IsOutMuchGood) == DialogResult.Yes)
                                {
                                    frmWNChukuAddNum ckan = new frmWNChukuAddNum();
                                    ckan.ShowInTaskbar = false;
                                    ckan.SetProjectInfo(tp);
                                    ckan.SetInfo(tx, tx_WTOutGood, true,hasPrice);
                                    ckan.SetUserInfo(user);
                                    if (ckan.ShowDialog() == DialogResult.OK)
                                    {
                                        // After the dialog returns OK the grid is reloaded.
                                        // isStatusChanged then follows whether the order has any
                                        // lines, and that decides whether closing will prompt.
                                        LoadGoodsInWTOut(tx.xCode);
                                        if (dgvWTIn.Rows.Count > 0)
                                        {
                                            isStatusChanged = true;
                                            TFormUtil.SetTheLocation(tx_WTOutGood.xGoodCode, dgvWTIn, 0);
                                        }
                                        else
                                        {
                                            isStatusChanged = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                frmWNChukuAddNum ckan = new frmWNChukuAddNum();
                                ckan.ShowInTaskbar = false;
                                ckan.SetProjectInfo(tp);
                                ckan.SetInfo(tx, tx_WTOutGood, true, hasPrice);
                                ckan.SetUserInfo(user);
                                if (ckan.ShowDialog() == DialogResult.OK)
                                {
                                    LoadGoodsInWTOut(tx.xCode);
                                    if (dgvWTIn.Rows.Count > 0)
                                    {
                                        isStatusChanged = true;
                                        TFormUtil.SetTheLocation(tx_WTOutGood.xGoodCode, dgvWTIn, 0);
                                    }
                                    else
                                    {
                                        isStatusChanged = false;
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Return orders open the dialog without any stock check.
                            frmWNChukuAddNum ckan = new frmWNChukuAddNum();
                            ckan.ShowInTaskbar = false;
                            ckan.SetProjectInfo(tp);
                            ckan.SetInfo(tx, tx_WTOutGood, true, hasPrice);
                            ckan.SetUserInfo(user);
                            if (ckan.ShowDialog() == DialogResult.OK)
                            {
                                LoadGoodsInWTOut(tx.xCode);
                                if (dgvWTIn.Rows.Count > 0)
                                {
                                    TFormUtil.SetTheLocation(tx_WTOutGood.xGoodCode, dgvWTIn, 0);
                                    isStatusChanged = true;
                                }
                                else
                                {
                                    isStatusChanged = false;
                                }
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in the add path is shown and then logged with the order code
                // prefixed.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = tbCode.Text + ex.Message;
                log.ErrorLog();
                return;
            }
        }

        /// <summary>
        /// The keep-or-discard prompt appears only when the order grid dgvWTIn has rows and
        /// isStatusChanged is set. Every other path closes with DialogResult OK. Yes keeps the
        /// lines, No deletes by the order code and closes, and Cancel keeps the form open.
        /// </summary>
        private void frmWNRukuAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (dgvWTIn.Rows.Count > 0)
            {
                //判断表单数据是否已经修改
                if (isStatusChanged)
                {
                    DialogResult res = TMsgBox.showAskYesNoCancelTip(TConst.IsSureExit);
                    if (res == DialogResult.Yes)
                    {
                        isStatusChanged = false;
                        this.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                        return;
                    }
                    else if (res == DialogResult.No)
                    {
                        // This local tx shadows the header field. Only the order code is copied
                        // from this.tx, and DeleteByCode removes the lines for that code.
                        TWTOutGood tx = new TWTOutGood();
                        tx.xCode = this.tx.xCode;
                        try
                        {
                            tx.DeleteByCode();
                            this.DialogResult = DialogResult.OK;
                            isStatusChanged = false;
                            e.Cancel = false;
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError(ex.Message);
                            TLog log = new TLog(TConst.LogFileName);
                            log.PageName = this.Text;
                            log.Message = tbCode.Text + ex.Message;
                            log.ErrorLog();
                            // A failed delete cancels the close, so the user can retry or keep the
                            // lines.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }
                else
                {
                    this.DialogResult = DialogResult.OK;
                    e.Cancel = false;
                    return;
                }
            }
            else {
                this.DialogResult = DialogResult.OK;
                e.Cancel = false;
            }
        }

        /// <summary>
        /// Sizes each goods column to its content, then chooses the grid mode from the total width.
        /// Example: three columns of 200 px sum to 600, which is wider than a 561 px grid, so
        /// DisplayedCells keeps natural widths and the grid scrolls. A narrower sum lets Fill
        /// stretch the columns across the grid.
        /// </summary>
        private void dgv_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int w = 0;
            for (int i = 0; i < dgv.Columns.Count; i++)
            {
                dgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                w += dgv.Columns[i].Width;
            }
            if (w > dgv.Size.Width)
            {
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }


        private void btnExit_Click(object sender, EventArgs e)
        {
            // Clearing the flag first makes FormClosing take the branch that closes with OK and no
            // prompt.
            isStatusChanged = false;
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Closing goes through FormClosing, which prompts only when lines exist and something
            // was changed.
            this.Close();
        }

        /// <summary>
        /// After a confirmation, deletes every selected line of dgvWTIn inside one database
        /// transaction. It then reloads the grid and reselects a nearby row. If a delete throws,
        /// the transaction is rolled back and the error is shown and logged.
        /// </summary>
        private void btnDelGood_Click(object sender, EventArgs e)
        {
            if (dgvWTIn.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip(TConst.IsSureDelGood) == DialogResult.Yes)
                {
                    try
                    {
                        // Row index before the delete, used to put the selection back near where
                        // it was.
                        int toPosition = dgvWTIn.CurrentRow.Index;

                        TDBTransation.BeginTransation();

                        for (int j = 0; j < dgvWTIn.SelectedRows.Count; j++)
                        {
                            TWTOutGood tx_WTOut = new TWTOutGood();
                            // The key for each delete is read from the last column, using the loop
                            // index together with the SelectedRows collection.
                            tx_WTOut.xGuid = TFormUtil.GetDGVRowLastColumnValue(j, dgvWTIn, dgvWTIn.SelectedRows);
                            tx_WTOut.Delete();
                        }

                        TDBTransation.CommitTransation();

                        LoadGoodsInWTOut(tx.xCode);
                        if (dgvWTIn.Rows.Count > 0)
                        {
                            isStatusChanged = true;
                            // Reselects the same index if it still exists, otherwise steps back
                            // one row. Example: with 5 lines, current index 4, and that line
                            // deleted, 4 lines remain and index 4 is out of range, so row 3 is
                            // selected. The clamps keep the index between 0 and Count - 1.
                            if (toPosition >= 0 && toPosition < dgvWTIn.Rows.Count)
                            {
                                //移动过去
                                dgvWTIn.Rows[toPosition].Selected = true;
                                dgvWTIn.CurrentCell = dgvWTIn.Rows[toPosition].Cells[0];
                            }
                            else
                            {
                                toPosition--;
                                if (toPosition < 0)
                                {
                                    toPosition = 0;
                                }
                                if (toPosition >= dgvWTIn.Rows.Count)
                                {
                                    toPosition = dgvWTIn.Rows.Count - 1;
                                }
                                dgvWTIn.Rows[toPosition].Selected = true;
                                dgvWTIn.CurrentCell = dgvWTIn.Rows[toPosition].Cells[0];
                            }
                        }
                        else
                        {
                            //隐藏商品修改界面
                            pBottom.Visible = false;
                            // With the grid empty, the edit panel is hidden, the flag is cleared
                            // and Enter goes back to btnExit.
                            isStatusChanged = false;
                            this.AcceptButton = btnExit;
                        }
                    }
                    catch (Exception ex)
                    {
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = tbCode.Text + ex.Message;
                        log.ErrorLog();
                    }
                }
            }
        }

        /// <summary>
        /// Applies the same width rule as dgv_BindingComplete to the order lines grid.
        /// </summary>
        private void dgv_BindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int w = 0;
            for (int i = 0; i < dgvWTIn.Columns.Count; i++)
            {
                dgvWTIn.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                w += dgvWTIn.Columns[i].Width;
            }
            if (w > dgvWTIn.Size.Width)
            {
                dgvWTIn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvWTIn.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// Handler for btnLoadGood: reloads the full goods list for tx.xBaseNo behind the loading
        /// screen. On failure, CloseForm runs in the catch and again in finally.
        /// </summary>
        private void loadGoodUDFNum(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                LoadGood(tx.xBaseNo);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = tbCode.Text + ex.Message;
                log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        private void btnFindByFL_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage say = new TGoodsManage();
                // With no FenLei items there is nothing to filter by, so the query is skipped.
                if (cbFenLei.Items.Count <= 0)
                {
                    TMsgBox.showMsg(TConst.IshasGoodFenLei);
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();
                // The combo index selects the matching entry in goodFenLeiList. If nothing is
                // selected, SelectedIndex is -1 and the ArrayList indexer throws, which ends in
                // the catch below. The result replaces DT, so later text searches filter only this
                // category.
                DT = say.GetGoodsDataByFenLeiForWTForSelectForDGV(tx.xBaseNo, goodFenLeiList[cbFenLei.SelectedIndex].ToString());
                if (!hasPrice)
                {
                    DT.Columns.RemoveAt(8);
                }
                dgv.DataSource = DT;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = tbCode.Text + ex.Message;
                log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Opens frmWNChukuAddNum in edit mode (third argument false) for the current line of
        /// dgvWTIn. A header copy is built from this.tx with the setInfo customer name, and the
        /// line is reloaded by the key in the row's last column. On OK the grid is reloaded, and
        /// the same row index is selected again if it still exists.
        /// </summary>
        private void btnUpdateGoodsInWT_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvWTIn.Rows.Count > 0)
                {
                    TWTOut tx_ck = new TWTOut();
                    tx_ck.xTuihuoMark = this.tx.xTuihuoMark;
                    tx_ck.xCode = this.tx.xCode;
                    tx_ck.CustomerName = nstrCustomerName;
                    // xCustomerNo and xBaseNo both carry tx.xBaseNo.
                    tx_ck.xCustomerNo = this.tx.xBaseNo;
                    tx_ck.xDate = this.tx.xDate;
                    tx_ck.xBaseNo = tx.xBaseNo;

                    TWTOutGood tx_ckh = new TWTOutGood();
                    tx_ckh.xGuid = TFormUtil.GetDGVRowLastColumnValue(dgvWTIn.CurrentRow.Index, dgvWTIn);
                    // The object built above is replaced by the stored line; only its xGuid was
                    // used, as the lookup key.
                    tx_ckh = TWTOutGoodManage.GetWTOutGoodByID(tx_ckh.xGuid, tx.xBaseNo);
                    if (tx_ckh == null)
                    {
                        TMsgBox.showMsg(TConst.LostData);
                        return;
                    }
                    // ProjectCode is set on the loaded line before the line goes to the dialog.
                    tx_ckh.ProjectCode = tp.ProjectCode;

                    int toPosition = dgvWTIn.CurrentRow.Index;

                    frmWNChukuAddNum ckan = new frmWNChukuAddNum();
                    ckan.ShowInTaskbar = false;
                    ckan.SetProjectInfo(tp);
                    ckan.SetInfo(tx_ck, tx_ckh, false,hasPrice);
                    ckan.SetUserInfo(user);
                    if (ckan.ShowDialog() == DialogResult.OK)
                    {
                        LoadGoodsInWTOut(tx.xCode);

                        isStatusChanged = true;
                        if (toPosition >= 0 && toPosition < dgvWTIn.Rows.Count)
                        {
                            dgvWTIn.Rows[toPosition].Selected = true;
                            dgvWTIn.CurrentCell = dgvWTIn.Rows[toPosition].Cells[0];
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
        private void dgvWTIn_DoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking an order line does the same as the edit button.
            btnUpdateGoodsInWT_Click(sender, e);
        }

        /// <summary>
        /// Whenever the form loses activation, it brings itself to the front and takes activation
        /// back, which keeps it in front while it is open.
        /// </summary>
        private void frmWNRukuAdd_Deactivate(object sender, EventArgs e)
        {
            this.BringToFront();
            Activate();
        }

        /// <summary>
        /// Subscribed in the designer to pbClose.Click rather than to a grid event. Clicking the
        /// close picture hides the quantity panel and gives Enter back to btnExit.
        /// </summary>
        private void dgvWTIn_SelectionChanged(object sender, EventArgs e)
        {
            pBottom.Visible = false;
            this.AcceptButton = btnExit;

        }

        /// <summary>
        /// Subscribed in the designer to btnOK.Click. When the order has lines, it shows the
        /// quantity panel and makes Enter press btnUpdateNum. The panel position follows btnOK:
        /// with btnOK at (328, 3), the panel lands at (298, 203).
        /// </summary>
        private void dgvWTIn_CurrentCellChanged(object sender, EventArgs e)
        {
            if (dgvWTIn.Rows.Count > 0)
            {
                pBottom.Visible = true;
                //横坐标左移一个按扭间距
                pBottom.Location = new Point(btnOK.Location.X - 30, btnOK.Location.Y + 200);

                this.AcceptButton = btnUpdateNum;

            }
        }

        /// <summary>
        /// Runs on each current-cell change of dgvWTIn. It copies the row's key (last column) into
        /// tbGoodXCode and its quantity from Cells[7] into nudNum. btnUpdateNum_Click later checks
        /// the key in tbGoodXCode to be sure the panel still belongs to the current row.
        /// </summary>
        private void dgvWTIn_CurrentCellChanged_1(object sender, EventArgs e)
        {
            try
            {

                if (dgvWTIn.Rows.Count > 0 && dgvWTIn.CurrentRow != null) {
                    this.tbGoodXCode.Text = TFormUtil.GetDGVRowLastColumnValue(dgvWTIn.CurrentRow.Index, dgvWTIn);
                    // nudNum rejects values outside the range set in loadForm. Such a value throws
                    // ArgumentOutOfRangeException, which the catch reports.
                    this.nudNum.Value = decimal.Parse(dgvWTIn.Rows[dgvWTIn.CurrentRow.Index].Cells[7].Value.ToString());

                    // Focus jumps to nudNum with its text selected only while the panel is open,
                    // so typing replaces the old quantity.
                    if (pBottom.Visible)
                    {
                        TCUtil.SelectAll(nudNum);
                        nudNum.Focus();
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
        #region 窗体随鼠标位置移动
        /// <summary>
        /// A left button press starts a drag of pBottom and records the grab point in panel
        /// coordinates.
        /// </summary>
        private void pBottom_MouseDown(object sender, MouseEventArgs e)
        {
            //左键按下
            if (e.Button == MouseButtons.Left)
            {
                mouseIsDown = true;
                mPoint = new Point(e.X, e.Y);
            }
        }
        private void pBottom_MouseUp(object sender, MouseEventArgs e)
        {
            //左键按下
            if (e.Button == MouseButtons.Left)
            {
                mouseIsDown = false;
            }
        }
        /// <summary>
        /// e.X and e.Y are relative to the panel, which moves with the mouse, so the offset from
        /// the grab point is the distance to shift. Example: grabbed at (10, 5) with the mouse now
        /// at (14, 3), the panel moves 4 right and 2 up.
        /// </summary>
        private void pBottom_MouseMove(object sender, MouseEventArgs e)
        {
            if (mouseIsDown)
            {
                int x = e.X - mPoint.X;
                int y = e.Y - mPoint.Y;
                Control c = (Control)sender;
                c.Location = new Point(c.Location.X + x, c.Location.Y + y);
            }
        }

        #endregion

        /// <summary>
        /// Saves the quantity typed in the panel for the current line. It proceeds only when
        /// tbGoodXCode still holds the current row's key and the value is nonzero and differs from
        /// Cells[7]. The total is recomputed as sell price times quantity times Rate and stored
        /// through UpdateGoodNumAndPriceOnly. On success the values are written back into the grid
        /// cells without a reload.
        /// </summary>
        private void btnUpdateNum_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvWTIn.Rows.Count > 0)
                {
                    string xGoodCode = TFormUtil.GetDGVRowLastColumnValue(dgvWTIn.CurrentRow.Index, dgvWTIn);//商品整体条码
                    decimal num = decimal.Parse(dgvWTIn.Rows[dgvWTIn.CurrentRow.Index].Cells[7].Value.ToString());//商品原数量
                    if (this.tbGoodXCode.Text == xGoodCode)
                    {
                        if (num != nudNum.Value)
                        {
                            if (nudNum.Value == 0)
                            {
                                TMsgBox.showMsg(TConst.IsSureHasGoodNum);
                                return;
                            }

                            // This local tx shadows the header field; this.tx is still used for
                            // xBaseNo and for the mode check below.
                            TWTOutGood tx = new TWTOutGood();
                            //系统编码
                            tx.xCode = this.tbCode.Text;

                            tx.xGuid = xGoodCode;
                            //查询出的数据
                            tx = TWTOutGoodManage.GetWTOutGoodByID(tx.xGuid, this.tx.xBaseNo);
                            if (tx == null)
                            {
                                TMsgBox.showMsg(TConst.LostData);
                                return;
                            }

                            // GoodStorageNum comes back as text and is parsed; text that is not a
                            // number throws into the catch.
                            decimal num_t = decimal.Parse(tx.GoodStorageNum);

                            // For a sale, a quantity above stock needs confirmation; return orders
                            // skip this check.
                            if (this.tx.xTuihuoMark == TConst.UnTuihuoMark)
                            {
                                if (num_t < nudNum.Value)
                                {
                                    if (TMsgBox.showAskTip(TConst.IsOutMuchGood) != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                            }

                            decimal Rate = 1;

                            // Example: sell price 12.5 with a new quantity of 4 and Rate 1 gives a
                            // total of 50, shown as 50.000.
                            decimal XJ = tx.xGoodSellPrice * nudNum.Value * Rate;
                            tx.xGoodNum = nudNum.Value;
                            tx.xGoodZongJia = XJ;
                            tx.Rate = Rate;
                            tx.UpdateDate = TDate.getNowDateTime();
                            tx.UpdateUser = user.username;

                            if (tx.UpdateGoodNumAndPriceOnly() > 0)
                            {
                                // Cell 9 is written only when prices are shown, because without
                                // prices LoadGoodsInWTOut removed the columns at 8 and 9.
                                if (this.hasPrice)
                                {
                                    dgvWTIn.Rows[dgvWTIn.CurrentRow.Index].Cells[9].Value = XJ.ToString("F3");
                                }
                                dgvWTIn.Rows[dgvWTIn.CurrentRow.Index].Cells[7].Value = nudNum.Value.ToString("F3");
                            }

                            // The panel colour switches between BGColor and BGColorT after each
                            // attempted save, as a visible sign that the button was handled. It
                            // toggles even when the update reports no rows.
                            if (pBottom.BackColor == Color.FromArgb(int.Parse(cfgFile.BGColor)))
                            {
                                pBottom.BackColor = Color.FromArgb(int.Parse(cfgFile.BGColorT));
                            }
                            else
                            {
                                pBottom.BackColor = Color.FromArgb(int.Parse(cfgFile.BGColor));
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

        /// <summary>
        /// Loads the grids on the first activation only: goods when the isLoadData setting equals
        /// TConst.Yes, and the order lines in every case; it then clears IsLoadDataWhenFormLoad.
        /// The finally block runs on every activation. It closes the loading screen and, when
        /// CloseForm returns OK, brings the form to the front again.
        /// </summary>
        private void frmWNRukuAdd_Activated(object sender, EventArgs e)
        {
            try
            {
                if (IsLoadDataWhenFormLoad)
                {
                    TLoadingHelper.ShowLoadingScreen();

                    if (this.cfgFile.isLoadData == TConst.Yes)
                    {
                        LoadGood(tx.xBaseNo);
                    }
                    LoadGoodsInWTOut(tx.xCode);
                    this.IsLoadDataWhenFormLoad = false;
                }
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
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    Activate();
                }

            }
        }

        /// <summary>
        /// Subscribed to tbSearchHuoHao.TextChanged, so it runs on each keystroke. With DT loaded
        /// it filters in memory; otherwise it queries by HuoHao for tx.xBaseNo and does not store
        /// the result in DT.
        /// </summary>
        private void btnSearchHH_Click(object sender, EventArgs e)
        {
            try
            {
                string strHuoHao = TUtil.ReplaceSQLSpecialChar(tbSearchHuoHao.Text.Trim());
                if (DT != null)
                {
                    // An empty DT leaves the grid as it is.
                    if (DT.Rows.Count > 0)
                    {
                        // Prefix match on the column named in the filter. Example: typing AB keeps
                        // AB12 but not XAB.
                        DataRow[] drr = DT.Select("商品货号  LIKE '" + strHuoHao + "%'");
                        // Clone copies only the columns, so the filtered rows are imported into a
                        // table with the same layout. DT itself keeps all rows for the next
                        // keystroke.
                        DataTable table = DT.Clone();//克隆dr的框架
                        for (int i = 0; i < drr.Length; i++)
                        {
                            table.ImportRow(drr[i]);//将DataRow添加到DataTable中
                        }
                        dgv.DataSource = table;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage say = new TGoodsManage();
                    DataTable dTable = say.GetGoodsDataByHuoHaoForWTForSelectForDGV(tx.xBaseNo, strHuoHao);
                    if (!hasPrice)
                    {
                        dTable.Columns.RemoveAt(8);
                    }
                    dgv.DataSource = dTable;

                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus goes back to the search box after the loading screen closes, so typing can
                // continue.
                tbSearchHuoHao.Focus();
            }
        }


        /// <summary>
        /// Subscribed to tbSearchGoodName.TextChanged, with the same flow as btnSearchHH_Click.
        /// Here the in-memory filter matches the text anywhere in the column, and the database
        /// fallback uses the name query.
        /// </summary>
        private void btnSearchMC_Click(object sender, EventArgs e)
        {
            try
            {
                string strMingChen = TUtil.ReplaceSQLSpecialChar(tbSearchGoodName.Text.Trim());
                if (DT != null)
                {
                    if (DT.Rows.Count > 0)
                    {
                        DataRow[] drr = DT.Select("商品名称  LIKE '%" + strMingChen + "%'");
                        DataTable table = DT.Clone();//克隆dr的框架
                        for (int i = 0; i < drr.Length; i++)
                        {
                            table.ImportRow(drr[i]);//将DataRow添加到DataTable中
                        }
                        dgv.DataSource = table;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage say = new TGoodsManage();
                    DataTable dTable = say.GetGoodsDataForWTForSelectForDGV(tx.xBaseNo, strMingChen);
                    if (!hasPrice) {
                        dTable.Columns.RemoveAt(8);
                    }
                    dgv.DataSource = dTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
                tbSearchGoodName.Focus();
            }
        }

        /// <summary>
        /// Subscribed to tbSearchCPBM.TextChanged. It applies a substring filter on its own column,
        /// falling back to the TiaoMa query when DT is null.
        /// </summary>
        private void btnSearchCPBM_Click(object sender, EventArgs e)
        {
            try
            {
                string strCPBM = TUtil.ReplaceSQLSpecialChar(tbSearchCPBM.Text.Trim());
                if (DT != null)
                {
                    if (DT.Rows.Count > 0)
                    {
                        DataRow[] drr = DT.Select("产品编码  LIKE '%" + strCPBM + "%'");
                        DataTable table = DT.Clone();//克隆dr的框架
                        for (int i = 0; i < drr.Length; i++)
                        {
                            table.ImportRow(drr[i]);//将DataRow添加到DataTable中
                        }
                        dgv.DataSource = table;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage say = new TGoodsManage();
                    DataTable dTable = say.GetGoodsDataByTiaoMaForWTForSelectForDGV(tx.xBaseNo, strCPBM);
                    if (!hasPrice)
                    {
                        dTable.Columns.RemoveAt(8);
                    }
                    dgv.DataSource = dTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
                tbSearchCPBM.Focus();
            }
        }

        /// <summary>
        /// Numbers the row headers of dgvWTIn from 1; row index 0 shows 1.
        /// </summary>
        private void dgvWTIn_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1); //设置自定义列标题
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
        /// Applies the same 1-based header numbering to the goods grid.
        /// </summary>
        private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1); //设置自定义列标题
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
        /// Receives the value raised by the FenLei tree dialog through TransfEvent, refills the
        /// combo and its paired list, then selects the text after the first '|'. Example: a|b
        /// selects b. A message without '|' makes stm[1] throw, and the catch below reports it.
        /// </summary>
        private void fillGoodFenLei(string backMessage)
        {
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cbFenLei, ref goodFenLeiList, tp.ProjectCode);
                string[] stm = backMessage.Split('|');
                cbFenLei.Text = stm[1];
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

        private void btnGoodFenLeiOption_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect ftp = new frmGoodFenLeiTreeSelect();
            ftp.ShowInTaskbar = false;
            ftp.SetProjectInfo(tp);
            ftp.SetUserInfo(user);
            // Subscribed before ShowDialog, so an event raised while the modal dialog is open
            // reaches fillGoodFenLei.
            ftp.TransfEvent += fillGoodFenLei;// 订阅事件

            ftp.ShowDialog();
        }

        /// <summary>
        /// Loads goods by tx.xBaseNo, passed as both arguments, and replaces DT so that the text
        /// searches filter this result.
        /// </summary>
        private void btnFindByCusBaseNo_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage say = new TGoodsManage();
                TLoadingHelper.ShowLoadingScreen();
                DT = say.GetGoodsDataBySuoShuBaseNoForWTForSelectForDGV(tx.xBaseNo, tx.xBaseNo);
                if (!hasPrice)
                {
                    DT.Columns.RemoveAt(8);
                }
                dgv.DataSource = DT;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = tbCode.Text + ex.Message;
                log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Subscribed to tbSearchCode.TextChanged. It applies a substring filter on its own column
        /// when DT is loaded, otherwise it runs the code query for tx.xBaseNo.
        /// </summary>
        private void btnSearchFLK_Click(object sender, EventArgs e)
        {
            try
            {
                string strMingChen = TUtil.ReplaceSQLSpecialChar(tbSearchCode.Text.Trim());
                if (DT != null)
                {
                    if (DT.Rows.Count > 0)
                    {
                        DataRow[] drr = DT.Select("物品条码  LIKE '%" + strMingChen + "%'");
                        DataTable table = DT.Clone();//克隆dr的框架
                        for (int i = 0; i < drr.Length; i++)
                        {
                            table.ImportRow(drr[i]);//将DataRow添加到DataTable中
                        }
                        dgv.DataSource = table;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage say = new TGoodsManage();
                    DataTable dTable = say.GetGoodsDataByCodeForWTForSelectForDGV(tx.xBaseNo, strMingChen);
                    if (!hasPrice)
                    {
                        dTable.Columns.RemoveAt(8);
                    }
                    dgv.DataSource = dTable;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
                return;
            }
            finally
            {
                TLoadingHelper.CloseForm();
                tbSearchCode.Focus();
            }
        }
    }
}
