/*
 * Builds and edits the detail lines of one outsourced receipt (委外收货), or of its return variant
 * when rTuihuoMark equals TConst.TuihuoMark. Before the form is shown, the caller must pass in the
 * header, base name and price flag through setInfo, and the user and project through SetUserInfo
 * and SetProjectInfo. On first activation the form loads the goods list into dgGoods when the
 * config allows it, and the receipt's stored lines into dgMXInfo. Each add, edit or delete writes
 * to the database at once, reloads dgMXInfo through refreshSelectedData and sets isNeedClosed.
 * When the form closes with that flag set, the user can keep or delete every line of the receipt
 * code.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using JXC.Models;
using JXC.Controls;
using com.PelraVo;
using com.PelraVo.Common;
using System.Collections;
using ZenraTor;


namespace JXC.Forms
{
    /// <summary>
    /// 委外收货界面，添加收货明细
    /// </summary>
    public partial class frmWWSRukuAdd : Form
    {
        /// <summary>
        /// Shared configuration from TConfigFile.Instance. It supplies the form settings, the two
        /// panel colours toggled in button2_Click, grid formatting and the isLoadData switch read
        /// on first activation.
        /// </summary>
        TConfigFile config;

        /// <summary>
        /// 是否需要保存
        /// </summary>
        bool isNeedClosed;
        /// <summary>
        /// 收货基本信息
        /// </summary>
        TWTIn currentWWSOut;

        /// <summary>
        /// 收货的基础档案
        /// </summary>
        string baseName;

        /// <summary>
        /// 用户信息
        /// </summary>
        TUser user;

        /// <summary>
        /// 项目
        /// </summary>
        TProject currentProject;

        /// <summary>
        /// 是否显示价格列
        /// </summary>
        private bool isNeedRequestWthDetailData;

        /// <summary>
        /// 分类编号列表
        /// </summary>
        ArrayList FenLeiArr;
        /// <summary>
        /// Cached goods table. getAllGoodsForAdd, btnHuohao_Click and btnAll_Click replace it.
        /// While it is non-null, the four search boxes filter it in memory; while it is null, they
        /// query the database. The searches only set dgGoods.DataSource and never assign this
        /// field, so each filter works from the last full load and not from the previous filtered
        /// result.
        /// </summary>
        private DataTable GoodsData;

        /// <summary>
        /// Lets frmWWSRukuAdd_Activated load data only once. It is cleared only after both loads
        /// succeed, so a failed first load is retried on the next activation.
        /// </summary>
        private bool isFirstLoad = true;

        /// <summary>
        /// 记录移动面板时鼠标按下的坐标
        /// </summary>
        Point VBarStartPoint;

        /// <summary>
        /// 移动面板时鼠标按下标记
        /// </summary>
        bool isVbarMouseDown;
        /// <summary>
        /// Gives user, currentProject and FenLeiArr non-null defaults, so Load can read
        /// currentProject.ProjectCode even when SetProjectInfo is never called. currentWWSOut gets
        /// no default, and Load and Activated dereference it, so setInfo must run before Show or
        /// ShowDialog.
        /// </summary>
        public frmWWSRukuAdd()
        {
            InitializeComponent();
            config = TConfigFile.Instance;
            user = new TUser();
            currentProject = new TProject();
            FenLeiArr = new ArrayList();
        }

        /// <summary>
        /// 设置收货单信息
        /// </summary>
        /// <param name="_tr">收货基本信息类</param>
        /// <param name="_BaseName">收货的基础档案</param>
        /// <param name="_HasPrice">是否显示价格</param>
        public void setInfo(TWTIn _tr, string _BaseName, bool _HasPrice)
        {
            // Only stores the values; they are read later in Load and Activated, so calling this
            // after the form is shown changes nothing already displayed.
            currentWWSOut = _tr;
            baseName = _BaseName;
            // When false, the ninth column (index 8) is removed from every goods table and two
            // columns from the detail table, and button2_Click skips writing the money cell. The
            // value is also passed on to frmWWSRukuAddNum.
            isNeedRequestWthDetailData = _HasPrice;
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // username is stamped as UpdateUser on each added or edited line, and usertype is
            // checked for the goods-add right in btnAddGood_Click.
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            // ProjectCode is copied into each new line and used to fill the category combo box and
            // its parallel code list.
            currentProject = _tp;
        }

        /// <summary>
        /// 加载全部货品，用于选择
        /// </summary>
        /// <param name="_baseNo"></param>
        private void getAllGoodsForAdd(string _baseNo)
        {
            // Replaces the GoodsData cache with every goods row for the given base number and
            // binds it to dgGoods. Exceptions go back to the callers (Activated, btnAddGood_Click,
            // btnSearchForBiBian_Click), which show and log them.
            try
            {
                TGoodsManage goodManage = new TGoodsManage();

                GoodsData = goodManage.GetGoodsDataForWTForSelectForDGV(_baseNo);
                if (isNeedRequestWthDetailData == false)
                {
                    // Removes by position, so this relies on the column order returned by the
                    // loader; the other goods loaders below drop the same index.
                    GoodsData.Columns.RemoveAt(8);
                }

                dgGoods.DataSource = GoodsData;


            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// Reloads every stored line of the given receipt code into dgMXInfo. Each add, edit and
        /// delete path calls it so the grid shows what is in the database; rebinding raises
        /// dgMXInfo_DataBindingComplete, which resizes the columns.
        /// </summary>
        public void refreshSelectedData(string rukuCode)
        {
            try
            {

                TWTInGoodManage wwsOutManage = new TWTInGoodManage();

                DataTable dt = wwsOutManage.GetWTInGoodDataByCodeForDGV(rukuCode, false);
                if (isNeedRequestWthDetailData == false)
                {
                    // Two removals at the same index drop the original columns 8 and 9. After the
                    // first removal the old column 9 shifts down to index 8. Column 7, read as the
                    // quantity elsewhere, keeps its index in both layouts.
                    dt.Columns.RemoveAt(8);
                    dt.Columns.RemoveAt(8);
                }
                dgMXInfo.DataSource = dt;

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 解决闪烁问题
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                // Runs whenever a window handle is created. It takes the base parameters and ORs
                // in one extended style bit, keeping every other style the base class chose.
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }

        #region 加载载窗口事件

        /// <summary>
        /// 加载时的事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWWSRukuAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, config);
                // The panel starts in config.BGColor, parsed as an ARGB integer. button2_Click
                // compares against this exact colour to alternate with BGColorT after each quick
                // edit.
                pnlChangeNum.BackColor = Color.FromArgb(int.Parse(config.BGColor));
                // For a return, the quick-edit box is limited to -100000000..0, because return
                // lines hold negative quantities. For a receipt it is limited to 0..100000000.
                // These limits override the maximum set in the designer.
                if (currentWWSOut.rTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + "-委外收货-退货";
                    nudChangeNum.Maximum = 0;
                    nudChangeNum.Minimum = -100000000;
                }
                else
                {
                    this.Text = TConst.ProgramName + "-委外收货";
                    nudChangeNum.Maximum = 100000000;
                    nudChangeNum.Minimum = 0;
                }

                // Enter saves and Esc closes. btnOpenChangeNum_Click points Enter at the panel's
                // edit button while the panel is open, and OpenWindow_Click and btnClearAll_Click
                // point it back here.
                this.AcceptButton = btnSaveAll;
                this.CancelButton = btnClose;

                // The quick-add quantity starts at 1. It is set while the designer range still
                // contains 1, and then widened to 0..50000000.
                nud_CurrentNum.Value = 1;
                nud_CurrentNum.Maximum = 50000000;
                nud_CurrentNum.Minimum = 0;

                TFormUtil.FormatDataGridView(dgGoods, config, false);
                TFormUtil.FormatDataGridView(dgMXInfo, config, true);

                //单据内容
                txtRukuCode.Text = currentWWSOut.rCode;
                // The header boxes are read-only copies of the header. The date box becomes each
                // new line's rgGoodDate, and the code box is read back as the receipt code in
                // btnChangeNum_Click.
                txtRukuDate.Text = currentWWSOut.rDate;
                txtCusName.Text = currentWWSOut.SupplyName;
                txtStoreName.Text = baseName;


                // Fills the combo box and FenLeiArr together. btnHuohao_Click indexes FenLeiArr
                // with cmbFenLei.SelectedIndex, so both must keep the same order;
                // cmbGoodsType_SelectedIndexChanged refills them the same way.
                TFormUtil.FillGoodFenLeiComboBox(cmbFenLei, ref FenLeiArr, currentProject.ProjectCode);

            }
            catch (Exception ex)
            {
                // A Load error is shown and logged, and the form still opens with whatever was set
                // before the failure.
                TMsgBox.showError(ex.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }
        #endregion

        #region 单击事件

        /// <summary>
        /// 将商品添加到表格中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgGoods_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            try
            {

                // The current row is read below, so an empty goods grid does nothing.
                if (dgGoods.Rows.Count > 0)
                {

                    TWTInGood qty = new TWTInGood();
                    qty.rgCode = currentWWSOut.rCode;
                    qty.rgGoodDate = txtRukuDate.Text;
                    // Only the goods code from the first cell is taken from the grid. Every other
                    // value is re-read from the database by code and base number, so the grid may
                    // be stale or filtered without affecting the new line.
                    qty.rgGoodCode = dgGoods.Rows[this.dgGoods.CurrentRow.Index].Cells[0].Value.ToString();


                    TGood goodInfo = TGoodsManage.GetGoodData(qty.rgGoodCode, currentWWSOut.rBaseNo);
                    if (goodInfo == null)
                    {
                        TMsgBox.showMsg("没有找到这个货品，不能添加！");
                        return;
                    }

                    qty.rgGoodDate = txtRukuDate.Text.Trim();

                    qty.GoodHuoHao = goodInfo.gTiaoMa;
                    qty.GoodName = goodInfo.gName;
                    qty.GoodType = goodInfo.gType;
                    qty.GoodGuiGe = goodInfo.gLeiBie;
                    qty.GoodDanWei = goodInfo.gDanWei;
                    // gCurrentNum is first stored as the quantity and copied to RequestNum, which
                    // the return checks below treat as the amount still available to return.
                    qty.rgGoodNum = goodInfo.gCurrentNum;
                    qty.rgGoodBuyPrice = goodInfo.gWaiPeiBi;//采购价
                    qty.rgGoodMemo = goodInfo.gMemo;
                    qty.GoodColor = goodInfo.gColor;
                    qty.rgGoodWeight = goodInfo.gWeight;
                    qty.GoodWeightDanWei = goodInfo.gWeightDanWei;
                    qty.rgGoodSize = goodInfo.gSize;
                    qty.GoodSizeDanWei = goodInfo.gSizeDanWei;
                    qty.Rate = 1;
                    qty.ProjectCode = currentProject.ProjectCode;

                    //统计需要退货的数量，退货时，如果超过可退数量，则提示
                    decimal RequestNum = qty.rgGoodNum;
                    // With quick add ticked, the line is stored directly with nud_CurrentNum.
                    // Otherwise frmWWSRukuAddNum is opened with the prepared line.
                    if (chkAutoFill.Checked == true)
                    {
                        if (currentWWSOut.rTuihuoMark == TConst.TuihuoMark)
                        {
                            // Example: 5 available and 8 requested gives RequestNum -3, so the
                            // user is asked to confirm an over-return. Requesting 3 gives 2, which
                            // takes the normal return branch.
                            RequestNum = RequestNum - nud_CurrentNum.Value;
                            if (RequestNum < 0)
                            {
                                if (TMsgBox.showAskTip("该品名超过可退货数量，是否要继续退货操作") == System.Windows.Forms.DialogResult.Yes)
                                {
                                    qty.rgGoodNum = nud_CurrentNum.Value;

                                    qty.rgGoodIsCaigou = TConst.isWW;
                                    qty.rgGoodIsOk = TConst.GoodIsNotOk;


                                    // This fixed memo text marks the line as an over-return; the
                                    // existing comment says another step relies on it, so the text
                                    // must not change.
                                    qty.rgGoodMemo = "本品名超过可退货数量"; //这个字段不要修改，当退货时分单据出库时有用

                                    qty.UpdateDate = TDate.getNowDateTime();
                                    qty.UpdateUser = user.username;

                                    // Returns are stored as negative quantities and money.
                                    // Example: 8 requested at a buy price of 2.5 stores -8 and a
                                    // total of -20.
                                    decimal QtyForStore = 0 - qty.rgGoodNum;


                                    decimal MoneyForBuyPrice = nud_CurrentNum.Value * qty.rgGoodBuyPrice;
                                    MoneyForBuyPrice = 0 - MoneyForBuyPrice;
                                    qty.rgGoodZongJia = MoneyForBuyPrice;

                                    //不需要退了
                                    if (QtyForStore == 0)
                                    {
                                        TMsgBox.showMsg("退货数量为0，无需继续退货！");
                                        return;
                                    }

                                    TWTInGoodManage wwsoutmanage = new TWTInGoodManage();
                                    // A line for the same receipt code and goods code can already
                                    // exist. After confirmation a second line is added rather than
                                    // merged.
                                    if (wwsoutmanage.Exists(qty.rgCode, qty.rgGoodCode))
                                    {
                                        if (TMsgBox.showAskTip("该单出库单的该品名已经存在！\r\n仍然要添加吗?") != System.Windows.Forms.DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    // The negative quantity replaces the positive one only now,
                                    // after the zero and duplicate checks, just before Add writes
                                    // the line.
                                    qty.rgGoodNum = QtyForStore;
                                    qty.Add();

                                    // The same three steps follow every successful add: reload the
                                    // details, mark the form as having unsaved lines, and call
                                    // TFormUtil.SetTheLocation with the new goods code, dgMXInfo
                                    // and column 0.
                                    refreshSelectedData(qty.rgCode);
                                    isNeedClosed = true;
                                    TFormUtil.SetTheLocation(qty.rgGoodCode, dgMXInfo, 0);

                                }
                            }
                            else //不超过可退数量，正常退货
                            {
                                // Within the available amount, the memo is cleared and the same
                                // negation applies. Example: 3 requested at 4.0 stores -3 and -12.
                                qty.rgGoodNum = nud_CurrentNum.Value; //这个值不要修改

                                qty.rgGoodIsCaigou = TConst.isWW;
                                qty.rgGoodIsOk = TConst.GoodIsNotOk;


                                qty.rgGoodMemo = "";

                                qty.UpdateDate = TDate.getNowDateTime();
                                qty.UpdateUser = user.username;

                                decimal QtyForStore = 0 - qty.rgGoodNum;
                                if (QtyForStore == 0)
                                {
                                    TMsgBox.showMsg("退货数量为0，无需继续退货！");
                                    return;
                                }

                                TWTInGoodManage wwsoutmanage = new TWTInGoodManage();
                                if (wwsoutmanage.Exists(qty.rgCode, qty.rgGoodCode))
                                {
                                    if (TMsgBox.showAskTip("该单出库单的该品名已经存在！\r\n仍然要添加吗?") != System.Windows.Forms.DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }

                                qty.rgGoodNum = QtyForStore;

                                //退货时，金额是负的
                                decimal MoneyForBuyPrice = nud_CurrentNum.Value * qty.rgGoodBuyPrice;
                                MoneyForBuyPrice = 0 - MoneyForBuyPrice;
                                qty.rgGoodZongJia = MoneyForBuyPrice;

                                qty.Add();

                                refreshSelectedData(qty.rgCode);
                                isNeedClosed = true;
                                TFormUtil.SetTheLocation(qty.rgGoodCode, dgMXInfo, 0);

                            }
                        }
                        else//正常收货，与上同理
                        {

                            // A normal receipt stores positive values. Example: 4 at a buy price
                            // of 3 stores 4 and a total of 12.
                            qty.rgGoodNum = nud_CurrentNum.Value;

                            qty.rgGoodIsCaigou = TConst.isWW;
                            qty.rgGoodIsOk = TConst.GoodIsNotOk;


                            qty.rgGoodMemo = "";

                            qty.UpdateDate = TDate.getNowDateTime();
                            qty.UpdateUser = user.username;

                            // A zero quick-add quantity stops before the duplicate check or
                            // anything else is stored.
                            if (qty.rgGoodNum == 0)
                            {
                                TMsgBox.showMsg("退货数量为0，无需继续退货！");
                                return;
                            }

                            TWTInGoodManage wwsoutmanage = new TWTInGoodManage();
                            if (wwsoutmanage.Exists(qty.rgCode, qty.rgGoodCode))
                            {
                                if (TMsgBox.showAskTip("该单出库单的该品名已经存在！\r\n仍然要添加吗?") != System.Windows.Forms.DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            decimal MoneyForBuyPrice = nud_CurrentNum.Value * qty.rgGoodBuyPrice;

                            qty.rgGoodZongJia = MoneyForBuyPrice;


                            qty.Add();

                            refreshSelectedData(qty.rgCode);
                            isNeedClosed = true;
                            TFormUtil.SetTheLocation(qty.rgGoodCode, dgMXInfo, 0);
                        }
                    }
                    else //使用窗体添加
                    {
                        // The dialog gets the header, the prepared line (its quantity still equal
                        // to gCurrentNum) and true as the third argument; btnChangeNum_Click
                        // passes false there when editing.
                        frmWWSRukuAddNum goodAdd = new frmWWSRukuAddNum();
                        goodAdd.SetUserInfo(user);
                        goodAdd.SetProjectInfo(currentProject);
                        goodAdd.ShowInTaskbar = false;
                        // In dialog mode a return is questioned only when the available amount is
                        // zero or below. Declining leaves without opening the dialog.
                        if (currentWWSOut.rTuihuoMark == TConst.TuihuoMark && RequestNum <= 0)
                        {
                            if (TMsgBox.showAskTip("该品名超过可退货数量，是否要继续退货操作") == System.Windows.Forms.DialogResult.Yes)
                            {
                                goodAdd.SetInfo(currentWWSOut, qty, true, isNeedRequestWthDetailData);
                                // The detail grid is reloaded and marked unsaved only when the
                                // dialog returns OK.
                                if (goodAdd.ShowDialog() == DialogResult.OK)
                                {
                                    refreshSelectedData(currentWWSOut.rCode);
                                    isNeedClosed = true;
                                    TFormUtil.SetTheLocation(qty.rgGoodCode, dgMXInfo, 0);

                                }
                            }
                        }
                        else
                        {
                            goodAdd.SetInfo(currentWWSOut, qty, true, isNeedRequestWthDetailData);
                            if (goodAdd.ShowDialog() == DialogResult.OK)
                            {
                                refreshSelectedData(currentWWSOut.rCode);
                                isNeedClosed = true;
                                TFormUtil.SetTheLocation(qty.rgGoodCode, dgMXInfo, 0);

                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown and logged with the receipt code in front of the message.
                TMsgBox.showError(ex.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtRukuCode.Text + ex.Message;
                log.ErrorLog();
            }
        }

        private void btnClearAll_Click(object sender, EventArgs e)
        {
            // With no detail rows nothing happens, not even the confirmation prompt.
            if (dgMXInfo.Rows.Count > 0)
            {

                if (TMsgBox.showAskTip("确定要删除所有的采购入货品吗？") == System.Windows.Forms.DialogResult.Yes)
                {
                    try
                    {
                        // Remembers the current row so a nearby row can be selected after the
                        // reload.
                        int Index = dgMXInfo.CurrentRow.Index;
                        JXC.Models.TDBTransation.BeginTransation();
                        // Deletes each selected row by the ID in its last column, using
                        // TFormUtil.GetDGVRowLastColumnValue with the SelectedRows collection.
                        for (int i = 0; i < dgMXInfo.SelectedRows.Count; i++)
                        {
                            string ID = TFormUtil.GetDGVRowLastColumnValue(i, this.dgMXInfo, this.dgMXInfo.SelectedRows);

                            TWTInGood wwsout = new TWTInGood();
                            wwsout.rgGuid = ID;
                            wwsout.Delete();
                        }
                        // Commits only after every delete succeeds. Any exception goes to the
                        // rollback in the catch, so no partial delete is kept.
                        JXC.Models.TDBTransation.CommitTransation();
                        refreshSelectedData(currentWWSOut.rCode);

                        if (dgMXInfo.Rows.Count > 0)
                        {
                            // If the old index is still in range, the row now at that index is
                            // selected. Example: with 5 rows and the current index 4 deleted, 4
                            // rows remain, index 4 is out of range, and it becomes 3.
                            if (Index >= 0 && Index < dgMXInfo.Rows.Count)
                            {
                                dgMXInfo.Rows[Index].Selected = true;
                                dgMXInfo.CurrentCell = dgMXInfo.Rows[Index].Cells[0];
                            }
                            else
                            {
                                Index = Index - 1;
                                if (Index < 0)
                                {
                                    Index = 0;
                                }
                                // Clamps the index when several rows were deleted. Example: index
                                // 6 with 3 rows left becomes 5 and is then clamped to 2.
                                if (Index >= dgMXInfo.Rows.Count)
                                {
                                    Index = dgMXInfo.Rows.Count - 1;
                                }
                                dgMXInfo.Rows[Index].Selected = true;
                                dgMXInfo.CurrentCell = dgMXInfo.Rows[Index].Cells[0];
                            }
                            isNeedClosed = true;
                        }
                        else
                        {
                            // With no lines left there is nothing to save: the panel closes, no
                            // close prompt is needed, and Enter triggers save again.
                            pnlChangeNum.Visible = false;
                            isNeedClosed = false;
                            this.AcceptButton = btnSaveAll;
                        }


                    }
                    catch (Exception ex)
                    {
                        // Undoes every delete made in this click; the grid is not reloaded here.
                        JXC.Models.TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);

                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = txtRukuCode.Text + ex.Message;
                        log.ErrorLog();
                    }

                }
            }
        }

        /// <summary>
        /// 保存并关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSaveAll_Click(object sender, EventArgs e)
        {
            // Lines are already stored as they are added. Saving only clears the flag so
            // FormClosing does not prompt, and closes with OK.
            isNeedClosed = false;
            this.DialogResult = DialogResult.OK;
            this.Close();

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Goes through frmWWSRukuAddNum-independent checks in frmWWSRukuAdd_FormClosing, which
            // may prompt or cancel.
            this.Close();
        }

        private void frmWWSRukuAdd_FormClosing(object sender, FormClosingEventArgs e)
        {

            // Prompts only when lines exist and something changed since the last save or load.
            if (dgMXInfo.Rows.Count > 0)
            {
                if (isNeedClosed == true)
                {
                    DialogResult result = TMsgBox.showAskYesNoCancelTip("该单还没有保存，是否保存？");
                    if (result == DialogResult.Yes)
                    {
                        // Yes keeps the stored lines and closes with OK.
                        isNeedClosed = false;
                        this.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else if (result == DialogResult.No)
                    {
                        // No deletes every line stored under this receipt code, not only the lines
                        // changed in this session. The caller sees OK in this case too.
                        TWTInGood wq = new TWTInGood();
                        wq.rgCode = currentWWSOut.rCode;
                        try
                        {
                            wq.DeleteByCode();
                            isNeedClosed = false;
                            e.Cancel = false;
                            this.DialogResult = DialogResult.OK;
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError(ex.Message);

                            TLog log = new TLog(TConst.LogFileName);
                            log.PageName = this.Text;
                            log.Message = txtRukuCode.Text + ex.Message;
                            log.ErrorLog();

                            // If the delete fails, closing is cancelled so the user can retry or
                            // choose Yes.
                            e.Cancel = true;
                        }
                    }
                    else
                    {
                        // Cancel, or closing the prompt, keeps the form open.
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = false;
                }
            }
            else
            {
                e.Cancel = false;
            }
        }

        /// <summary>
        /// 用于调整表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes each column to its content and adds up the widths. If the total exceeds the
            // grid width, columns keep content widths and the grid scrolls; otherwise they stretch
            // to fill. Example: 120 + 200 + 300 = 620 is wider than 537, so DisplayedCells is
            // used.
            int iWidth = 0;
            for (int i = 0; i < dgGoods.Columns.Count; i++)
            {
                dgGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iWidth += dgGoods.Columns[i].Width;
            }
            if (iWidth > dgGoods.Size.Width)
            {
                dgGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 用于调整表格
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgMXInfo_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Same sizing rule as the goods grid, applied after each refreshSelectedData.
            int iWidth = 0;
            for (int i = 0; i < dgMXInfo.Columns.Count; i++)
            {
                dgMXInfo.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                iWidth += dgMXInfo.Columns[i].Width;
            }
            if (iWidth > dgMXInfo.Size.Width)
            {
                dgMXInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgMXInfo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        /// <summary>
        /// 修改数量
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnChangeNum_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgMXInfo.Rows.Count > 0)
                {
                    // Builds a fresh header from the form's boxes and currentWWSOut, with an
                    // unapproved mark, empty approver fields and TConst.NotCaigou, and passes it
                    // to the dialog instead of currentWWSOut itself.
                    JXC.Models.TWTIn wwsIn = new JXC.Models.TWTIn();
                    wwsIn.rCode = txtRukuCode.Text;
                    wwsIn.rDanhao = "";
                    string rukuDate = txtRukuDate.Text;
                    wwsIn.rDate = rukuDate;
                    wwsIn.rShenHeDate = "";
                    wwsIn.rShenHeMark = TConst.UnShenHeMark;
                    wwsIn.rShenHeUser = "";
                    wwsIn.rUpdateUser = user.username;
                    wwsIn.SupplyName = currentWWSOut.SupplyName;
                    wwsIn.rSupplyNo = currentWWSOut.rSupplyNo;
                    wwsIn.rBaseNo = currentWWSOut.rBaseNo;
                    wwsIn.rTuihuoMark = currentWWSOut.rTuihuoMark;
                    wwsIn.rIsCaigou = TConst.NotCaigou;
                    wwsIn.rUpdateDate = TDate.getNowDateTime();
                    wwsIn.rUpdateUser = user.username;

                    JXC.Models.TWTInGood wwsOutGood = new JXC.Models.TWTInGood();
                    // The line is found by the ID in the current row's last column and re-read
                    // from the database, so the dialog edits stored values rather than the grid
                    // text.
                    wwsOutGood.rgGuid = TFormUtil.GetDGVRowLastColumnValue(this.dgMXInfo.CurrentRow.Index, this.dgMXInfo);
                    wwsOutGood = JXC.Models.TWTInGoodManage.GetWTInGoodByID(wwsOutGood.rgGuid, currentWWSOut.rBaseNo);
                    if (wwsOutGood == null)
                    {
                        TMsgBox.showMsg("没有找到该商品！");
                        return;
                    }
                    wwsOutGood.rgCode = txtRukuCode.Text;

                    wwsOutGood.ProjectCode = currentProject.ProjectCode;

                    // Kept to reselect the same row after the reload.
                    int Index = this.dgMXInfo.CurrentRow.Index;

                    frmWWSRukuAddNum goodAdd = new frmWWSRukuAddNum();
                    goodAdd.SetProjectInfo(currentProject);
                    goodAdd.ShowInTaskbar = false;
                    // false here, where double-click in the goods grid passes true for a new line.
                    goodAdd.SetInfo(wwsIn, wwsOutGood, false, isNeedRequestWthDetailData);
                    goodAdd.SetUserInfo(user);
                    if (goodAdd.ShowDialog() == DialogResult.OK)
                    {
                        refreshSelectedData(txtRukuCode.Text);
                        isNeedClosed = true;
                        // Reselects only if the index is still valid; unlike btnClearAll_Click,
                        // there is no clamping.
                        if (Index >= 0 && Index < dgMXInfo.Rows.Count)
                        {
                            dgMXInfo.Rows[Index].Selected = true;
                            dgMXInfo.CurrentCell = dgMXInfo.Rows[Index].Cells[0];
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

        private void btnChangeNum_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a detail row opens the same edit dialog as the edit button.
            btnChangeNum_Click(sender, e);
        }

        /// <summary>
        /// 新增商品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAddGood_Click(object sender, EventArgs e)
        {
            try
            {

                // The user type must hold the right named by TConst.GoodsAdd; the page name looked
                // up for it appears in the refusal message.
                string functionName = TConst.GoodsAdd;
                string pageName = TUserPagesManage.getPageName(functionName);

                //查看人员是否有增加商品的权限
                if (TUserRightsManage.HasRight(user.usertype, functionName) == false)
                {
                    TMsgBox.showMsg("该操作人没有" + pageName + "的权限，请联系系统管理员添加权限！");
                    return;
                }

                frmGoodsAdd goodAddForm = new frmGoodsAdd();
                goodAddForm.ShowInTaskbar = false;
                goodAddForm.SetProjectInfo(currentProject);
                goodAddForm.SetInfo(null);
                goodAddForm.SetUserInfo(user);
                // After a new goods item is saved, the full goods list is reloaded. This replaces
                // GoodsData, so later in-memory filters include the new item.
                if (goodAddForm.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    getAllGoodsForAdd(currentWWSOut.rBaseNo);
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
                // CloseForm runs on every path, including a refused permission where no loading
                // screen was shown, and after the catch has already called it.
                TLoadingHelper.CloseForm();
            }


        }

        /// <summary>
        /// 使用了激活事件，配合使用了Deactivate事件，重新将子窗口激活置于顶层
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWWSRukuAdd_Deactivate(object sender, EventArgs e)
        {
            // Runs on every loss of activation, with no check of which window took focus.
            this.BringToFront();
            this.Activate();
        }

        /// <summary>
        /// 如果加载数据是在load事件里面加载，容易造成显示顶置不成功问题，所以加了激活事件来加载数据，切换时，只会加载第一次获得焦点时数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWWSRukuAdd_Activated(object sender, EventArgs e)
        {
            try
            {
                if (isFirstLoad == true)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Goods are loaded up front only when config.isLoadData equals TConst.Yes.
                    // Otherwise GoodsData stays null and each search box queries the database
                    // directly until a load button fills the cache.
                    if(config.isLoadData == TConst.Yes) {
                        getAllGoodsForAdd(currentWWSOut.rBaseNo);
                    }
                    refreshSelectedData(currentWWSOut.rCode);
                    // Set only after both loads succeed; an exception leaves it true so the next
                    // activation tries again.
                    isFirstLoad = false;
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
                // This finally runs on every activation, not only the first. Whenever CloseForm
                // returns OK, the form is brought forward again.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }


        #endregion

        #region 用来更改数量的

        /// <summary>
        /// 打开修改数量面板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnOpenChangeNum_Click(object sender, EventArgs e)
        {
            // Opens only when lines exist. Its position comes from the button's location plus a
            // fixed offset: a button at (349, 3) places the panel at (319, 203).
            if (dgMXInfo.Rows.Count > 0)
            {
                pnlChangeNum.Visible = true;
                pnlChangeNum.Location = new Point(btnOpenChangeNum.Location.X - 30, btnOpenChangeNum.Location.Y + 200);
                // While the panel is open, Enter applies the quick edit instead of saving.
                this.AcceptButton = btnChangeNumBig;
            }
        }

        /// <summary>
        /// 将下面明细表中某行数据的数量显示到修改数量面板中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgMXInfo_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow can be null while the grid is rebinding, so both checks are needed
                // before reading it.
                if (dgMXInfo.Rows.Count > 0 && dgMXInfo.CurrentRow != null)
                {
                    // The row ID is stored in the panel, and button2_Click compares it with the
                    // current row before editing.
                    txtChangeNum_GoodID.Text = TFormUtil.GetDGVRowLastColumnValue(this.dgMXInfo.CurrentRow.Index, this.dgMXInfo);
                    // Column 7 holds the quantity. A value outside nudChangeNum's range makes the
                    // assignment throw, and the catch shows and logs it.
                    nudChangeNum.Value = decimal.Parse(dgMXInfo.Rows[this.dgMXInfo.CurrentRow.Index].Cells[7].Value.ToString());
                    if (pnlChangeNum.Visible == true)
                    {
                        // Selects the number and focuses the box only while the panel is open, so
                        // the next keystrokes replace the value.
                        TCUtil.SelectAll(nudChangeNum);
                        nudChangeNum.Focus();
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
        /// 在修改商品数量的面板中修改数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgMXInfo.Rows.Count > 0)
                {
                    string ID = TFormUtil.GetDGVRowLastColumnValue(this.dgMXInfo.CurrentRow.Index, this.dgMXInfo);
                    decimal oldNum = decimal.Parse(dgMXInfo.Rows[this.dgMXInfo.CurrentRow.Index].Cells[7].Value.ToString());

                    // Edits only if the panel still shows the current row's ID and the value
                    // actually differs. Example: stored 5 and typed 5 does nothing.
                    if (txtChangeNum_GoodID.Text == ID && oldNum != nudChangeNum.Value)
                    {


                        // Zero is rejected; removing a line goes through the delete button
                        // instead.
                        if (nudChangeNum.Value == 0)
                        {
                            TMsgBox.showMsg("修改的数量不能是0");
                            return;
                        }

                        JXC.Models.TWTInGood wwsOutGood = new JXC.Models.TWTInGood();
                        wwsOutGood.rgGuid = ID;
                        wwsOutGood = JXC.Models.TWTInGoodManage.GetWTInGoodByID(wwsOutGood.rgGuid, currentWWSOut.rBaseNo);
                        if (wwsOutGood == null)
                        {
                            TMsgBox.showMsg("没有找到该商品！");
                            return;
                        }
                        // Example for a return: a stored amount of 5 and a new value of -8 gives
                        // -3, below zero, so the user must confirm the over-return.
                        decimal GoodOnRateQty = decimal.Parse(wwsOutGood.GoodStorageNum);
                        if (currentWWSOut.rTuihuoMark == TConst.TuihuoMark && GoodOnRateQty + nudChangeNum.Value < 0)
                        {
                            if (TMsgBox.showAskTip("该品名退货入库数量已经超过可退货的数量，要继续操作？") != System.Windows.Forms.DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        // Money is recomputed from the new quantity and the line's stored buy
                        // price. Example: -8 at 2.5 gives -20.
                        decimal MoneyForBuyPrice = nudChangeNum.Value * wwsOutGood.rgGoodBuyPrice;

                        wwsOutGood.rgGoodNum = nudChangeNum.Value;

                        wwsOutGood.rgGoodZongJia = MoneyForBuyPrice;
                        wwsOutGood.UpdateDate = TDate.getNowDateTime();

                        wwsOutGood.UpdateUser = user.username;

                        wwsOutGood.Rate = 1;

                        // Only when the update reports changed rows are the grid cells overwritten
                        // in place, without a reload. Cell 9 is written only when price columns
                        // are shown.
                        if (wwsOutGood.UpdateGoodNumAndPriceOnly() > 0)
                        {
                            if (isNeedRequestWthDetailData)
                            {
                                dgMXInfo.Rows[dgMXInfo.CurrentRow.Index].Cells[9].Value = MoneyForBuyPrice.ToString(TConst.FormatPrecent2);
                            }
                            dgMXInfo.Rows[dgMXInfo.CurrentRow.Index].Cells[7].Value = nudChangeNum.Value.ToString(TConst.FormatPrecent2);
                        }

                        // Swaps the panel between the two configured colours on each accepted
                        // edit, whatever the update returned, as a visible sign that the click
                        // took effect.
                        if (pnlChangeNum.BackColor == Color.FromArgb(int.Parse(config.BGColor)))
                        {
                            pnlChangeNum.BackColor = Color.FromArgb(int.Parse(config.BGColorT));
                        }
                        else
                        {
                            pnlChangeNum.BackColor = Color.FromArgb(int.Parse(config.BGColor));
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
        /// 按分类查询货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnHuohao_Click(object sender, EventArgs e)
        {


            try
            {
                TGoodsManage manage = new TGoodsManage();

                // With no categories, FenLeiArr cannot be indexed, so the search stops with a
                // message.
                if (cmbFenLei.Items.Count <= 0)
                {
                    TMsgBox.showMsg("请先添加分类！");
                    return;
                }

                TLoadingHelper.ShowLoadingScreen();
                // The selected combo index picks the category code from FenLeiArr, and the result
                // replaces the GoodsData cache.
                GoodsData = manage.GetGoodsDataByFenLeiForWTForSelectForDGV(currentWWSOut.rBaseNo, FenLeiArr[cmbFenLei.SelectedIndex].ToString());
                if (isNeedRequestWthDetailData == false)
                {
                    GoodsData.Columns.RemoveAt(8);
                }
                dgGoods.DataSource = GoodsData;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtRukuCode.Text + ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }

        }


        /// <summary>
        /// 加载全部货品
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSearchForBiBian_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                getAllGoodsForAdd(currentWWSOut.rBaseNo);
                // Returning inside try still runs the finally, so the loading screen is closed.
                return;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtRukuCode.Text + ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 按条码进行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUseTiaoMa_Click(object sender, EventArgs e)
        {
            // This handler is wired to TextChanged, so it runs on every keystroke.
            try
            {

                string keyWord = txtUseTiaoMa.Text.Trim();

                // The keyword goes through TUtil.ReplaceSQLSpecialChar before it is placed between
                // quotes in a DataTable filter expression.
                keyWord = TUtil.ReplaceSQLSpecialChar(keyWord);

                if (GoodsData != null)
                {
                    if (GoodsData.Rows.Count > 0)
                    {

                        // Exact match on gTiaoMa. Clone copies only the schema, and ImportRow
                        // copies each match, so the cache is left untouched. A cached table with
                        // no rows leaves the grid as it is.
                        DataRow[] arr = GoodsData.Select("gTiaoMa = '" + keyWord + "'");

                        DataTable newDataTable = GoodsData.Clone();
                        for (int i = 0; i < arr.Length; ++i)
                        {
                            newDataTable.ImportRow(arr[i]);
                        }

                        dgGoods.DataSource = newDataTable;
                    }
                }
                else
                {
                    // With no cache, each keystroke runs a database query; the result is bound but
                    // not cached.
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goodManage = new TGoodsManage();

                    DataTable dt = goodManage.GetGoodsDataByTiaoMaForWTForSelectForDGV(currentWWSOut.rBaseNo, keyWord);

                    if (isNeedRequestWthDetailData == false)
                    {
                        dt.Columns.RemoveAt(8);
                    }
                    dgGoods.DataSource = dt;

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
                TLoadingHelper.CloseForm();
                // Focus returns to the box after the loading screen closes, so typing can
                // continue.
                txtUseTiaoMa.Focus();
            }


        }

        /// <summary>
        /// 按货品编号进行查询
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnUseGoodsBianHao_Click(object sender, EventArgs e)
        {

            try
            {

                string keyWord = txtUseGoodsBianHao.Text.Trim();
                keyWord = TUtil.ReplaceSQLSpecialChar(keyWord);
                if (GoodsData != null)
                {
                    if (GoodsData.Rows.Count > 0)
                    {
                        // Exact match on gCode against the cache, built the same way as the
                        // barcode filter.
                        DataRow[] arr = GoodsData.Select("gCode = '" + keyWord + "'");

                        DataTable newDataTable = GoodsData.Clone();
                        for (int i = 0; i < arr.Length; ++i)
                        {
                            newDataTable.ImportRow(arr[i]);
                        }

                        dgGoods.DataSource = newDataTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goodManage = new TGoodsManage();

                    // Database path for the code search when nothing is cached; not stored in
                    // GoodsData.
                    DataTable dt = goodManage.GetGoodsDataByCodeForWTForSelectForDGV(currentWWSOut.rBaseNo, keyWord);

                    if (isNeedRequestWthDetailData == false)
                    {
                        dt.Columns.RemoveAt(8);
                    }
                    dgGoods.DataSource = dt;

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
                TLoadingHelper.CloseForm();
                txtUseGoodsBianHao.Focus();
            }


        }

        /// <summary>
        /// 货品表格显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show a 1-based row number. Example: index 0 shows 1. The number is
                // set again each time a row's state changes.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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
        /// 货品明细表显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgMXInfo_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same 1-based numbering for the detail grid.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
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
        #endregion

        #region 移动更改数量面板

        /// <summary>
        /// 当鼠标左键按下时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlChangeNum_MouseDown(object sender, MouseEventArgs e)
        {
            //鼠标左键按下
            if (e.Button == MouseButtons.Left)
            {
                //开启移动
                isVbarMouseDown = true;
                //判断开始鼠标坐标
                VBarStartPoint = new Point(e.X, e.Y);
            }
        }

        /// <summary>
        /// 当鼠标左键弹起时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlChangeNum_MouseUp(object sender, MouseEventArgs e)
        {
            //鼠标左键弹起
            if (e.Button == MouseButtons.Left)
            {
                //关闭移动
                isVbarMouseDown = false;
            }
        }

        /// <summary>
        /// 当鼠标移动时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlChangeNum_MouseMove(object sender, MouseEventArgs e)
        {
            //当左键按下时,移动才可以开启
            if (isVbarMouseDown == true)
            {
                // e.X and e.Y are relative to the panel, which moves with each step, so the offset
                // from the grab point keeps the grab point under the cursor. Example: grabbed at
                // (10, 5) with the mouse now at (14, 7), the panel moves by (4, 2).
                int intX = e.X - VBarStartPoint.X;
                int intY = e.Y - VBarStartPoint.Y;
                Control s = (Control)sender;
                s.Location = new Point(s.Location.X + intX, s.Location.Y + intY);
            }
        }

        /// <summary>
        /// Wired to the panel's small close image. It hides the panel and gives Enter back to save.
        /// </summary>
        private void OpenWindow_Click(object sender, EventArgs e)
        {
            pnlChangeNum.Visible = false;
            this.AcceptButton = this.btnSaveAll;
        }

        #endregion

        #region 搜索
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {

                // Keyword search, run on each keystroke in tbArea.
                string keyWord = tbArea.Text.Trim();
                keyWord = TUtil.ReplaceSQLSpecialChar(keyWord);
                if (GoodsData != null)
                {
                    if (GoodsData.Rows.Count > 0)
                    {

                        // Substring match on gGuiGeXingHao through LIKE with wildcards on both
                        // sides. Example: M8 matches M8x20 and DM8.
                        DataRow[] arr = GoodsData.Select("gGuiGeXingHao like '%" + keyWord + "%'");

                        DataTable newDataTable = GoodsData.Clone();
                        for (int i = 0; i < arr.Length; ++i)
                        {
                            newDataTable.ImportRow(arr[i]);
                        }

                        dgGoods.DataSource = newDataTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goodManage = new TGoodsManage();


                    // With no cache, this passes the keyword as a second argument to the loader
                    // that getAllGoodsForAdd calls with the base number alone.
                    DataTable dt = goodManage.GetGoodsDataForWTForSelectForDGV(currentWWSOut.rBaseNo, keyWord);

                    if (isNeedRequestWthDetailData == false)
                    {
                        dt.Columns.RemoveAt(8);
                    }
                    dgGoods.DataSource = dt;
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
                TLoadingHelper.CloseForm();
                tbArea.Focus();
            }
        }

        private void btnuseChangHao_Click(object sender, EventArgs e)
        {

            try
            {

                // Searches by the value typed in txtChangHao, run on each keystroke.
                string keyWord = txtChangHao.Text.Trim();
                keyWord = TUtil.ReplaceSQLSpecialChar(keyWord);
                if (GoodsData != null)
                {
                    if (GoodsData.Rows.Count > 0)
                    {
                        // Exact match on gChangHao against the cache.
                        DataRow[] arr = GoodsData.Select("gChangHao = '" + keyWord + "'");

                        DataTable newDataTable = GoodsData.Clone();
                        for (int i = 0; i < arr.Length; ++i)
                        {
                            newDataTable.ImportRow(arr[i]);
                        }

                        dgGoods.DataSource = newDataTable;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage goodManage = new TGoodsManage();

                    // Database path for this search when GoodsData is null; the result is not
                    // cached.
                    DataTable dt = goodManage.GetGoodsDataByHuoHaoForWTForSelectForDGV(currentWWSOut.rBaseNo, keyWord);

                    if (isNeedRequestWthDetailData == false)
                    {
                        dt.Columns.RemoveAt(8);
                    }
                    dgGoods.DataSource = dt;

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
                TLoadingHelper.CloseForm();
                txtChangHao.Focus();
            }
        }

        //更改分类
        private void cmbGoodsType_SelectedIndexChanged(string fenLeiInfo)
        {
            try
            {
                // Called back by frmGoodFenLeiTreeSelect through TransfEvent. It refills the combo
                // box and FenLeiArr together so their order still matches.
                TFormUtil.FillGoodFenLeiComboBox(cmbFenLei, ref FenLeiArr, currentProject.ProjectCode);
                // The second '|' field is taken as the display text. Example: a|b selects b. Input
                // without '|' throws, and the catch shows and logs it.
                string[] t = fenLeiInfo.Split('|');
                cmbFenLei.Text = t[1];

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
        /// Wired to the ... button's Click. The handler is attached before ShowDialog so the
        /// category callback can run while the dialog is open.
        /// </summary>
        private void pnlFenLei_DoubleClick(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect frm = new frmGoodFenLeiTreeSelect();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(currentProject);
            frm.SetUserInfo(user);
            frm.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(cmbGoodsType_SelectedIndexChanged);
            frm.ShowDialog();
        }

        private void btnAll_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage manage = new TGoodsManage();

                TLoadingHelper.ShowLoadingScreen();

                // The base number is passed as both arguments. The result replaces the GoodsData
                // cache, so later in-memory filters work on this set.
                GoodsData = manage.GetGoodsDataBySuoShuBaseNoForWTForSelectForDGV(currentWWSOut.rBaseNo, currentWWSOut.rBaseNo);

                if (isNeedRequestWthDetailData == false)
                {
                    GoodsData.Columns.RemoveAt(8);
                }

                dgGoods.DataSource = GoodsData;
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);

                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtRukuCode.Text + ex.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        #endregion
    }
}
