/*
 * Lets the user build the goods lines of one stock document, either a stock-in or a return
 * depending on goodsRuku.rTuihuoMark. The caller must hand over the header, warehouse name and
 * price permission through setInfo before the form loads, because onSFormLoad and every handler
 * read goodsRuku. The left grid dgvGoods lists candidate goods: they are loaded on the first
 * activation when the config allows it, or later by the refresh, category and search controls, and
 * the full table is kept in tbl for local filtering. Double-clicking a good saves a new line at
 * once with the nudCount quantity, or opens frmOtherRukuAddNum for entry. After each save the
 * right grid dgvSelect is reloaded from the database. The dataChanged flag records edits so that
 * closing can ask whether to keep the saved lines or remove them with DeleteOnlyRukuCode.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
    /// <summary>
    /// Each add, update and delete is written to the database as soon as it happens. Closing only
    /// decides whether those saved lines are kept or removed.
    /// </summary>
    public class frmOtherRukuAdd : System.Windows.Forms.Form
    {
        /// <summary>
        /// Shared configuration singleton. It supplies the grid and panel colours as integer
        /// strings that are parsed with Int32.Parse, and the isLoadData flag that frmShow checks.
        /// </summary>
        private TConfigFile myconfig=null;
        #region 传递参数
        /// <summary>
        /// When false, the price columns are removed from every goods and selected-line table
        /// before binding, and btnBgetup_Click skips writing the total cell.
        /// </summary>
        private Boolean hasPrice;
        /// <summary>
        /// Header of the document being edited. It must be set by setInfo before Load, since rCode,
        /// rBaseNo and rTuihuoMark are read from it by almost every handler.
        /// </summary>
        private TOtherRuku goodsRuku;
        /// <summary>
        /// Only displayed, in the read-only txbWarehouse box.
        /// </summary>
        private string wareHouse;
        #endregion
        #region 内部变量
        /// <summary>
        /// Supplies the username written as UpdateUser on saved lines, and the usertype checked in
        /// btnGood_Click. The constructor gives it a default object so that reading it never hits
        /// null.
        /// </summary>
        private TUser luser;
        private TProject myproject;
        /// <summary>
        /// Set to true after a line is added, updated or deleted while lines remain. onSFormClosing
        /// asks its Yes/No/Cancel question only while this is true and dgvSelect has rows.
        /// </summary>
        private Boolean dataChanged;
        /// <summary>
        /// Parallel list to the cmbFenLei items, filled by FillGoodFenLeiComboBox. btnFenLei_Click
        /// looks up the category code at the combo's SelectedIndex.
        /// </summary>
        private ArrayList goodFenLeiCode;
        /// <summary>
        /// Last goods table loaded by refreshOldData or btnFenLei_Click; the three search boxes
        /// filter it locally. The locals named tbl in refreshSelectedData and in the search
        /// fallbacks are separate variables and leave this field unchanged.
        /// </summary>
        private DataTable tbl;
        /// <summary>
        /// Makes frmShow load data only on the first Activated event. It is cleared only after the
        /// loads succeed.
        /// </summary>
        private Boolean isFirst;
        /// <summary>
        /// Mouse-down point inside panel1, used as the drag anchor by pMouseMove.
        /// </summary>
        private Point pBase;
        /// <summary>
        /// True while the left button is held on panel1, so pMouseMove only moves the panel during
        /// a drag.
        /// </summary>
        private Boolean ifMenu;
        #endregion
        #region 构造函数
        /// <summary>
        /// Gives every field a usable default so the setter methods are optional.
        /// InitializeComponent runs last so the controls and event hookups exist before any handler
        /// can fire.
        /// </summary>
        public frmOtherRukuAdd()
        {
            myconfig = TConfigFile.Instance;
            luser=new TUser();
            myproject = new TProject();
            goodFenLeiCode = new ArrayList();
            isFirst = true;
            InitializeComponent();
        }
        #endregion 构造函数
        #region 外部接口函数
        /// <summary>
        /// 添加数据接口函数
        /// </summary>
        /// <param name="_tr">单号</param>
        /// <param name="_BaseName">基准名称</param>
        /// <param name="_HasPrice">是否有价格权限</param>
        public void setInfo(TOtherRuku _tr, string _BaseName, Boolean _HasPrice)
        {
            // Only stores the values; nothing is displayed until onSFormLoad runs. Call this
            // before Show or ShowDialog.
            goodsRuku = _tr;
            wareHouse = _BaseName;
            hasPrice = _HasPrice;
        }
        /// <summary>
        /// 添加用户参数接口函数
        /// </summary>
        /// <param name="user">用户信息</param>
        public void SetUserInfo(TUser user)
        {
            luser = user;
        }
        /// <summary>
        /// 添加项目参数接口函数
        /// </summary>
        /// <param name="_tp">项目信息</param>
        public void SetProjectInfo(TProject _tp)
        {
            myproject = _tp;
        }
        #endregion
        #region 内部函数
        /// <summary>
        /// 通过页面传递的值来还原控件状态和数据
        /// </summary>
        /// <param name="a"></param>
        private void refreshOldData(string a)
        {
            try
            {
                TGoodsManage tm = new TGoodsManage();
                tbl = tm.GetGoodsDataForSRukuForSelectForDGV(a);
                if (!hasPrice)
                {
                    // The column at index 8 of this query's table is treated as the price column.
                    // It is dropped when the user lacks price rights.
                    tbl.Columns.RemoveAt(8);
                }
                dgvGoods.DataSource = tbl;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        /// <summary>
        /// 退货时刷新已选择商品信息数据
        /// </summary>
        /// <param name="rukuCode"></param>
        public void refreshSelectedData(string rukuCode)
        {
            try
            {
                TOtherRukuGoodsManage tm = new TOtherRukuGoodsManage();
                DataTable tbl = tm.GetRukuGoodsDataByRukuCodeForDGV(rukuCode, false);
                if (!hasPrice)
                {
                    // Two removals at the same index drop the original columns 8 and 9, because
                    // the second shifts left into slot 8. For example, with columns 0–11, the
                    // table keeps 0–7 and the old 10–11.
                    tbl.Columns.RemoveAt(8);
                    tbl.Columns.RemoveAt(8);
                }
                dgvSelect.DataSource = tbl;
            }
            catch (Exception e)
            {
                throw e;
            }
        }
        #endregion
        #region 事件
        /// <summary>
        /// 在窗体加载时初始化界面样式
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void onSFormLoad(object a, EventArgs b)
        {
            try
            {
                // Config colours are integer strings. A non-numeric value throws a FormatException
                // here, which the catch below reports.
                panel1.BackColor = Color.FromArgb(Int32.Parse(myconfig.BGColor));
                //入库或退货明细表格
                #region 选择设置
                if (goodsRuku.rTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + JXC.Properties.Resources.laruhuoad;
                    #region 退货时数量不能大于0
                    // In return mode the panel's nbxCount must accept the negative stored
                    // quantities that dgvSelect_CurrentCellChanged copies into it, so the range is
                    // -100000000 to 0.
                    nbxCount.Maximum = 0;
                    nbxCount.Minimum = -100000000;
                    #endregion
                }
                else
                {
                    this.Text = TConst.ProgramName + JXC.Properties.Resources.laruhuoaxin;
                    #region 入库
                    // In stock-in mode stored quantities are positive, so the panel range is 0 to
                    // 100000000.
                    nbxCount.Maximum = 100000000;
                    nbxCount.Minimum = 0;
                    #endregion
                }
                // Enter confirms the form by default. The quick-edit panel swaps AcceptButton to
                // btnBgetup while it is visible.
                this.AcceptButton = this.btnSure;
                this.CancelButton = this.btnCancel;
                // Checked means a double-click saves the good at once with the nudCount quantity;
                // unchecked routes it through frmOtherRukuAddNum. nudCount starts at 1 and is
                // always entered as a positive number.
                this.rdoSelect.Checked = true;
                this.nudCount.Value = 1;
                this.nudCount.Maximum = 50000000;
                this.nudCount.Minimum = 0;
                #endregion 选择设置
                #region 表格设置
                #region dgvGoods
                dgvGoods.RowHeadersVisible = true;
                dgvGoods.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgvGoods.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvGoods.AllowUserToAddRows = false;
                dgvGoods.AllowUserToDeleteRows = false;
                dgvGoods.AllowUserToResizeRows = false;
                dgvGoods.AllowUserToResizeColumns = true;
                dgvGoods.AllowUserToOrderColumns = true;
                dgvGoods.ReadOnly = true;
                // Only one good can be added per double-click, so the source grid allows a single
                // selection.
                dgvGoods.MultiSelect = false;
                dgvGoods.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(myconfig.BGColor));
                dgvGoods.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(Int32.Parse(myconfig.FColor));
                dgvGoods.RowsDefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(myconfig.BGColorT));
                dgvGoods.RowsDefaultCellStyle.ForeColor = Color.FromArgb(Int32.Parse(myconfig.FColor));
                dgvGoods.DefaultCellStyle.SelectionBackColor = Color.FromArgb(Int32.Parse(myconfig.BGColorSelected));
                dgvGoods.DefaultCellStyle.SelectionForeColor = Color.FromArgb(Int32.Parse(myconfig.FSelectedColor));
                #endregion
                #region dgvSelect
                dgvSelect.RowHeadersVisible = true;
                dgvSelect.RowHeadersWidth = TConst.DgvHeaderWidth;
                dgvSelect.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                dgvSelect.AllowUserToAddRows = false;
                dgvSelect.AllowUserToDeleteRows = false;
                dgvSelect.AllowUserToResizeRows = false;
                dgvSelect.AllowUserToResizeColumns = true;
                dgvSelect.AllowUserToOrderColumns = true;
                dgvSelect.ReadOnly = true;
                // Multi-select lets btnDel_Click remove several lines in one transaction.
                dgvSelect.MultiSelect = true;
                dgvSelect.AlternatingRowsDefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(myconfig.BGColor));
                dgvSelect.AlternatingRowsDefaultCellStyle.ForeColor = Color.FromArgb(Int32.Parse(myconfig.FColor));
                dgvSelect.RowsDefaultCellStyle.BackColor = Color.FromArgb(Int32.Parse(myconfig.BGColorT));
                dgvSelect.RowsDefaultCellStyle.ForeColor = Color.FromArgb(Int32.Parse(myconfig.FColor));
                dgvSelect.DefaultCellStyle.SelectionBackColor = Color.FromArgb(Int32.Parse(myconfig.BGColorSelected));
                dgvSelect.DefaultCellStyle.SelectionForeColor = Color.FromArgb(Int32.Parse(myconfig.FSelectedColor));
                #endregion 初试化表格
                #endregion 表格设置
                #region 数据
                // The date box is read-only and also supplies rgGoodDate for new lines in
                // btnAdd_Click.
                txbRukuCode.Text = goodsRuku.rCode;
                dptpDate.Text = goodsRuku.rDate;
                txbSupply.Text = goodsRuku.SupplyName;
                txbWarehouse.Text = wareHouse;
                // Fills the category combo and the parallel goodFenLeiCode list in one call,
                // keeping their indexes aligned.
                TFormUtil.FillGoodFenLeiComboBox(cmbFenLei, ref goodFenLeiCode,myproject.ProjectCode);
                #endregion 初始化数据
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 选择已有商品
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnAdd_Click(object a, MouseEventArgs b)
        {
            try
            {
                // An empty grid makes a double-click do nothing.
                if (dgvGoods.Rows.Count > 0)
                {
                    #region 初始化数据
                    TOtherRukuGood newGood = new TOtherRukuGood();
                    #region 入库表数据
                    newGood.rgCode = goodsRuku.rCode;
                    newGood.rgGoodDate = dptpDate.Text;
                    #endregion 入库表数据
                    #region 商品列表数据
                    newGood.rgGoodCode = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    // The record is read from the database, so a good removed since the grid
                    // loaded is reported instead of being added.
                    TGood tg = TGoodsManage.GetGoodData(newGood.rgGoodCode, goodsRuku.rBaseNo);
                    if (tg == null)
                    {
                        TMsgBox.showMsg(JXC.Properties.Resources.lanocunzai);
                        return;
                    }
                    else
                    {
                        newGood.rgGoodDate = dptpDate.Text.Trim();
                        newGood.GoodHuoHao = tg.gTiaoMa;
                        newGood.GoodName = tg.gName;
                        newGood.GoodType = tg.gType;
                        newGood.GoodGuiGe = tg.gLeiBie;
                        newGood.GoodDanWei = tg.gDanWei;
                        // Briefly holds the current stock so it can be copied into goodsNum. The
                        // direct-add branches then overwrite it with the entered quantity.
                        newGood.rgGoodNum = tg.gCurrentNum;    //当前库存数量
                        newGood.rgGoodBuyPrice = tg.gBuyPrice;
                        newGood.rgGoodMemo = tg.gMemo;
                        newGood.GoodColor = tg.gColor;
                        newGood.rgGoodWeight = tg.gWeight;
                        newGood.GoodWeightDanWei = tg.gWeightDanWei;
                        newGood.rgGoodSize = tg.gSize;
                        newGood.GoodSizeDanWei = tg.gSizeDanWei;
                        newGood.Rate = 1;
                        newGood.ProjectCode = myproject.ProjectCode;
                    }
                    #endregion 商品列表数据
                    #region 库存数据
                    decimal goodsNum = newGood.rgGoodNum;
                    #endregion 库存数据
                    #endregion 初始化数据
                    if (rdoSelect.Checked)
                    {
                        #region 自定义添加
                        if (goodsRuku.rTuihuoMark == TConst.TuihuoMark)
                        {
                            #region 退货
                            // Return mode checks whether the return exceeds stock. For example,
                            // stock 5 minus quantity 8 gives -3, so the user must confirm
                            // laisqueren; stock 10 minus 3 gives 7, and the line is saved without
                            // asking.
                            goodsNum = goodsNum - nudCount.Value;
                            if (goodsNum < 0)
                            {
                                if (TMsgBox.showAskTip(JXC.Properties.Resources.laisqueren) == DialogResult.Yes)
                                {
                                    newGood.rgGoodNum = nudCount.Value;
                                    newGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                                    newGood.rgGoodIsOk = TConst.GoodIsNotOk;
                                    newGood.rgGoodMemo = "";
                                    newGood.UpdateDate = TDate.getNowDateTime();
                                    newGood.UpdateUser = luser.username;
                                    #region 退货
                                    // Returns are stored negative. Quantity 3 at buy price 2.50
                                    // becomes rgGoodNum -3 and rgGoodZongJia -7.50.
                                    newGood.rgGoodNum = 0 - newGood.rgGoodNum;
                                    decimal iyijia = nudCount.Value * newGood.rgGoodBuyPrice;
                                    iyijia = 0 - iyijia;
                                    newGood.rgGoodZongJia = iyijia;
                                    #endregion
                                    // A zero quantity is refused with lafeisqieroguyi and nothing
                                    // is saved.
                                    if (newGood.rgGoodNum == 0)
                                    {
                                        TMsgBox.showMsg(JXC.Properties.Resources.lafeisqieroguyi);
                                        return;
                                    }
                                    else
                                    {
                                        TOtherRukuGoodsManage tm = new TOtherRukuGoodsManage();
                                        // A good may appear only once per document. A second add
                                        // of the same code shows lataifshanchua instead of
                                        // inserting.
                                        if (tm.Exists(newGood.rgCode, newGood.rgGoodCode) == true)
                                        {
                                            TMsgBox.showMsg(JXC.Properties.Resources.lataifshanchua);
                                            return;
                                        }
                                        else
                                        {
                                            // The insert must precede the reload, and the reload
                                            // must precede SetTheLocation. The new row only exists
                                            // in dgvSelect after the reload, and it is then
                                            // located by its code in column 0.
                                            newGood.Add();
                                            this.refreshSelectedData(newGood.rgCode);
                                            dataChanged = true;

                                            TFormUtil.SetTheLocation(newGood.rgGoodCode, dgvSelect, 0);
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Same return-line rules as above, but the stock covers the
                                // quantity, so no confirmation is asked. The total is computed
                                // only after the duplicate check passes.
                                newGood.rgGoodNum = nudCount.Value;
                                newGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                                newGood.rgGoodIsOk = TConst.GoodIsNotOk;
                                newGood.rgGoodMemo = "";
                                newGood.UpdateDate = TDate.getNowDateTime();
                                newGood.UpdateUser = luser.username;
                                #region 退货
                                newGood.rgGoodNum = 0 - newGood.rgGoodNum;

                                if (newGood.rgGoodNum == 0)
                                {
                                    TMsgBox.showMsg(JXC.Properties.Resources.lafeisqieroguyi);
                                    return;
                                }
                                else
                                {
                                    TOtherRukuGoodsManage tm = new TOtherRukuGoodsManage();
                                    if (tm.Exists(newGood.rgCode, newGood.rgGoodCode) == true)
                                    {
                                        TMsgBox.showMsg(JXC.Properties.Resources.lataifshanchua);
                                        return;
                                    }
                                    else
                                    {
                                        decimal iyijia = nudCount.Value * newGood.rgGoodBuyPrice;
                                        iyijia = 0 - iyijia;
                                        newGood.rgGoodZongJia = iyijia;
                                        newGood.Add();
                                        this.refreshSelectedData(newGood.rgCode);
                                        dataChanged = true;

                                        TFormUtil.SetTheLocation(newGood.rgGoodCode, dgvSelect, 0);
                                    }
                                }
                                #endregion
                            }
                            #endregion
                        }
                        else    //入库
                        {
                            #region 入库
                            // Stock-in lines keep the positive quantity. For example, 4 units at
                            // buy price 12.5 give a total of 50.
                            newGood.rgGoodNum = nudCount.Value;
                            newGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                            newGood.rgGoodIsOk = TConst.GoodIsNotOk;
                            newGood.rgGoodMemo = "";
                            newGood.UpdateDate = TDate.getNowDateTime();
                            newGood.UpdateUser = luser.username;
                            if (newGood.rgGoodNum == 0)
                            {
                                TMsgBox.showMsg(JXC.Properties.Resources.lafeisqieroguyi);
                                return;
                            }
                            else
                            {
                                TOtherRukuGoodsManage tm = new TOtherRukuGoodsManage();
                                if (tm.Exists(newGood.rgCode, newGood.rgGoodCode) == true)
                                {
                                    TMsgBox.showMsg(JXC.Properties.Resources.lataifshanchua);
                                    return;
                                }
                                else
                                {
                                    decimal iyijia = nudCount.Value * newGood.rgGoodBuyPrice;
                                    newGood.rgGoodZongJia = iyijia;
                                    newGood.Add();
                                    this.refreshSelectedData(newGood.rgCode);
                                    dataChanged = true;

                                    TFormUtil.SetTheLocation(newGood.rgGoodCode, dgvSelect, 0);
                                }
                            }
                            #endregion
                        }
                        #endregion
                    }
                    else    //参考进价添加
                    {
                        #region 参考添加
                        // Reference path: the dialog receives the header and the prefilled line
                        // and handles the quantity. This form only reloads and relocates when the
                        // dialog returns OK.
                        frmOtherRukuAddNum addnum = new frmOtherRukuAddNum();
                        addnum.SetUserInfo(luser);
                        addnum.SetProjectInfo(myproject);

                        addnum.ShowInTaskbar = false;
                        #region goodssolddetail
                        // This branch compares the raw stock, not stock minus nudCount. It asks
                        // for confirmation only when a return is started on a good whose stock is
                        // zero or below.
                        if (goodsRuku.rTuihuoMark == TConst.TuihuoMark && goodsNum <= 0)
                        {
                            if (TMsgBox.showAskTip(JXC.Properties.Resources.laisqueren) == DialogResult.Yes)
                            {
                                // The third argument is true when adding here and false when
                                // editing in btnUpdate_Click.
                                addnum.SetInfo(goodsRuku, newGood, true, hasPrice);
                                if (addnum.ShowDialog() == DialogResult.OK)
                                {
                                    this.refreshSelectedData(goodsRuku.rCode);
                                    dataChanged = true;
                                    TFormUtil.SetTheLocation(newGood.rgGoodCode, dgvSelect, 0);
                                }
                            }
                        }
                        else
                        {
                            addnum.SetInfo(goodsRuku, newGood, true, hasPrice);
                            if (addnum.ShowDialog() == DialogResult.OK)
                            {
                                this.refreshSelectedData(goodsRuku.rCode);
                                dataChanged = true;
                                TFormUtil.SetTheLocation(newGood.rgGoodCode, dgvSelect, 0);
                            }
                        }
                        #endregion goodssolddetail
                        #endregion
                    }
                }
            }
            catch (Exception ex)
            {
                // The log message is prefixed with the document code so the failing document can
                // be identified.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = txbRukuCode.Text + ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 删除选中的商品
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnDel_Click(object a, EventArgs b)
        {
            if (dgvSelect.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip(JXC.Properties.Resources.laquedingshanch) == DialogResult.Yes)
                {
                    try
                    {
                        // Captured before the reload, because refreshSelectedData rebuilds all
                        // rows and resets the current row.
                        int _cell = dgvSelect.CurrentRow.Index;
                        // Begun before the loop and committed after it. Any exception jumps to the
                        // catch, which calls RollBackTransation before reporting the error.
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < dgvSelect.SelectedRows.Count; i++)
                        {
                            TOtherRukuGood good = new TOtherRukuGood();
                            good.rgCode = goodsRuku.rCode;
                            good.rgGoodCode = dgvSelect.SelectedRows[i].Cells[0].Value.ToString();
                            good.Delete();
                        }
                        TDBTransation.CommitTransation();
                        this.refreshSelectedData(goodsRuku.rCode);
                        #region 定位
                        // Keeps the cursor near the old row. With 5 rows and the last one (index
                        // 4) deleted, 4 rows remain, so index 4 is out of range and falls back to
                        // 3. With index 1 deleted, index 1 stays valid and selects the row that
                        // moved up.
                        if (dgvSelect.Rows.Count > 0)                   //删除后仍有数据
                        {
                            //本次操作未删除完
                            if (_cell >= 0 && _cell < dgvSelect.Rows.Count)
                            {
                                dgvSelect.Rows[_cell].Selected = true;
                                dgvSelect.CurrentCell = dgvSelect.Rows[_cell].Cells[0];
                            }
                            else
                            {
                                // After a multi-row delete, the index can exceed the new count by
                                // more than one, so it is clamped to the last row after the
                                // decrement.
                                _cell--;
                                if (_cell < 0) _cell = 0;
                                if (_cell >= dgvSelect.Rows.Count) _cell = dgvSelect.Rows.Count - 1;
                                dgvSelect.Rows[_cell].Selected = true;
                                dgvSelect.CurrentCell = dgvSelect.Rows[_cell].Cells[0];
                            }
                            dataChanged = true;
                        }
                        else
                        {
                            // No lines remain, so the quick-edit panel is hidden, Enter goes back
                            // to btnSure, and the close prompt is no longer needed.
                            panel1.Visible = false;
                            dataChanged = false;
                            AcceptButton = btnSure;
                        }
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName) { PageName = this.Text, Message = txbRukuCode.Text + ex.Message }.ErrorLog();
                    }
                }
            }
        }
        /// <summary>
        /// 界面退出函数
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnSure_Click(object a, EventArgs b)
        {
            dataChanged = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// Closing goes through onSFormClosing, which decides whether to prompt.
        /// </summary>
        private void btnCancel_Click(object a, EventArgs b)
        {
            this.Close();
        }
        /// <summary>
        /// Prompts only when lines exist and dataChanged is set. Yes keeps the saved lines. No
        /// calls DeleteOnlyRukuCode with only the document code set; if that fails, the close is
        /// cancelled so the user can retry. Cancel keeps the form open. Both Yes and No report
        /// DialogResult.OK.
        /// </summary>
        private void onSFormClosing(object a, FormClosingEventArgs b)
        {
            if (dgvSelect.Rows.Count > 0)
            {
                if (dataChanged)
                {
                    DialogResult result= TMsgBox.showAskYesNoCancelTip(JXC.Properties.Resources.lawccispuocunchu);
                    if (result == DialogResult.Yes)
                    {
                        dataChanged = false;
                        this.DialogResult = DialogResult.OK;
                        b.Cancel = false;
                        return;
                    }
                    else if (result == DialogResult.No)
                    {
                        TOtherRukuGood good = new TOtherRukuGood();
                        good.rgCode = goodsRuku.rCode;
                        try
                        {
                            // dataChanged and DialogResult are changed only after the delete
                            // succeeds. A failed delete therefore leaves the form open with its
                            // state untouched.
                            good.DeleteOnlyRukuCode();
                            dataChanged = false;
                            b.Cancel = false;
                            this.DialogResult = DialogResult.OK;
                        }
                        catch (Exception rukuex)
                        {
                            TMsgBox.showError(rukuex.Message);
                            new TLog(TConst.LogFileName) { PageName = this.Text, Message = txbRukuCode.Text + rukuex.Message }.ErrorLog();
                            b.Cancel = true;
                        }
                    }
                    else
                    {
                        b.Cancel = true;
                        return;
                    }
                }
                else
                {
                    b.Cancel = false;
                    return;
                }
            }
            else
            {
                b.Cancel = false;
            }
        }
        /// <summary>
        /// 数据绑定完成后调整dgv列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Int32 l = 0;
            for (Int32 i = 0; i < dgvGoods.Columns.Count; i++)
            {
                dgvGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                l += dgvGoods.Columns[i].Width;
            }
            if (l > dgvGoods.Size.Width)
            {
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// Same width rule as dgvGoods_DataBindingComplete, applied to the selected-lines grid
        /// after each reload.
        /// </summary>
        private void dgvSelect_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            Int32 l = 0;
            for (Int32 i = 0; i < dgvSelect.Columns.Count; i++)
            {
                dgvSelect.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                l += dgvSelect.Columns[i].Width;
            }
            if (l > dgvSelect.Size.Width)
            {
                dgvSelect.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvSelect.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        /// <summary>
        /// 刷新商品数据
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnAllGood_Click(object a, EventArgs b)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                this.refreshOldData(goodsRuku.rBaseNo);
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = txbRukuCode.Text + ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 单击搜索当前商品类别的商品
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnFenLei_Click(object a, EventArgs b)
        {
            try
            {
                TGoodsManage tm = new TGoodsManage();
                if (cmbFenLei.Items.Count > 0)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // The category code comes from the parallel goodFenLeiCode list at the combo's
                    // current index, not from the displayed text.
                    tbl = tm.GetGoodsDataByFenLeiForSRukuForSelectForDGV(goodsRuku.rBaseNo, goodFenLeiCode[cmbFenLei.SelectedIndex].ToString());
                    if (!hasPrice)
                    {
                        tbl.Columns.RemoveAt(8);
                    }
                    dgvGoods.DataSource = tbl;
                }
                else
                {
                    TMsgBox.showMsg(JXC.Properties.Resources.lamedataexi);
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = txbRukuCode.Text + ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 修改选择的商品数据
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnUpdate_Click(object a, EventArgs b)
        {
            try
            {
                if (dgvSelect.Rows.Count > 0)
                {
                    // A new header is assembled from the form and goodsRuku instead of passing
                    // goodsRuku itself. It carries an unreviewed mark and a not-purchased mark.
                    TOtherRuku ls = new TOtherRuku();
                    ls.rCode = txbRukuCode.Text;
                    ls.rDanhao = "";
                    string d = dptpDate.Text;
                    ls.rDate = d;
                    ls.rShenHeDate = "";
                    ls.rShenHeMark = TConst.UnShenHeMark;
                    ls.rShenHeUser = "";
                    ls.rUpdateUser = luser.username;
                    ls.SupplyName = goodsRuku.SupplyName;
                    ls.rSupplyNo = goodsRuku.rSupplyNo;
                    ls.rBaseNo = goodsRuku.rBaseNo;
                    ls.rTuihuoMark = goodsRuku.rTuihuoMark;
                    ls.rIsCaigou = TConst.NotCaigou;
                    ls.rUpdateDate = TDate.getNowDateTime();
                    ls.rUpdateUser = luser.username;

                    TOtherRukuGood rg = new TOtherRukuGood();
                    rg.rgCode = txbRukuCode.Text;
                    rg.rgGoodCode = dgvSelect.Rows[dgvSelect.CurrentRow.Index].Cells[0].Value.ToString();
                    // The line is fetched fresh, so edits made elsewhere are seen. A line that no
                    // longer exists is reported and the dialog is not opened.
                    rg = TOtherRukuGoodsManage.GetRukuGoodByCodeAndGoodCodeForDGV(rg.rgCode, rg.rgGoodCode, goodsRuku.rBaseNo);
                    if (rg == null)
                    {
                        TMsgBox.showMsg(JXC.Properties.Resources.lanocunzai);
                        return;
                    }
                    else
                    {
                        rg.rgCode = txbRukuCode.Text;
                        rg.ProjectCode = myproject.ProjectCode;
                        // Row index saved before the dialog, because refreshSelectedData rebuilds
                        // the grid on OK.
                        int _cell = dgvSelect.CurrentRow.Index;
                        frmOtherRukuAddNum addnum = new frmOtherRukuAddNum();
                        addnum.SetProjectInfo(myproject);

                        addnum.ShowInTaskbar = false;
                        addnum.SetInfo(ls, rg, false, hasPrice);
                        addnum.SetUserInfo(luser);
                        if (addnum.ShowDialog() == DialogResult.OK)
                        {
                            this.refreshSelectedData(txbRukuCode.Text);
                            dataChanged = true;
                            if (_cell >= 0 && _cell < dgvSelect.Rows.Count)                 //返回时定位在修改的这一行
                            {
                                dgvSelect.Rows[_cell].Selected = true;
                                dgvSelect.CurrentCell = dgvSelect.Rows[_cell].Cells[0];
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// A double-click on a selected line behaves like the update button.
        /// </summary>
        private void dgvSelect_Click(object a, MouseEventArgs b)
        {
            btnUpdate_Click(a, b);
        }
        /// <summary>
        /// 单击增加商品按钮
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnGood_Click(object a, EventArgs b)
        {
            try
            {
                string str = JXC.Properties.Resources.labanpinweihuo;
                string strName = TUserPagesManage.getPageName(str);
                if (TUserRightsManage.HasRight(luser.usertype, str) == false)
                {
                    TMsgBox.showMsg(JXC.Properties.Resources.laqinshurzhongs + strName + JXC.Properties.Resources.lashezhiyceqings);
                }
                else
                {
                    frmGoodsAdd tga = new frmGoodsAdd();
                    tga.ShowInTaskbar = false;
                    tga.SetProjectInfo(myproject);

                    // Passing null starts the goods form on a new, empty record.
                    tga.SetInfo(null);
                    tga.SetUserInfo(luser);
                    if (tga.ShowDialog() == DialogResult.OK)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        this.refreshOldData(goodsRuku.rBaseNo);
                    }
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 窗体失去焦点时重新置前
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void OnSFormActive(object a, EventArgs b)
        {
           this.BringToFront();
           this.Activate();
        }
        /// <summary>
        /// 窗体首次激活时加载数据
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void frmShow(object a, EventArgs b)
        {
            try
            {
                if (isFirst)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    if (myconfig.isLoadData == TConst.Yes)
                    {
                        this.refreshOldData(goodsRuku.rBaseNo);
                    }
                    this.refreshSelectedData(goodsRuku.rCode);
                    // Reached only if both loads succeed. After an exception isFirst stays true,
                    // so the next activation tries again.
                    isFirst = false;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                // The form is brought back to the front only when CloseForm reports OK. In that
                // case the loading screen may have held the focus.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }
        /// <summary>
        /// 关闭修改数量面板
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void 自定义ToolStripMenuItem_Click(object a, EventArgs b)
        {
            panel1.Visible = false;
            AcceptButton = btnSure;
        }
        /// <summary>
        /// 显示修改数量面板
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void 按照进价ToolStripMenuItem_Click(object a, EventArgs b)
        {
            if (dgvSelect.Rows.Count > 0)
            {
                panel1.Visible = true;
                panel1.Location = new Point(btnBottom.Location.X - 30, btnBottom.Location.Y + 200);
                AcceptButton = btnBgetup;
            }
        }
        /// <summary>
        /// 设置面板的按下及移动，使能拖动调整位置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pMouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ifMenu = true;
                pBase = new Point(e.X, e.Y);
            }
        }

        private void pMouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ifMenu = false;
            }
        }

        /// <summary>
        /// Moves the panel by the cursor's offset from the press point. For example, a press at
        /// (10, 5) and a move to (14, 8) shift the panel by (4, 3). The panel moves with the
        /// cursor, so the press point stays under it.
        /// </summary>
        private void pMouseMove(object sender, MouseEventArgs e)
        {
            if (ifMenu)
            {
                Int32 mX = e.X - pBase.X;
                Int32 mY = e.Y - pBase.Y;
                Control c = (Control)sender;
                c.Location = new Point(c.Location.X + mX, c.Location.Y + mY);
            }
        }
        /// <summary>
        /// 记录并显示当前选中商品信息
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void dgvSelect_CurrentCellChanged(object a, EventArgs b)
        {
            try
            {
                if (dgvSelect.Rows.Count > 0&&dgvSelect.CurrentRow!=null)
                {
                    txbGoodCode.Text = dgvSelect.Rows[dgvSelect.CurrentRow.Index].Cells[0].Value.ToString();
                    // The parsed quantity must lie within the nbxCount range set in onSFormLoad.
                    // Otherwise NumericUpDown throws and the catch below reports it.
                    nbxCount.Value = Decimal.Parse(dgvSelect.Rows[dgvSelect.CurrentRow.Index].Cells[7].Value.ToString());
                    if (panel1.Visible == true)
                    {
                        TCUtil.SelectAll(nbxCount);
                        nbxCount.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 提交修改的数量，更新已选商品表格并切换面板颜色
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnBgetup_Click(object a, EventArgs b)
        {
            try
            {
                if (dgvSelect.Rows.Count > 0)
                {
                    string _goodcode = dgvSelect.Rows[dgvSelect.CurrentRow.Index].Cells[0].Value.ToString();
                    decimal _goodcount = Decimal.Parse(dgvSelect.Rows[dgvSelect.CurrentRow.Index].Cells[7].Value.ToString());
                    if (txbGoodCode.Text == _goodcode && _goodcount != nbxCount.Value)
                    {
                        // A zero quantity is refused with lachangpinjianka. Removing a line is
                        // done through btnDel_Click instead.
                        if (nbxCount.Value == 0)
                        {
                            TMsgBox.showMsg(JXC.Properties.Resources.lachangpinjianka);
                            return;
                        }

                        TOtherRukuGood rg = new TOtherRukuGood();
                        rg.rgCode = txbRukuCode.Text;
                        rg.rgGoodCode = _goodcode;
                        rg = TOtherRukuGoodsManage.GetRukuGoodByCodeAndGoodCodeForDGV(rg.rgCode, rg.rgGoodCode, goodsRuku.rBaseNo);
                        if (rg == null)
                        {
                            TMsgBox.showMsg(JXC.Properties.Resources.lanocunzai);
                            return;
                        }
                        decimal goodsNum = Decimal.Parse(rg.GoodStorageNum);
                        // Return quantities are negative, so stock plus the value is the stock
                        // left after the return. For example, stock 5 and value -8 give -3, which
                        // is refused with lalshangpqingceks.
                        if (goodsRuku.rTuihuoMark == TConst.TuihuoMark && goodsNum + nbxCount.Value < 0)
                        {
                            TMsgBox.showMsg(JXC.Properties.Resources.lalshangpqingceks);
                            return;
                        }
                        decimal rate = 1;
                        // The total is buy price times quantity, with rate fixed at 1. For
                        // example, 2.5 × -4 gives -10.
                        decimal mycount = rg.rgGoodBuyPrice * nbxCount.Value * rate;
                        rg.rgGoodNum = nbxCount.Value;
                        rg.rgGoodZongJia = mycount;
                        rg.UpdateDate = TDate.getNowDateTime();
                        rg.UpdateUser = luser.username;
                        rg.Rate = rate;
                        // The cells are updated only when the database reports an affected row.
                        // Cell 9 exists only with price rights, because refreshSelectedData drops
                        // columns 8 and 9 otherwise.
                        if (rg.UpdateGoodNumAndPriceOnly() > 0)              //有更改
                        {
                            if (hasPrice)
                            {
                                dgvSelect.Rows[dgvSelect.CurrentRow.Index].Cells[9].Value = mycount.ToString("f2");
                            }
                            dgvSelect.Rows[dgvSelect.CurrentRow.Index].Cells[7].Value = nbxCount.Value.ToString("f2");
                        }
                        // The panel colour flips between BGColor and BGColorT on each accepted
                        // submission, even when no row was affected. This gives a visible sign
                        // that the click was handled.
                        if (panel1.BackColor == Color.FromArgb(Int32.Parse(myconfig.BGColor)))
                        {
                            panel1.BackColor = Color.FromArgb(Int32.Parse(myconfig.BGColorT));
                        }
                        else
                        {
                            panel1.BackColor = Color.FromArgb(Int32.Parse(myconfig.BGColor));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 输入货号搜索商品
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txbHuoHao_TextChanged(object a, EventArgs b)
        {
            try
            {
                // The text is passed through ReplaceSQLSpecialChar before it is placed into the
                // LIKE pattern below.
                string myhuohao = TUtil.ReplaceSQLSpecialChar(txbHuohao.Text.Trim());
                if (tbl != null)
                {
                    if (tbl.Rows.Count > 0)
                    {
                        DataRow[] rows;
                        // Matches the text anywhere in gHuoHao. An empty box gives '%%', which
                        // matches every row with a value.
                        rows = tbl.Select("gHuoHao like '%" + myhuohao + "%'");
                        // Clone copies only the schema. The matches are imported into the new
                        // table, so tbl itself stays complete for the next filter.
                        DataTable newTable = tbl.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            newTable.ImportRow(rows[i]);
                        }
                        dgvGoods.DataSource = newTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage tm = new TGoodsManage();
                    DataTable tbl = tm.GetGoodsDataByHuoHaoForSRukuForSelectForDGV(goodsRuku.rBaseNo, myhuohao);
                    if (!hasPrice)
                    {
                        tbl.Columns.RemoveAt(8);
                    }
                    dgvGoods.DataSource = tbl;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus returns to the box after the loading screen closes, so typing can
                // continue.
                txbHuohao.Focus();
            }
        }
        /// <summary>
        /// 输入商品名称搜索商品
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txbName_TextChanged(object a, EventArgs b)
        {
            try
            {
                string myhuncakuang = TUtil.ReplaceSQLSpecialChar(txbName.Text.Trim());
                if (tbl != null)
                {
                    if (tbl.Rows.Count > 0)
                    {
                        DataRow[] rows;
                        rows = tbl.Select("gName like '%" + myhuncakuang + "%'");
                        DataTable newTable = tbl.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            newTable.ImportRow(rows[i]);
                        }
                        dgvGoods.DataSource = newTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage tm = new TGoodsManage();
                    DataTable tbl = tm.GetGoodsDataForSRukuForSelectForDGV(goodsRuku.rBaseNo, myhuncakuang);
                    if (!hasPrice)
                    {
                        tbl.Columns.RemoveAt(8);
                    }
                    dgvGoods.DataSource = tbl;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txbName.Focus();
            }
        }
        /// <summary>
        /// 输入条码搜索商品
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void txbBarCode_TextChanged(object a, EventArgs b)
        {
            try
            {
                string myname = TUtil.ReplaceSQLSpecialChar(txbBarCode.Text.Trim());
                if (tbl != null)
                {
                    if (tbl.Rows.Count > 0)
                    {
                        DataRow[] rows;
                        rows = tbl.Select("gBarCode like '%" + myname + "%'");
                        DataTable newTable = tbl.Clone();
                        for (int i = 0; i < rows.Length; i++)
                        {
                            newTable.ImportRow(rows[i]);
                        }
                        dgvGoods.DataSource = newTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage tm = new TGoodsManage();
                    DataTable tbl = tm.GetGoodsDataByTiaoMaForSRukuForSelectForDGV(goodsRuku.rBaseNo, myname);
                    if (!hasPrice)
                    {
                        tbl.Columns.RemoveAt(8);
                    }
                    dgvGoods.DataSource = tbl;
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txbBarCode.Focus();
            }
        }
        /// <summary>
        /// 自动显示表格行数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Same row numbering for the selected-lines grid.
        /// </summary>
        private void dgvSelect_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 分类树选择后回填商品类别
        /// </summary>
        /// <param name="fenLei"></param>
        private void SetFenLei(string fenLei)
        {
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cmbFenLei, ref goodFenLeiCode, myproject.ProjectCode);
                string[] parts = fenLei.Split(new char[] { '|' });
                cmbFenLei.Text = parts[1];
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// 打开商品分类树选择窗体
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnFenLeiTree_Click(object a, EventArgs b)
        {
            frmGoodFenLeiTreeSelect treeSelect = new frmGoodFenLeiTreeSelect();
            treeSelect.ShowInTaskbar = false;
            treeSelect.SetProjectInfo(myproject);
            treeSelect.SetUserInfo(luser);
            treeSelect.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(SetFenLei);
            treeSelect.ShowDialog();
        }
        #endregion

        #region 窗体设计器生成的代码
        /// <summary>
        /// Disposes the designer component container when one exists, then lets the base Form
        /// dispose the controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. The left side holds the header and search controls above dgvGoods;
        /// the right side holds dgvSelect with the floating panel1 above the button row. It also
        /// wires the handlers, such as the dgvGoods double-click to btnAdd_Click, Activated to
        /// frmShow and Deactivate to OnSFormActive. The nbxCount maximum set here is replaced in
        /// onSFormLoad.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmOtherRukuAdd));
            this.splitContainer1 = new SplitContainer();
            this.splitContainer2 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.cmbFenLei = new ComboBox();
            this.lblFenLei = new Label();
            this.txbBarCode = new DLenTextBox();
            this.lblBarCode = new Label();
            this.txbHuohao = new DLenTextBox();
            this.txbName = new DLenTextBox();
            this.lblName = new Label();
            this.lblHuohao = new Label();
            this.groupBox5 = new GroupBox();
            this.nudCount = new NumericUpDown();
            this.lblCount = new Label();
            this.lblSelectTip = new Label();
            this.rdoSelect = new CheckBox();
            this.btnGood = new Button();
            this.txbWarehouse = new DLenTextBox();
            this.lblWarehouse = new Label();
            this.btnAllGood = new Button();
            this.btnFenLei = new Button();
            this.txbSupply = new DLenTextBox();
            this.lblSupply = new Label();
            this.dptpDate = new DLenTextBox();
            this.lblDate = new Label();
            this.txbRukuCode = new DLenTextBox();
            this.lblRukuCode = new Label();
            this.groupBox2 = new GroupBox();
            this.dgvGoods = new DataGridView();
            this.splitContainer3 = new SplitContainer();
            this.groupBox3 = new GroupBox();
            this.panel1 = new Panel();
            this.pbxClose = new PictureBox();
            this.nbxCount = new NumericUpDown();
            this.txbGoodCode = new TextBox();
            this.lblGoodCode = new Label();
            this.lblNum = new Label();
            this.btnBgetup = new Button();
            this.dgvSelect = new DataGridView();
            this.groupBox4 = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnCancel = new Button();
            this.btnSure = new Button();
            this.btnDel = new Button();
            this.btnUpdate = new Button();
            this.btnBottom = new Button();
            this.btnFenLeiTree = new Button();
            ((ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((ISupportInitialize)(this.nudCount)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((ISupportInitialize)(this.dgvGoods)).BeginInit();
            ((ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            ((ISupportInitialize)(this.pbxClose)).BeginInit();
            ((ISupportInitialize)(this.nbxCount)).BeginInit();
            ((ISupportInitialize)(this.dgvSelect)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            //
            // splitContainer1
            //
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer3);
            this.splitContainer1.Size = new Size(1109, 606);
            this.splitContainer1.SplitterDistance = 549;
            this.splitContainer1.TabIndex = 2;
            //
            // splitContainer2
            //
            this.splitContainer2.Dock = DockStyle.Fill;
            this.splitContainer2.FixedPanel = FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Size = new Size(549, 606);
            this.splitContainer2.SplitterDistance = 187;
            this.splitContainer2.TabIndex = 2;
            this.splitContainer2.TabStop = false;
            //
            // groupBox1
            //
            this.groupBox1.Controls.Add(this.btnFenLeiTree);
            this.groupBox1.Controls.Add(this.cmbFenLei);
            this.groupBox1.Controls.Add(this.lblFenLei);
            this.groupBox1.Controls.Add(this.txbBarCode);
            this.groupBox1.Controls.Add(this.lblBarCode);
            this.groupBox1.Controls.Add(this.txbHuohao);
            this.groupBox1.Controls.Add(this.txbName);
            this.groupBox1.Controls.Add(this.lblName);
            this.groupBox1.Controls.Add(this.lblHuohao);
            this.groupBox1.Controls.Add(this.groupBox5);
            this.groupBox1.Controls.Add(this.btnGood);
            this.groupBox1.Controls.Add(this.txbWarehouse);
            this.groupBox1.Controls.Add(this.lblWarehouse);
            this.groupBox1.Controls.Add(this.btnAllGood);
            this.groupBox1.Controls.Add(this.btnFenLei);
            this.groupBox1.Controls.Add(this.txbSupply);
            this.groupBox1.Controls.Add(this.lblSupply);
            this.groupBox1.Controls.Add(this.dptpDate);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.txbRukuCode);
            this.groupBox1.Controls.Add(this.lblRukuCode);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(549, 187);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            //
            // cmbFenLei
            //
            this.cmbFenLei.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbFenLei.FormattingEnabled = true;
            this.cmbFenLei.Location = new Point(290, 108);
            this.cmbFenLei.Name = "cmbFenLei";
            this.cmbFenLei.Size = new Size(118, 20);
            this.cmbFenLei.TabIndex = 3;
            //
            // lblFenLei
            //
            this.lblFenLei.AutoSize = true;
            this.lblFenLei.Location = new Point(231, 113);
            this.lblFenLei.Name = "lblFenLei";
            this.lblFenLei.Size = new Size(65, 12);
            this.lblFenLei.TabIndex = 34;
            this.lblFenLei.Text = "";
            //
            // txbBarCode
            //
            this.txbBarCode.Location = new Point(72, 107);
            this.txbBarCode.MaxLength = 32;
            this.txbBarCode.Name = "txbBarCode";
            this.txbBarCode.Size = new Size(154, 21);
            this.txbBarCode.TabIndex = 2;
            this.txbBarCode.TextChanged += new EventHandler(this.txbBarCode_TextChanged);
            //
            // lblBarCode
            //
            this.lblBarCode.AutoSize = true;
            this.lblBarCode.Location = new Point(13, 113);
            this.lblBarCode.Name = "lblBarCode";
            this.lblBarCode.Size = new Size(65, 12);
            this.lblBarCode.TabIndex = 33;
            this.lblBarCode.Text = "";
            //
            // txbHuohao
            //
            this.txbHuohao.Location = new Point(72, 78);
            this.txbHuohao.MaxLength = 32;
            this.txbHuohao.Name = "txbHuohao";
            this.txbHuohao.Size = new Size(154, 21);
            this.txbHuohao.TabIndex = 0;
            this.txbHuohao.TextChanged += new EventHandler(this.txbHuoHao_TextChanged);
            //
            // txbName
            //
            this.txbName.Location = new Point(290, 78);
            this.txbName.MaxLength = 32;
            this.txbName.Name = "txbName";
            this.txbName.Size = new Size(153, 21);
            this.txbName.TabIndex = 1;
            this.txbName.TextChanged += new EventHandler(this.txbName_TextChanged);
            //
            // lblName
            //
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(232, 84);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(65, 12);
            this.lblName.TabIndex = 31;
            this.lblName.Text = "";
            //
            // lblHuohao
            //
            this.lblHuohao.AutoSize = true;
            this.lblHuohao.Location = new Point(13, 84);
            this.lblHuohao.Name = "lblHuohao";
            this.lblHuohao.Size = new Size(65, 12);
            this.lblHuohao.TabIndex = 30;
            this.lblHuohao.Text = "";
            //
            // groupBox5
            //
            this.groupBox5.Controls.Add(this.nudCount);
            this.groupBox5.Controls.Add(this.lblCount);
            this.groupBox5.Controls.Add(this.lblSelectTip);
            this.groupBox5.Controls.Add(this.rdoSelect);
            this.groupBox5.Location = new Point(6, 133);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(531, 45);
            this.groupBox5.TabIndex = 17;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "";
            //
            // nudCount
            //
            this.nudCount.DecimalPlaces = 3;
            this.nudCount.Location = new Point(425, 15);
            this.nudCount.Name = "nudCount";
            this.nudCount.Size = new Size(97, 21);
            this.nudCount.TabIndex = 5;
            //
            // lblCount
            //
            this.lblCount.AutoSize = true;
            this.lblCount.Location = new Point(363, 21);
            this.lblCount.Name = "lblCount";
            this.lblCount.Size = new Size(65, 12);
            this.lblCount.TabIndex = 0;
            this.lblCount.Text = "";
            //
            // lblSelectTip
            //
            this.lblSelectTip.AutoSize = true;
            this.lblSelectTip.Location = new Point(83, 21);
            this.lblSelectTip.Name = "lblSelectTip";
            this.lblSelectTip.Size = new Size(245, 12);
            this.lblSelectTip.TabIndex = 3;
            this.lblSelectTip.Text = "";
            //
            // rdoSelect
            //
            this.rdoSelect.AutoSize = true;
            this.rdoSelect.Location = new Point(13, 20);
            this.rdoSelect.Name = "rdoSelect";
            this.rdoSelect.Size = new Size(72, 16);
            this.rdoSelect.TabIndex = 5;
            this.rdoSelect.Text = "";
            this.rdoSelect.UseVisualStyleBackColor = true;
            //
            // btnGood
            //
            this.btnGood.Image = JXC.Properties.Resources.ImgAddGood;
            this.btnGood.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnGood.Location = new Point(448, 47);
            this.btnGood.Name = "btnGood";
            this.btnGood.Size = new Size(89, 23);
            this.btnGood.TabIndex = 4;
            this.btnGood.Text = "";
            this.btnGood.TextAlign = ContentAlignment.MiddleRight;
            this.btnGood.UseVisualStyleBackColor = true;
            this.btnGood.Click += new EventHandler(this.btnGood_Click);
            //
            // txbWarehouse
            //
            this.txbWarehouse.Location = new Point(290, 48);
            this.txbWarehouse.Name = "txbWarehouse";
            this.txbWarehouse.ReadOnly = true;
            this.txbWarehouse.Size = new Size(153, 21);
            this.txbWarehouse.TabIndex = 15;
            this.txbWarehouse.TabStop = false;
            //
            // lblWarehouse
            //
            this.lblWarehouse.AutoSize = true;
            this.lblWarehouse.Location = new Point(233, 54);
            this.lblWarehouse.Name = "lblWarehouse";
            this.lblWarehouse.Size = new Size(65, 12);
            this.lblWarehouse.TabIndex = 14;
            this.lblWarehouse.Text = "";
            //
            // btnAllGood
            //
            this.btnAllGood.Image = JXC.Properties.Resources.ImgRefresh;
            this.btnAllGood.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAllGood.Location = new Point(448, 76);
            this.btnAllGood.Name = "btnAllGood";
            this.btnAllGood.Size = new Size(70, 23);
            this.btnAllGood.TabIndex = 3;
            this.btnAllGood.Text = "";
            this.btnAllGood.TextAlign = ContentAlignment.MiddleRight;
            this.btnAllGood.UseVisualStyleBackColor = true;
            this.btnAllGood.Click += new EventHandler(this.btnAllGood_Click);
            //
            // btnFenLei
            //
            this.btnFenLei.Image = JXC.Properties.Resources.ImgSearch;
            this.btnFenLei.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnFenLei.Location = new Point(448, 106);
            this.btnFenLei.Name = "btnFenLei";
            this.btnFenLei.Size = new Size(70, 23);
            this.btnFenLei.TabIndex = 4;
            this.btnFenLei.Text = "";
            this.btnFenLei.TextAlign = ContentAlignment.MiddleRight;
            this.btnFenLei.UseVisualStyleBackColor = true;
            this.btnFenLei.Click += new EventHandler(this.btnFenLei_Click);
            //
            // txbSupply
            //
            this.txbSupply.Location = new Point(290, 18);
            this.txbSupply.Name = "txbSupply";
            this.txbSupply.ReadOnly = true;
            this.txbSupply.Size = new Size(245, 21);
            this.txbSupply.TabIndex = 12;
            this.txbSupply.TabStop = false;
            //
            // lblSupply
            //
            this.lblSupply.AutoSize = true;
            this.lblSupply.Location = new Point(232, 24);
            this.lblSupply.Name = "lblSupply";
            this.lblSupply.Size = new Size(65, 12);
            this.lblSupply.TabIndex = 11;
            this.lblSupply.Text = "";
            //
            // dptpDate
            //
            this.dptpDate.Location = new Point(72, 48);
            this.dptpDate.Name = "dptpDate";
            this.dptpDate.ReadOnly = true;
            this.dptpDate.Size = new Size(154, 21);
            this.dptpDate.TabIndex = 10;
            this.dptpDate.TabStop = false;
            //
            // lblDate
            //
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new Point(14, 54);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new Size(65, 12);
            this.lblDate.TabIndex = 9;
            this.lblDate.Text = "";
            //
            // txbRukuCode
            //
            this.txbRukuCode.Location = new Point(71, 18);
            this.txbRukuCode.Name = "txbRukuCode";
            this.txbRukuCode.ReadOnly = true;
            this.txbRukuCode.Size = new Size(155, 21);
            this.txbRukuCode.TabIndex = 8;
            this.txbRukuCode.TabStop = false;
            //
            // lblRukuCode
            //
            this.lblRukuCode.AutoSize = true;
            this.lblRukuCode.Location = new Point(13, 24);
            this.lblRukuCode.Name = "lblRukuCode";
            this.lblRukuCode.Size = new Size(65, 12);
            this.lblRukuCode.TabIndex = 7;
            this.lblRukuCode.Text = "";
            //
            // groupBox2
            //
            this.groupBox2.Controls.Add(this.dgvGoods);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(549, 415);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            //
            // dgvGoods
            //
            this.dgvGoods.BackgroundColor = SystemColors.Control;
            this.dgvGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Dock = DockStyle.Fill;
            this.dgvGoods.Location = new Point(3, 17);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.Size = new Size(543, 395);
            this.dgvGoods.TabIndex = 6;
            this.dgvGoods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvGoods_DataBindingComplete);
            this.dgvGoods.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
            this.dgvGoods.MouseDoubleClick += new MouseEventHandler(this.btnAdd_Click);
            //
            // splitContainer3
            //
            this.splitContainer3.Dock = DockStyle.Fill;
            this.splitContainer3.FixedPanel = FixedPanel.Panel2;
            this.splitContainer3.Location = new Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = Orientation.Horizontal;
            this.splitContainer3.Panel1.Controls.Add(this.groupBox3);
            this.splitContainer3.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer3.Size = new Size(556, 606);
            this.splitContainer3.SplitterDistance = 538;
            this.splitContainer3.TabIndex = 2;
            this.splitContainer3.TabStop = false;
            //
            // groupBox3
            //
            this.groupBox3.Controls.Add(this.panel1);
            this.groupBox3.Controls.Add(this.dgvSelect);
            this.groupBox3.Dock = DockStyle.Fill;
            this.groupBox3.Location = new Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new Size(556, 538);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            //
            // panel1
            //
            this.panel1.BorderStyle = BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.pbxClose);
            this.panel1.Controls.Add(this.nbxCount);
            this.panel1.Controls.Add(this.txbGoodCode);
            this.panel1.Controls.Add(this.lblGoodCode);
            this.panel1.Controls.Add(this.lblNum);
            this.panel1.Controls.Add(this.btnBgetup);
            this.panel1.Cursor = Cursors.SizeAll;
            this.panel1.Location = new Point(92, 251);
            this.panel1.Name = "panel1";
            this.panel1.Size = new Size(373, 36);
            this.panel1.TabIndex = 16;
            this.panel1.Visible = false;
            this.panel1.MouseDown += new MouseEventHandler(this.pMouseDown);
            this.panel1.MouseMove += new MouseEventHandler(this.pMouseMove);
            this.panel1.MouseUp += new MouseEventHandler(this.pMouseUp);
            //
            // pbxClose
            //
            this.pbxClose.BackColor = Color.Transparent;
            this.pbxClose.Cursor = Cursors.Arrow;
            this.pbxClose.Image = JXC.Properties.Resources.ImgClose;
            this.pbxClose.Location = new Point(362, 0);
            this.pbxClose.Name = "pbxClose";
            this.pbxClose.Size = new Size(10, 10);
            this.pbxClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pbxClose.TabIndex = 20;
            this.pbxClose.TabStop = false;
            this.pbxClose.Click += new EventHandler(this.自定义ToolStripMenuItem_Click);
            //
            // nbxCount
            //
            this.nbxCount.DecimalPlaces = 3;
            this.nbxCount.Location = new Point(229, 7);
            this.nbxCount.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.nbxCount.Name = "nbxCount";
            this.nbxCount.Size = new Size(67, 21);
            this.nbxCount.TabIndex = 18;
            //
            // txbGoodCode
            //
            this.txbGoodCode.Location = new Point(38, 7);
            this.txbGoodCode.Margin = new Padding(0, 3, 0, 3);
            this.txbGoodCode.Name = "txbGoodCode";
            this.txbGoodCode.ReadOnly = true;
            this.txbGoodCode.Size = new Size(127, 21);
            this.txbGoodCode.TabIndex = 16;
            //
            // lblGoodCode
            //
            this.lblGoodCode.Anchor = AnchorStyles.Left;
            this.lblGoodCode.Location = new Point(2, 8);
            this.lblGoodCode.Margin = new Padding(2, 0, 0, 0);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new Size(47, 17);
            this.lblGoodCode.TabIndex = 15;
            this.lblGoodCode.Text = "";
            this.lblGoodCode.TextAlign = ContentAlignment.MiddleLeft;
            //
            // lblNum
            //
            this.lblNum.Anchor = AnchorStyles.Left;
            this.lblNum.Location = new Point(167, 12);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new Size(65, 12);
            this.lblNum.TabIndex = 17;
            this.lblNum.Text = "";
            //
            // btnBgetup
            //
            this.btnBgetup.Cursor = Cursors.Arrow;
            this.btnBgetup.Image = JXC.Properties.Resources.ImgEdit;
            this.btnBgetup.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnBgetup.Location = new Point(301, 6);
            this.btnBgetup.Name = "btnBgetup";
            this.btnBgetup.Size = new Size(55, 23);
            this.btnBgetup.TabIndex = 19;
            this.btnBgetup.Text = "";
            this.btnBgetup.TextAlign = ContentAlignment.MiddleRight;
            this.btnBgetup.UseVisualStyleBackColor = true;
            this.btnBgetup.Click += new EventHandler(this.btnBgetup_Click);
            //
            // dgvSelect
            //
            this.dgvSelect.BackgroundColor = SystemColors.Control;
            this.dgvSelect.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvSelect.Dock = DockStyle.Fill;
            this.dgvSelect.Location = new Point(3, 17);
            this.dgvSelect.Name = "dgvSelect";
            this.dgvSelect.RowTemplate.Height = 23;
            this.dgvSelect.Size = new Size(550, 518);
            this.dgvSelect.TabIndex = 0;
            this.dgvSelect.TabStop = false;
            this.dgvSelect.CurrentCellChanged += new EventHandler(this.dgvSelect_CurrentCellChanged);
            this.dgvSelect.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvSelect_DataBindingComplete);
            this.dgvSelect.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvSelect_RowStateChanged);
            this.dgvSelect.MouseDoubleClick += new MouseEventHandler(this.dgvSelect_Click);
            //
            // groupBox4
            //
            this.groupBox4.Controls.Add(this.flowLayoutPanel1);
            this.groupBox4.Dock = DockStyle.Fill;
            this.groupBox4.Location = new Point(0, 0);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(556, 64);
            this.groupBox4.TabIndex = 0;
            this.groupBox4.TabStop = false;
            //
            // flowLayoutPanel1
            //
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnSure);
            this.flowLayoutPanel1.Controls.Add(this.btnDel);
            this.flowLayoutPanel1.Controls.Add(this.btnUpdate);
            this.flowLayoutPanel1.Controls.Add(this.btnBottom);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(550, 44);
            this.flowLayoutPanel1.TabIndex = 0;
            //
            // btnCancel
            //
            this.btnCancel.Image = JXC.Properties.Resources.ImgExit;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(477, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 10;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            //
            // btnSure
            //
            this.btnSure.Image = JXC.Properties.Resources.ImgOk;
            this.btnSure.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSure.Location = new Point(401, 3);
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new Size(70, 23);
            this.btnSure.TabIndex = 9;
            this.btnSure.Text = "";
            this.btnSure.TextAlign = ContentAlignment.MiddleRight;
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new EventHandler(this.btnSure_Click);
            //
            // btnDel
            //
            this.btnDel.Image = JXC.Properties.Resources.ImgDelete;
            this.btnDel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDel.Location = new Point(325, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(70, 23);
            this.btnDel.TabIndex = 8;
            this.btnDel.Text = "";
            this.btnDel.TextAlign = ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = true;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            //
            // btnUpdate
            //
            this.btnUpdate.Image = JXC.Properties.Resources.ImgEdit;
            this.btnUpdate.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnUpdate.Location = new Point(249, 3);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new Size(70, 23);
            this.btnUpdate.TabIndex = 7;
            this.btnUpdate.Text = "";
            this.btnUpdate.TextAlign = ContentAlignment.MiddleRight;
            this.btnUpdate.UseVisualStyleBackColor = true;
            this.btnUpdate.Click += new EventHandler(this.btnUpdate_Click);
            //
            // btnBottom
            //
            this.btnBottom.Location = new Point(168, 3);
            this.btnBottom.Name = "btnBottom";
            this.btnBottom.Size = new Size(75, 23);
            this.btnBottom.TabIndex = 34;
            this.btnBottom.Text = "";
            this.btnBottom.UseVisualStyleBackColor = true;
            this.btnBottom.Click += new EventHandler(this.按照进价ToolStripMenuItem_Click);
            //
            // btnFenLeiTree
            //
            this.btnFenLeiTree.Location = new Point(411, 106);
            this.btnFenLeiTree.Name = "btnFenLeiTree";
            this.btnFenLeiTree.Size = new Size(32, 23);
            this.btnFenLeiTree.TabIndex = 110;
            this.btnFenLeiTree.Text = "";
            this.btnFenLeiTree.UseVisualStyleBackColor = true;
            this.btnFenLeiTree.Click += new EventHandler(this.btnFenLeiTree_Click);
            //
            // frmOtherRukuAdd
            //
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1109, 606);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmOtherRukuAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "";
            this.Activated += new EventHandler(this.frmShow);
            this.Deactivate += new EventHandler(this.OnSFormActive);
            this.FormClosing += new FormClosingEventHandler(this.onSFormClosing);
            this.Load += new EventHandler(this.onSFormLoad);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((ISupportInitialize)(this.nudCount)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((ISupportInitialize)(this.dgvGoods)).EndInit();
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((ISupportInitialize)(this.pbxClose)).EndInit();
            ((ISupportInitialize)(this.nbxCount)).EndInit();
            ((ISupportInitialize)(this.dgvSelect)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Stays null unless designer components are added; Dispose checks it before use.
        /// </summary>
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer3;
        private GroupBox groupBox3;
        private DataGridView dgvSelect;
        private GroupBox groupBox4;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnSure;
        private Button btnDel;
        private SplitContainer splitContainer2;
        private GroupBox groupBox1;
        private Button btnAllGood;
        private Button btnFenLei;
        private DLenTextBox txbHuohao;
        private DLenTextBox txbSupply;
        private Label lblSupply;
        private DLenTextBox dptpDate;
        private Label lblDate;
        private DLenTextBox txbRukuCode;
        private Label lblRukuCode;
        private GroupBox groupBox2;
        private DataGridView dgvGoods;
        private DLenTextBox txbWarehouse;
        private Label lblWarehouse;
        private Button btnUpdate;
        private Button btnGood;
        private GroupBox groupBox5;
        /// <summary>
        /// Quantity used by the direct-add path of btnAdd_Click. It has 3 decimal places and a
        /// range of 0 to 50000000 set on Load.
        /// </summary>
        private NumericUpDown nudCount;
        private Label lblCount;
        private Label lblSelectTip;
        /// <summary>
        /// Despite its name this is a CheckBox. Its state selects the direct-add path or the dialog
        /// path in btnAdd_Click.
        /// </summary>
        private CheckBox rdoSelect;
        private ComboBox cmbFenLei;
        /// <summary>
        /// Floating quick-edit panel, hidden until btnBottom is clicked. It can be dragged by the
        /// pMouse handlers.
        /// </summary>
        private Panel panel1;
        private PictureBox pbxClose;
        /// <summary>
        /// Quantity editor inside panel1. It is filled from column 7 of the current line and
        /// submitted by btnBgetup_Click.
        /// </summary>
        private NumericUpDown nbxCount;
        private TextBox txbGoodCode;
        private Label lblGoodCode;
        private Label lblNum;
        private Button btnBgetup;
        private Button btnBottom;
        private DLenTextBox txbName;
        private Label lblName;
        private Label lblHuohao;
        private DLenTextBox txbBarCode;
        private Label lblBarCode;
        private Label lblFenLei;
        private Button btnFenLeiTree;
        #endregion
    }
}
