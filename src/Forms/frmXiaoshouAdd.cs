/*
 * Builds one sale or return document; setInfo must be called before the form loads, because Load
 * and every handler read currXiaoshou, which only setInfo assigns. The left grid lists the goods
 * of the document's base, held in full in dtCurr, and the name, item-number, barcode and code text
 * boxes filter it. Double-clicking a goods row adds a line, either at the fixed quantity in
 * numericUpDown2 or through the frmXiaoshouAddNum dialog. Each line is written to storage at once,
 * and the right grid is then reloaded from storage. isModified records that lines changed, and
 * FormClosing uses it to ask whether to keep them or delete them.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using JXC.Controls;
using JXC.Models;
using com.PelraVo.Common;
using System.Collections;
using JXC.Properties;

namespace JXC.Forms
{
    public partial class frmXiaoshouAdd : Form
    {
        #region 声明变量
        //配置文件
        private TConfigFile mConfigFile;
        //销售单设置
        private TXiaoShou currXiaoshou;
        /// <summary>
        /// Base name passed to setInfo; Load shows it in the read-only tBoxBaseName and nothing
        /// else reads it.
        /// </summary>
        private string strBaseName;
        /// <summary>
        /// Replaced by SetUserInfo; its usertype decides the right check in tsbAdd_Click and its
        /// username is stamped on every line this form saves.
        /// </summary>
        private TUser currUser;
        /// <summary>
        /// Replaced by SetProjectInfo; its ProjectCode fills the category combo and is written onto
        /// added and edited lines.
        /// </summary>
        private TProject currProject;
        //定义一个单据数据修改状态
        private bool isModified = false;
        //是否显示价格列
        private bool _HasPrice = false;
        //商品类别
        ArrayList arrGoodFenleis;
        /// <summary>
        /// Full goods table last loaded into the left grid by a base, category or all-goods query.
        /// The text filters select from it and bind a filtered copy, so it stays complete and each
        /// keystroke filters all rows again; while it is null, each filter queries storage instead.
        /// </summary>
        DataTable dtCurr;

        /// <summary>
        /// Mouse position inside the quantity panel at the moment the left button went down, in the
        /// panel's own coordinates.
        /// </summary>
        Point MyControlPoint;
        /// <summary>
        /// True from a left-button press on the quantity panel until its release; MouseMove only
        /// drags the panel while it is set.
        /// </summary>
        bool PressedButton = false;
        /// <summary>
        /// Lets Main_Activated load both grids once; it is cleared only after a load succeeds, so a
        /// failed load is retried at the next activation.
        /// </summary>
        bool _isLoadData = true;
        #endregion
        #region 构造函数
        //构造函数
        public frmXiaoshouAdd()
        {
            // Controls come first; the defaults below keep currUser, currProject and
            // arrGoodFenleis non-null if the caller skips the setters.
            InitializeComponent();
            //初始化配置文件
            mConfigFile = TConfigFile.Instance;
            //初始化
            currUser = new TUser();
            currProject = new TProject();
            // Filled by TFormUtil.FillGoodFenLeiComboBox and indexed by the combo's SelectedIndex
            // in cboGoodFenlei_SelectedIndexChanged, so it is read as one entry per combo item in
            // the same order.
            arrGoodFenleis = new System.Collections.ArrayList();
        }
        //初始界面
        public void setInfo(TXiaoShou _tr, string BaseName, bool isNew, bool _HasPrice)
        {
            // Only stores the values; they take effect in Load, in Main_Activated and whenever a
            // grid is refilled, which all read these fields.
            currXiaoshou = _tr;
            strBaseName = BaseName;
            this._HasPrice = _HasPrice;
        }

        public void SetUserInfo(TUser user)
        {
            // Must be called before the user adds or edits lines, since those paths read username
            // and usertype from this object.
            this.currUser = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            this.currProject = _tp;
        }
        //根据检索条件将商品信息填充到DataGridView中
        private void FillDataToDataGridView(string baseNo)
        {
            // Loads every goods row of the given base into dtCurr and binds it to the left grid,
            // which also resets any text filter showing in that grid.
            try
            {
                //显示数据
                TGoodsManage TGM = new TGoodsManage();
                this.dtCurr = TGM.GetGoodsDataForXiaoshouForSelectForDGV(baseNo);
                if (!_HasPrice)
                {
                    // Every later column shifts down by one; column 0, read as the goods code when
                    // a row is double-clicked, is unaffected.
                    dtCurr.Columns.RemoveAt(8);
                }

                this.dgvGoodsForBeiHuo.DataSource = dtCurr;
            }
            catch (Exception ex)
            {
                // Rethrows so the calling handler shows the message, closes the loading screen and
                // writes the log entry.
                throw ex;
            }
        }
        //取出相应的数据并显示在DataGridView中
        private void FillDataToDataGridViewBySaleCode(string saleCode)
        {
            try
            {
                //显示数据
                TXiaoshouGoodsManage GM = new TXiaoshouGoodsManage();
                // The right grid's column order matters: OKNumBtn_Click and
                // dgvGoods_CurrentCellChanged read the quantity at column 10 and the line guid
                // from the last column.
                DataTable dt = GM.GetXiaoshouGoodsByxCodeForDGV(saleCode, false);
                if (!_HasPrice)
                {
                    // Removing index 11 twice drops the price and total columns first at 11 and
                    // 12, because each removal shifts the next column down into index 11. Columns
                    // 0 to 10, including the quantity in column 10, keep their positions.
                    dt.Columns.RemoveAt(11);
                    dt.Columns.RemoveAt(11);
                }
                // Binding raises dgvSale_DataBindingComplete for column widths and RowStateChanged
                // for the row numbers in the headers.
                this.dgvGoodsSaled.DataSource = dt;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region 公有方法
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // 0x02000000 is the Win32 WS_EX_COMPOSITED extended style, under which Windows
                // paints the form and all its child controls double-buffered.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        #endregion
        //加载事件
        private void frmKucunDetailed_Load(object sender, EventArgs e)
        {
            try
            {
                // BGColor is stored as an integer string and parsed to ARGB; a value that is not a
                // number makes int.Parse throw into the catch below.
                TFormUtil.SetFormSetting(this, mConfigFile);
                this.flowLayoutPanel2.BackColor = Color.FromArgb(int.Parse(mConfigFile.BGColor));
                // A return document only allows line quantities from -100000000 to 0, a sale only
                // 0 to 100000000; dgvGoods_CurrentCellChanged assigns line quantities into
                // numericUpDown1, so a line of the other sign fails there.
                if (currXiaoshou.xTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + "-退货单";
                    this.numericUpDown1.Maximum = 0;
                    this.numericUpDown1.Minimum = -100000000;
                }
                else
                {
                    this.Text = TConst.ProgramName + "-销售单";
                    this.numericUpDown1.Maximum = 100000000;
                    this.numericUpDown1.Minimum = 0;
                }
                // Setting Value before the limits works because 1 fits the designer's default
                // range; the fixed quantity may then be anywhere from 0 to 50000000.
                numericUpDown2.Value = 1;
                numericUpDown2.Maximum = 50000000;
                numericUpDown2.Minimum = 0;

                // Enter runs tbClose_Click and Escape runs btnClose_Click_1; panel2_DoubleClick
                // moves Enter to the quantity save button while the panel is open.
                this.AcceptButton = this.btnOk;
                this.CancelButton = this.btnClose;

                //定义DataGridView的格式
                TFormUtil.FormatDataGridView(this.dgvGoodsForBeiHuo, mConfigFile, false);
                TFormUtil.FormatDataGridView(this.dgvGoodsSaled, mConfigFile, true);

                this.textBoxCode.Text = currXiaoshou.xCode;
                this.dateTimePicker1.Text = currXiaoshou.xDate;
                this.textBoxCustomerName.Text = currXiaoshou.CustomerName;
                this.tBoxBaseName.Text = strBaseName;
                // Refills the category combo and arrGoodFenleis together for the current project.
                TFormUtil.FillGoodFenLeiComboBox(cboGoodNameForSaled, ref arrGoodFenleis, currProject.ProjectCode);
                // Opening the form alone must not count as a change, or closing it would prompt.
                isModified = false;
            }
            catch (Exception _err)
            {
                // The form stays open after a load error; the message is shown and logged under
                // the window title.
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
        }
        void btnClose_Click(object sender, EventArgs e)
        {
            this.isModified = false;
            DialogResult = DialogResult.OK;
            //退出当前窗口
            Close();

        }
        //关闭当前窗口
        private void frmBlankForPage_FormClosing(object sender, FormClosingEventArgs e)
        {
            //取消正常关闭
            e.Cancel = true;
            // e.Cancel starts true, so only the branches that set it false let the form close;
            // every branch that closes also sets DialogResult to OK.
            if (dgvGoodsSaled.Rows.Count > 0)
            {
                if (isModified)
                {
                    // Yes keeps the lines already written to storage, No deletes all lines of this
                    // document code, and Cancel or closing the prompt keeps the form open.
                    DialogResult dr = TMsgBox.showAskYesNoCancelTip("单据还未保存，是否现在提交?");
                    if (dr == DialogResult.Yes)
                    {
                        this.isModified = false;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;

                    }
                    else if (dr == DialogResult.No)
                    {
                        //删除单据中的货物
                        TXiaoShouGood sag = new TXiaoShouGood();
                        // Only the document code is set, so every line stored under it is removed,
                        // not just the lines added in this session.
                        sag.xCode = currXiaoshou.xCode;

                        try
                        {
                            sag.DeleteOnlyXiaohouCode();
                            this.isModified = false;
                            DialogResult = DialogResult.OK;
                            e.Cancel = false;
                        }
                        catch (Exception _err)
                        {
                            TMsgBox.showError(_err.Message);
                            //初始日志数据
                            TLog CL = new TLog(TConst.LogFileName);
                            CL.PageName = this.Text;
                            CL.Message = textBoxCode.Text + _err.Message;
                            CL.ErrorLog();
                            // If the delete fails the form stays open, and the lines and
                            // isModified are left as they were.
                            e.Cancel = true;
                        }
                    }
                    else e.Cancel = true;
                }
                else
                {
                    // With lines present but nothing changed since load, the form closes without
                    // asking.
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

        //格式化dtGoods
        private void dgvSale_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //调整数据表的列宽
            int theWidth = 0;
            // Each column is first sized to its content and the widths summed. If the sum exceeds
            // the grid, for example five columns of 150 pixels (750) in a 700-pixel grid, the
            // columns keep content sizing and the grid scrolls sideways; otherwise they are
            // stretched to fill it.
            for (int i = 0; i < dgvGoodsSaled.Columns.Count; i++)
            {
                dgvGoodsSaled.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                theWidth += dgvGoodsSaled.Columns[i].Width;
            }
            if (theWidth > dgvGoodsSaled.Size.Width)
            {
                dgvGoodsSaled.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoodsSaled.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        //新增
        private void tsbAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Adding a new goods item needs the goods-add right of the current user type;
                // without it only a message is shown.
                String strFunctionName = TConst.Function_WuliaoAdd;
                String strPagename = TUserPagesManage.getPageName(strFunctionName);
                //检查权限
                if (!TUserRightsManage.HasRight(currUser.usertype, strFunctionName))
                {
                    TMsgBox.showMsg("您没有权限使用功能【" + strPagename + "】");
                    return;
                }

                //增加新的货物                
                frmGoodsAdd _form = new frmGoodsAdd();
                _form.ShowInTaskbar = false;
                _form.SetProjectInfo(currProject);
                // Passing null asks frmGoodsAdd for a new item rather than an edit.
                _form.SetInfo(null);
                _form.SetUserInfo(currUser);
                if (_form.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // Reloading replaces dtCurr, so the new item shows and the text filters can
                    // find it.
                    FillDataToDataGridView(currXiaoshou.xBaseNo);
                }
            }
            catch (Exception _err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
            finally
            {
                // The loading screen is closed on every path, including the permission-denied
                // return, where it was never opened.
                TLoadingHelper.CloseForm();

            }
        }
        //退出
        private void tbClose_Click(object sender, EventArgs e)
        {
            // Clearing isModified first means FormClosing closes at once and never asks about
            // unsaved lines.
            this.isModified = false;
            DialogResult = DialogResult.OK;
            //退出当前窗口
            Close();
        }
        //关闭
        private void btnClose_Click_1(object sender, EventArgs e)
        {
            // Leaves isModified as it is, so FormClosing asks about the lines when they have
            // changed.
            Close();
        }
        //删除
        private void tbDelete_Click(object sender, EventArgs e)
        {
            // Nothing happens with an empty grid; otherwise the user must confirm before any line
            // is deleted.
            if (dgvGoodsSaled.Rows.Count > 0)
            {
                DialogResult dr = TMsgBox.showAskTip(TConst.ScrapDelete);
                if (dr == DialogResult.Yes)
                {
                    try
                    {
                        // Remembered before the reload, since rebinding resets the current row.
                        int rowIndex = dgvGoodsSaled.CurrentRow.Index;
                        //开启事务
                        TDBTransation.BeginTransation();
                        //删除操作
                        for (int j = 0; j < dgvGoodsSaled.SelectedRows.Count; j++)
                        {
                            TXiaoShouGood TU = new TXiaoShouGood();
                            // The value in the last column of the j-th selected row is used as the
                            // line guid to delete.
                            TU.xGuid = TFormUtil.GetDGVRowLastColumnValue(j, this.dgvGoodsSaled, dgvGoodsSaled.SelectedRows);
                            TU.Delete();
                        }
                        //关闭事务
                        TDBTransation.CommitTransation();

                        // Reloads from storage rather than removing grid rows, so the grid shows
                        // what was committed.
                        FillDataToDataGridViewBySaleCode(currXiaoshou.xCode);
                        // Example: with five lines, deleting the second leaves index 1 valid and
                        // selects the line that moved up into it; deleting the fifth leaves index
                        // 4 out of range, so it is decreased to 3, the new last line.
                        if (dgvGoodsSaled.Rows.Count > 0)
                        {
                            //设置被修改状态和编号
                            isModified = true;
                            //选择前一行数据
                            if (rowIndex >= 0 && rowIndex < dgvGoodsSaled.Rows.Count)
                            {
                                dgvGoodsSaled.Rows[rowIndex].Selected = true;
                                dgvGoodsSaled.CurrentCell = dgvGoodsSaled.Rows[rowIndex].Cells[0];
                            }
                            else
                            {
                                rowIndex--;
                                if (rowIndex < 0) rowIndex = 0;
                                // Clamps into the grid after the decrement, e.g. when several
                                // selected lines were removed and the old index lies far past the
                                // new end.
                                if (rowIndex >= dgvGoodsSaled.Rows.Count) rowIndex = dgvGoodsSaled.Rows.Count - 1;
                                dgvGoodsSaled.Rows[rowIndex].Selected = true;
                                dgvGoodsSaled.CurrentCell = dgvGoodsSaled.Rows[rowIndex].Cells[0];
                            }
                        }
                        else
                        {
                            //关闭设置面板
                            this.flowLayoutPanel2.Visible = false;
                            isModified = false;

                            this.AcceptButton = this.btnOk;
                        }
                    }
                    catch (Exception _err)
                    {
                        // Undoes the deletes of this transaction; the grid keeps its pre-delete
                        // contents because the reload runs only after a commit.
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(_err.Message);
                        //初始日志数据
                        TLog CL = new TLog(TConst.LogFileName);
                        CL.PageName = this.Text;
                        CL.Message = textBoxCode.Text + _err.Message;
                        CL.ErrorLog();
                    }
                }

            }
        }
        /// <summary>
        /// Same width rule as the right grid: content widths summed, horizontal scrolling when
        /// wider than the grid, stretching to fill when narrower.
        /// </summary>
        private void dgvGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //调整数据表的列宽
            int theWidth = 0;
            for (int i = 0; i < dgvGoodsForBeiHuo.Columns.Count; i++)
            {
                dgvGoodsForBeiHuo.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                theWidth += dgvGoodsForBeiHuo.Columns[i].Width;
            }
            if (theWidth > dgvGoodsForBeiHuo.Size.Width)
            {
                dgvGoodsForBeiHuo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoodsForBeiHuo.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }
        //刷新
        private void tsbRefresh_Click(object sender, EventArgs e)
        {
            // Reloads the full goods list of the base and resets dtCurr; any text left in the
            // filter boxes is not applied again until its next change.
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                FillDataToDataGridView(currXiaoshou.xBaseNo);
                // The return still runs the finally block, which closes the loading screen.
                return;
            }
            catch (Exception _err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = textBoxCode.Text + _err.Message;
                CL.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //加货物到销售列表
        private void tsbAdd2XiaoshouList_Click(object sender, MouseEventArgs e)
        {
            try
            {
                // Runs on double-click in the goods grid; with no rows nothing is added.
                if (dgvGoodsForBeiHuo.Rows.Count > 0)
                {
                    //取出相应的数据
                    TXiaoShouGood TXSG = new TXiaoShouGood();

                    //赋值
                    TXSG.xCode = currXiaoshou.xCode;
                    TXSG.xGoodDate = this.dateTimePicker1.Text;
                    // Column 0 of the current goods row is the goods code; the item is then
                    // reloaded from storage so the line takes its current details, price and
                    // stock.
                    TXSG.xGoodCode = dgvGoodsForBeiHuo.Rows[dgvGoodsForBeiHuo.CurrentRow.Index].Cells[0].Value.ToString();
                    TGood currGood = TGoodsManage.GetGoodData(TXSG.xGoodCode, currXiaoshou.xBaseNo);
                    if (currGood == null)
                    {
                        TMsgBox.showMsg(TConst.EmptyRecordTip);
                        return;
                    }
                    TXSG.GoodHuoHao = currGood.gTiaoMa;
                    TXSG.GoodName = currGood.gName;
                    TXSG.GoodType = currGood.gType;
                    TXSG.GoodGuiGe = currGood.gLeiBie;
                    TXSG.GoodDanWei = currGood.gDanWei;
                    // Current stock as text; it seeds both the line quantity and xNumber, which
                    // the stock checks below compare against.
                    string goodNum = currGood.gCurrentNum.ToString();
                    TXSG.xGoodSellPrice = currGood.gSellPrice;
                    TXSG.xGoodMemo = currGood.gMemo;
                    TXSG.GoodColor = currGood.gColor;
                    TXSG.xGoodWeight = currGood.gWeight;
                    TXSG.GoodWeightDanWei = currGood.gWeightDanWei;
                    TXSG.xGoodSize = currGood.gSize;
                    TXSG.GoodSizeDanWei = currGood.gSizeDanWei;
                    TXSG.UpdateDate = TDate.getNowDateTime();
                    TXSG.UpdateUser = currUser.username;
                    TXSG.xGoodLeibie = "";
                    TXSG.ProjectCode = currProject.ProjectCode;
                    TXSG.xGoodNum = decimal.Parse(goodNum);
                    TXSG.Rate = 1;
                    decimal xNumber = decimal.Parse(goodNum);
                    //如果允许只填入固定数，则检验数量（排除零售）
                    if (chkCommonNumber.Checked)
                    {
                        if (currXiaoshou.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            // Remaining stock after this sale; e.g. stock 5 and fixed quantity 8
                            // give -3, so the user must confirm overselling, while stock 10 and
                            // quantity 3 give 7 and the line is added directly.
                            xNumber = xNumber - this.numericUpDown2.Value;
                            if (xNumber < 0)
                            {
                                if (TMsgBox.showAskTip("确实要超出库存数量吗？") == DialogResult.Yes)
                                {
                                    TXSG.xGoodIsXiaoshou = TConst.GoodIsXiaoshou;
                                    TXSG.xGoodIsOk = TConst.GoodIsNotOk;
                                    TXSG.xGoodNum = this.numericUpDown2.Value;
                                    TXSG.xGoodMemo = "";
                                    decimal xGoodNum = TXSG.xGoodNum;
                                    decimal xGoodSellPrice = TXSG.xGoodSellPrice;
                                    // Total is quantity times sell price with Rate 1, e.g. 3 ×
                                    // 12.50 = 37.50.
                                    decimal zj = xGoodNum * xGoodSellPrice;
                                    TXSG.xGoodZongJia = zj;


                                    // numericUpDown2 allows 0, so a zero quantity is caught here
                                    // before anything is stored.
                                    if (xGoodNum == 0)
                                    {
                                        TMsgBox.showMsg("货物数量不可以为0！");
                                        return;
                                    }
                                    TXSG.xGoodNum = xGoodNum;
                                    //检查是否已经存在相同的货物
                                    TXiaoshouGoodsManage xm = new TXiaoshouGoodsManage();
                                    //如果存在
                                    if (xm.Exists(TXSG.xCode, TXSG.xGoodCode))
                                    {
                                        //确认是否保存
                                        if (TMsgBox.showAskTip(TConst.ExistGoodInfoMsg) != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    // The line is written to storage now, which is why closing
                                    // with No in FormClosing must delete lines by document code.
                                    TXSG.Add();
                                    // The grid is rebuilt from storage, then the goods code and
                                    // column 0 are passed to TFormUtil.SetTheLocation to move the
                                    // selection back to the item.
                                    FillDataToDataGridViewBySaleCode(TXSG.xCode);
                                    isModified = true;
                                    //调整到原来的位置
                                    TFormUtil.SetTheLocation(TXSG.xGoodCode, this.dgvGoodsSaled, 0);
                                }
                            }
                            else
                            {
                                //否则加到销售列表
                                TXSG.xGoodIsXiaoshou = TConst.GoodIsXiaoshou;
                                TXSG.xGoodIsOk = TConst.GoodIsNotOk;
                                TXSG.xGoodNum = this.numericUpDown2.Value;
                                TXSG.xGoodMemo = "";
                                decimal xGoodNum = TXSG.xGoodNum;
                                decimal xGoodSellPrice = TXSG.xGoodSellPrice;
                                decimal zj = xGoodNum * xGoodSellPrice;
                                TXSG.xGoodZongJia = zj;

                                if (xGoodNum == 0)
                                {
                                    TMsgBox.showMsg("货物数量不可以为0！");
                                    return;
                                }
                                TXSG.xGoodNum = xGoodNum;
                                //检查是否已经存在相同的货物
                                TXiaoshouGoodsManage xm = new TXiaoshouGoodsManage();
                                //如果存在
                                if (xm.Exists(TXSG.xCode, TXSG.xGoodCode))
                                {
                                    //确认是否保存
                                    if (TMsgBox.showAskTip(TConst.ExistGoodInfoMsg) != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                TXSG.Add();
                                FillDataToDataGridViewBySaleCode(TXSG.xCode);
                                isModified = true;
                                //调整到原来的位置
                                TFormUtil.SetTheLocation(TXSG.xGoodCode, this.dgvGoodsSaled, 0);
                            }
                        }
                        else
                        {
                            //否则加到销售列表
                            TXSG.xGoodIsXiaoshou = TConst.GoodIsXiaoshou;
                            TXSG.xGoodIsOk = TConst.GoodIsNotOk;
                            TXSG.xGoodNum = this.numericUpDown2.Value;
                            TXSG.xGoodMemo = "零售退货，数量调整";
                            TXSG.Rate = 1;

                            // Example: a fixed quantity of 2 at price 10 stores quantity -2 and
                            // total -20, matching the non-positive range Load sets for return
                            // lines.
                            decimal xGoodNum = -1 * TXSG.xGoodNum;
                            decimal xGoodSellPrice = TXSG.xGoodSellPrice;
                            decimal zj = xGoodNum * xGoodSellPrice;
                            TXSG.xGoodZongJia = zj;
                            if (xGoodNum == 0)
                            {
                                TMsgBox.showMsg("货物数量不可以为0！");
                                return;
                            }
                            TXSG.xGoodNum = xGoodNum;
                            //检查是否已经存在相同的货物
                            TXiaoshouGoodsManage xm = new TXiaoshouGoodsManage();
                            //如果存在
                            if (xm.Exists(TXSG.xCode, TXSG.xGoodCode))
                            {
                                //确认是否保存
                                if (TMsgBox.showAskTip(TConst.ExistGoodInfoMsg) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            TXSG.Add();
                            FillDataToDataGridViewBySaleCode(TXSG.xCode);
                            isModified = true;
                            //调整到原来的位置
                            TFormUtil.SetTheLocation(TXSG.xGoodCode, this.dgvGoodsSaled, 0);
                        }
                    }
                    else
                    {
                        // The dialog receives the document object itself and the prepared line,
                        // and saves the line only if the user confirms with OK.
                        TXiaoShou txs = new TXiaoShou();
                        txs = currXiaoshou;
                        frmXiaoshouAddNum _form = new frmXiaoshouAddNum();
                        // A sale with stock of zero or less needs an oversell confirmation before
                        // the dialog opens, e.g. stock 0; a return or a sale with stock 3 opens it
                        // directly.
                        if (xNumber > 0 || currXiaoshou.xTuihuoMark == TConst.TuihuoMark)
                        {
                            // This add path passes true here where tsbEdit_Click passes false.
                            _form.SetInfo(txs, TXSG, true, _HasPrice);
                            _form.SetUserInfo(currUser);
                            _form.SetProjectInfo(currProject);
                            if (_form.ShowDialog() == DialogResult.OK)
                            {
                                FillDataToDataGridViewBySaleCode(currXiaoshou.xCode);
                                isModified = true;
                                //调整到原来的位置
                                TFormUtil.SetTheLocation(TXSG.xGoodCode, this.dgvGoodsSaled, 0);
                            }
                        }
                        else
                        {
                            if (TMsgBox.showAskTip("确实要超出库存数量吗？") == DialogResult.Yes)
                            {
                                _form.SetInfo(txs, TXSG, true, _HasPrice);
                                _form.SetUserInfo(currUser);
                                _form.SetProjectInfo(currProject);
                                if (_form.ShowDialog() == DialogResult.OK)
                                {
                                    FillDataToDataGridViewBySaleCode(currXiaoshou.xCode);
                                    isModified = true;
                                    //调整到原来的位置
                                    TFormUtil.SetTheLocation(TXSG.xGoodCode, this.dgvGoodsSaled, 0);
                                }
                            }
                        }
                    }
                }

            }
            catch (Exception _err)
            {
                // The message is shown and the log entry is prefixed with the document code.
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = textBoxCode.Text + _err.Message;
                CL.ErrorLog();
            }
        }
        //商品种类发生改变
        private void cboGoodFenlei_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage TGM = new TGoodsManage();
                // Wired to the category query button; with an empty combo it shows a tip and
                // queries nothing.
                if (cboGoodNameForSaled.Items.Count <= 0)
                {
                    TMsgBox.showMsg("您当前未选择类别或类别为空!");
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();
                // The combo's selected position picks the category from arrGoodFenleis; with no
                // selection the index is -1, the ArrayList throws, and the catch reports it. The
                // result replaces dtCurr, so the text filters then search within this category.
                this.dtCurr = TGM.GetGoodsDataByFenLeiForXiaoshouForSelectForDGV(currXiaoshou.xBaseNo, arrGoodFenleis[cboGoodNameForSaled.SelectedIndex].ToString());
                if (!_HasPrice)
                {
                    dtCurr.Columns.RemoveAt(8);
                }
                this.dgvGoodsForBeiHuo.DataSource = dtCurr;
            }
            catch (Exception _err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = textBoxCode.Text + _err.Message;
                CL.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //格式化已选值数据行头
        private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Headers show one-based row numbers padded to at least three digits: index 0
                // gives 001, index 1233 gives 1234.
                e.Row.HeaderCell.Value = string.Format("{0:D3}", e.Row.Index + 1);
            }
            catch (Exception _err)
            {
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
        }
        //格式化已选值数据行头
        private void dgv_RowStateChangedForBeiHuo(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same numbering as the right grid, applied to the goods grid.
                e.Row.HeaderCell.Value = string.Format("{0:D3}", e.Row.Index + 1);
            }
            catch (Exception _err)
            {
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
        }
        private void tbSaleDel_Click(object sender, EventArgs e)
        {

        }

        #region 显示当前行货物编号
        private void dgvGoods_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow is null while the grid is being rebound, so the check keeps those
                // events from reading a row.
                if (dgvGoodsSaled.Rows.Count > 0 && dgvGoodsSaled.CurrentRow != null)
                {
                    // The current line's guid is kept in rowGuid so OKNumBtn_Click can confirm the
                    // panel still refers to the row that is current.
                    rowGuid.Text = TFormUtil.GetDGVRowLastColumnValue(dgvGoodsSaled.CurrentRow.Index, this.dgvGoodsSaled);
                    // Column 10 holds the line quantity. A value outside the range set in Load
                    // makes the Value assignment throw, which the catch reports.
                    numericUpDown1.Value = decimal.Parse(dgvGoodsSaled.Rows[dgvGoodsSaled.CurrentRow.Index].Cells[10].Value.ToString());

                    // While the quantity panel is open the value is selected and focused, so
                    // typing replaces it directly.
                    if (flowLayoutPanel2.Visible)
                    {
                        TCUtil.SelectAll(numericUpDown1);
                        numericUpDown1.Focus();
                    }
                }

            }
            catch (Exception _err)
            {
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
        }
        #endregion
        #region 更新已出售货物数量
        //更新已出售货物数量
        private void OKNumBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoodsSaled.Rows.Count > 0)
                {
                    // The guid and stored quantity are read from the current row as it is at the
                    // moment of the click.
                    string strCode = TFormUtil.GetDGVRowLastColumnValue(dgvGoodsSaled.CurrentRow.Index, dgvGoodsSaled);
                    decimal Num = decimal.Parse(dgvGoodsSaled.Rows[dgvGoodsSaled.CurrentRow.Index].Cells[10].Value.ToString());

                    // Nothing happens if the selection moved without rowGuid following it, or if
                    // the quantity is unchanged.
                    if (rowGuid.Text == strCode && Num != numericUpDown1.Value)
                    {
                        //数量不可以为0
                        if (numericUpDown1.Value == 0)
                        {
                            TMsgBox.showMsg("货物数量不可以为0！");
                            return;
                        }
                        TXiaoShouGood txsg = new TXiaoShouGood();
                        txsg.xCode = textBoxCode.Text;
                        txsg.xGoodCode = strCode;
                        txsg.xGuid = strCode;

                        // The line is reloaded by its guid within the document's base, replacing
                        // the object built above; null means it no longer exists.
                        txsg = TXiaoshouGoodsManage.GetXiaoShouGoodByID(txsg.xGuid, currXiaoshou.xBaseNo);
                        if (txsg == null)
                        {
                            TMsgBox.showMsg(TConst.EmptyRecordTip);
                            return;
                        }

                        // Only sales are checked against stock; e.g. stock 4 and a new quantity of
                        // 6 needs confirmation, while returns skip the check.
                        decimal g = decimal.Parse(txsg.GoodStorageNum);
                        //如果是销售单，进行库存检测
                        if (currXiaoshou.xTuihuoMark == TConst.UnTuihuoMark && g < numericUpDown1.Value)
                        {
                            if (TMsgBox.showAskTip("确实要超出库存数量吗？") != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        decimal xRate = txsg.Rate;
                        // The line's own Rate is kept and applied, e.g. price 12 × quantity 3 ×
                        // rate 1 = 36.
                        decimal zongjia = txsg.xGoodSellPrice * numericUpDown1.Value * xRate;
                        txsg.xGoodNum = numericUpDown1.Value;
                        txsg.xGoodZongJia = zongjia;
                        txsg.Rate = xRate;
                        txsg.xGuid = strCode;

                        txsg.UpdateDate = TDate.getNowDateTime();
                        txsg.UpdateUser = currUser.username;

                        // Only when storage reports updated rows are the grid cells changed in
                        // place instead of reloading, which keeps the current row and selection.
                        if (txsg.UpdateGoodNumAndPriceOnly() > 0)
                        {
                            // Column 12 holds the line total only while the price columns are
                            // present. Without prices, the removals in
                            // FillDataToDataGridViewBySaleCode have taken it out, so it must not
                            // be written.
                            if(_HasPrice)
                                dgvGoodsSaled.Rows[dgvGoodsSaled.CurrentRow.Index].Cells[12].Value = zongjia.ToString("F2");
                            dgvGoodsSaled.Rows[dgvGoodsSaled.CurrentRow.Index].Cells[10].Value = numericUpDown1.Value.ToString("F2");

                        }
                        // The panel colour alternates between BGColor and BGColorT after every
                        // save attempt that reaches this point, so consecutive saves look
                        // different.
                        if (flowLayoutPanel2.BackColor == Color.FromArgb(int.Parse(mConfigFile.BGColor)))
                        {
                            flowLayoutPanel2.BackColor = Color.FromArgb(int.Parse(mConfigFile.BGColorT));
                        }
                        else
                        {
                            flowLayoutPanel2.BackColor = Color.FromArgb(int.Parse(mConfigFile.BGColor));
                        }
                    }
                }
            }
            catch (Exception _err)
            {
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
        }
        /// <summary>
        /// 查询数据
        /// </summary>
        private void GoodName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The trimmed name goes through TUtil.ReplaceSQLSpecialChar before it is used in a
                // LIKE pattern here or in a storage query.
                string strSearch = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.textBoxGoodName.Text.Trim());
                //取数据方法一
                if (dtCurr != null)
                {
                    //有数据存在
                    if (dtCurr.Rows.Count > 0)
                    {
                        // Matches the search text anywhere in the product-name column; an empty
                        // box gives '%%', which lists every row that has a name.
                        DataRow[] dt = dtCurr.Select("商品名称 like '%" + strSearch + "%'");
                        // Matches are copied into a clone so dtCurr keeps every row; the next
                        // keystroke filters the full set again instead of the previous result.
                        DataTable dt2 = dtCurr.Clone();
                        for (int i = 0; i < dt.Length; i++)
                        {
                            dt2.ImportRow(dt[i]);
                        }
                        this.dgvGoodsForBeiHuo.DataSource = dt2;
                    }
                }
                //取数据方法二
                else
                {
                    // dtCurr is null when no goods were loaded, e.g. when isLoadData is off; each
                    // keystroke then queries storage by name and dtCurr stays null.
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage TGM = new TGoodsManage();
                    DataTable dt = TGM.GetGoodsDataForXiaoshouForSelectForDGV(currXiaoshou.xBaseNo, strSearch);
                    if (!_HasPrice)
                    {
                        dt.Columns.RemoveAt(8);
                    }
                    this.dgvGoodsForBeiHuo.DataSource = dt;
                }
            }
            catch (Exception _err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus returns to the name box after each search so typing can continue.
                textBoxGoodName.Focus();
            }
        }

        //判断窗口是否被激活
        private void Main_Activated(object sender, EventArgs e)
        {
            try
            {
                // Activated fires often, including after frmSuppliers_Deactivate reactivates the
                // form; the flag makes the loading run once.
                if (_isLoadData)
                {
                    //显示提示信息
                    TLoadingHelper.ShowLoadingScreen();
                    //加载数据
                    if (mConfigFile.isLoadData == TConst.Yes)
                    {
                        // The goods list is loaded on open only when the configuration asks for
                        // it; otherwise dtCurr stays null and the text filters query storage.
                        FillDataToDataGridView(currXiaoshou.xBaseNo);
                    }
                    //加载选择数据
                    FillDataToDataGridViewBySaleCode(currXiaoshou.xCode);
                    // Reached only when both loads succeed; after an error the flag stays set and
                    // the next activation tries again.
                    _isLoadData = false;
                }
            }
            catch (Exception _err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
            finally
            {
                // The form is brought forward and activated only when TLoadingHelper.CloseForm
                // returns OK.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }
        //刷新所有汽配配件
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage TGM = new TGoodsManage();
                TLoadingHelper.ShowLoadingScreen();
                // The base number is passed for both parameters; the result replaces dtCurr, so
                // later text filters search this set.
                this.dtCurr = TGM.GetGoodsDataBySuoShuBaseNoForXiaoshouForSelectForDGV(currXiaoshou.xBaseNo, currXiaoshou.xBaseNo);
                if (!_HasPrice)
                {
                    dtCurr.Columns.RemoveAt(8);
                }
                this.dgvGoodsForBeiHuo.DataSource = dtCurr;
                return;
            }
            catch (Exception _err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = textBoxCode.Text + _err.Message;
                CL.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        //货号查询
        private void textBoxHuohao_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the name filter, applied to the item-number column, or to a
                // storage query by item number while dtCurr is null.
                string strSearch = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.textBoxHuohao.Text.Trim());
                if (dtCurr != null)
                {
                    //有数据存在
                    if (dtCurr.Rows.Count > 0)
                    {
                        // LIKE with wildcards on both sides finds the text anywhere in the item
                        // number.
                        DataRow[] dt = dtCurr.Select("货号 like '%" + strSearch + "%'");
                        DataTable dt2 = dtCurr.Clone();
                        for (int i = 0; i < dt.Length; i++)
                        {
                            dt2.ImportRow(dt[i]);
                        }
                        this.dgvGoodsForBeiHuo.DataSource = dt2;
                    }
                }
                //取数据方法二
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage TGM = new TGoodsManage();
                    DataTable dt = TGM.GetGoodsDataByHuoHaoForXiaoshouForSelectForDGV(currXiaoshou.xBaseNo, strSearch);
                    if (!_HasPrice)
                    {
                        dt.Columns.RemoveAt(8);
                    }
                    this.dgvGoodsForBeiHuo.DataSource = dt;
                }
            }
            catch (Exception _err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus goes back to the item-number box after each search.
                textBoxHuohao.Focus();
            }
        }
        //双击查看详细内容
        private void dgvGoodsSaled_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking a line opens the same edit dialog as the edit button.
            tsbEdit_Click(sender, e);
        }
        private void tsbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoodsSaled.Rows.Count > 0)
                {
                    // The document passed to the dialog is rebuilt from the displayed code, date
                    // and customer plus the customer number, return mark and base from
                    // currXiaoshou.
                    TXiaoShou txs = new TXiaoShou();
                    txs.xCode = textBoxCode.Text;
                    txs.xDanhao = "";
                    txs.xDate = dateTimePicker1.Text;
                    txs.CustomerName = textBoxCustomerName.Text;
                    txs.xCustomerNo = currXiaoshou.xCustomerNo;
                    txs.xIsXiaoshou = TConst.IsXiaoshou;
                    txs.xTuihuoMark = currXiaoshou.xTuihuoMark;
                    txs.xBaseNo = currXiaoshou.xBaseNo;
                    TXiaoShouGood TXSG = new TXiaoShouGood();
                    // The last column of the current line holds the guid used to reload it from
                    // storage.
                    TXSG.xGuid = TFormUtil.GetDGVRowLastColumnValue(this.dgvGoodsSaled.CurrentRow.Index, this.dgvGoodsSaled);
                    TXSG = TXiaoshouGoodsManage.GetXiaoShouGoodByID(TXSG.xGuid, currXiaoshou.xBaseNo);
                    if (TXSG == null)
                    {
                        TMsgBox.showMsg(TConst.EmptyRecordTip);
                        return;
                    }

                    // The current project is written onto the line before it is edited.
                    TXSG.ProjectCode = currProject.ProjectCode;

                    // Saved before the dialog, since the reload after OK rebinds the grid and
                    // loses the current row.
                    int rowIndex = dgvGoodsSaled.CurrentRow.Index;
                    frmXiaoshouAddNum _form = new frmXiaoshouAddNum();
                    _form.ShowInTaskbar = false;
                    _form.SetProjectInfo(currProject);
                    _form.SetInfo(txs, TXSG, false, _HasPrice);
                    _form.SetUserInfo(currUser);
                    // After OK the grid is reloaded and the same row index reselected when it
                    // still exists; editing removes no rows, so no fallback is needed.
                    if (_form.ShowDialog() == DialogResult.OK)
                    {
                        //刷新当前数据
                        FillDataToDataGridViewBySaleCode(textBoxCode.Text);
                        //设置被修改状态和编号
                        isModified = true;
                        //选择前一行数据
                        if (rowIndex >= 0 && rowIndex < dgvGoodsSaled.Rows.Count)
                        {
                            dgvGoodsSaled.Rows[rowIndex].Selected = true;
                            dgvGoodsSaled.CurrentCell = dgvGoodsSaled.Rows[rowIndex].Cells[0];
                        }
                    }
                }
            }
            catch (Exception _err)
            {
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
        }
        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }
        //保持当前窗口在前
        private void frmSuppliers_Deactivate(object sender, EventArgs e)
        {
            // The form takes activation back whenever it loses it; Main_Activated then runs again
            // but loads nothing once _isLoadData is cleared.
            this.BringToFront();
            this.Activate();
        }

        //显示设置面板
        private void panel2_DoubleClick(object sender, EventArgs e)
        {
            // Wired to btnPurValuation; the quantity panel opens only when there are lines to
            // edit.
            if (dgvGoodsSaled.Rows.Count > 0)
            {
                this.flowLayoutPanel2.Visible = true;
                // Placed from the button's location, e.g. a button at (318, 3) puts the panel at
                // (288, 203).
                this.flowLayoutPanel2.Location = new Point(this.btnPurValuation.Location.X - 30, this.btnPurValuation.Location.Y + 200);
                // While the panel is open, Enter saves the quantity instead of confirming the
                // whole form.
                this.AcceptButton = this.btnSaveQty;
            }
        }
        private void button1_Click_1(object sender, EventArgs e)
        {
            // Wired to the small close picture on the panel; hides it and gives Enter back to the
            // OK button.
            this.flowLayoutPanel2.Visible = false;
            this.AcceptButton = this.btnOk;
        }
        //拖动面板
        private void panel2_MouseDown(object sender, MouseEventArgs e)
        {
            // Only the left button starts a drag; the press point is kept in panel coordinates.
            if (e.Button == MouseButtons.Left)
            {
                PressedButton = true;
                MyControlPoint = new Point(e.X, e.Y);
            }
        }
        //拖动面板
        private void panel2_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Releasing the left button ends the drag, so later mouse moves leave the panel in
                // place.
                PressedButton = false;
            }
        }
        //拖动面板
        private void panel2_MouseMove(object sender, MouseEventArgs e)
        {
            if (PressedButton == true)
            {
                // e.X and e.Y are relative to the panel, which has already moved, so each move
                // shifts it by the offset from the press point: pressed at (10, 5), a move to (14,
                // 7) shifts it by (4, 2) and puts the cursor back at (10, 5) inside it.
                int x = e.X - MyControlPoint.X;
                int y = e.Y - MyControlPoint.Y;
                Control ctr = (Control)sender;
                ctr.Location = new Point(ctr.Location.X + x, ctr.Location.Y + y);
            }
        }

        //根据条码查询货物
        private void tbTiaoMa_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the name filter, applied to the barcode column, or to a storage
                // query by barcode while dtCurr is null.
                string strSearch = com.PelraVo.TUtil.ReplaceSQLSpecialChar(tbTiaoMa.Text.Trim());
                //取数据方法一
                if (dtCurr != null)
                {
                    //有数据存在
                    if (dtCurr.Rows.Count > 0)
                    {
                        // The barcode text is matched anywhere in the value, not only as a prefix.
                        DataRow[] dt = dtCurr.Select("条码 like '%" + strSearch + "%'");
                        DataTable dt2 = dtCurr.Clone();
                        for (int i = 0; i < dt.Length; i++)
                        {
                            dt2.ImportRow(dt[i]);
                        }
                        this.dgvGoodsForBeiHuo.DataSource = dt2;
                    }
                }
                //取数据方法二
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage TGM = new TGoodsManage();
                    DataTable dt = TGM.GetGoodsDataByTiaoMaForXiaoshouForSelectForDGV(currXiaoshou.xBaseNo, strSearch);
                    if (!_HasPrice)
                    {
                        dt.Columns.RemoveAt(8);
                    }
                    this.dgvGoodsForBeiHuo.DataSource = dt;
                }
            }
            catch (Exception _err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus goes back to the barcode box so a scan or typing can continue.
                tbTiaoMa.Focus();
            }
        }
        //根据编码查询货物
        private void tbCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Same pattern as the name filter, applied to the code column, or to a storage
                // query by code while dtCurr is null.
                string strSearch = com.PelraVo.TUtil.ReplaceSQLSpecialChar(tbCode.Text.Trim());
                //取数据方法一
                if (dtCurr != null)
                {
                    //有数据存在
                    if (dtCurr.Rows.Count > 0)
                    {
                        // The code text is matched anywhere within the code column's value.
                        DataRow[] dt = dtCurr.Select("编码 like '%" + strSearch + "%'");
                        DataTable dt2 = dtCurr.Clone();
                        for (int i = 0; i < dt.Length; i++)
                        {
                            dt2.ImportRow(dt[i]);
                        }
                        this.dgvGoodsForBeiHuo.DataSource = dt2;
                    }
                }
                //取数据方法二
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage TGM = new TGoodsManage();
                    DataTable dt = TGM.GetGoodsDataByCodeForXiaoshouForSelectForDGV(currXiaoshou.xBaseNo, strSearch);
                    if (!_HasPrice)
                    {
                        dt.Columns.RemoveAt(8);
                    }
                    this.dgvGoodsForBeiHuo.DataSource = dt;
                }
            }
            catch (Exception _err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus goes back to the code box after each search.
                this.tbCode.Focus();
            }
        }

        //选择商品类型
        private void cboGoodNameForSaled_Click(object sender, EventArgs e)
        {
            // Wired to the small button beside the category combo; the tree dialog reports the
            // chosen category through TransfEvent to SetfrmGoodFenLeiSelect.
            frmGoodFenLeiTreeSelect mForm1 = new frmGoodFenLeiTreeSelect();
            mForm1.ShowInTaskbar = false;
            mForm1.SetProjectInfo(currProject);
            mForm1.SetUserInfo(currUser);
            mForm1.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(SetfrmGoodFenLeiSelect);
            mForm1.ShowDialog();
        }
        //选择跟进处理数据
        private void SetfrmGoodFenLeiSelect(string Rec)
        {
            try
            {
                // The combo and arrGoodFenleis are refilled first so a category added in the tree
                // dialog can be selected.
                TFormUtil.FillGoodFenLeiComboBox(cboGoodNameForSaled, ref arrGoodFenleis, currProject.ProjectCode);
                // Rec is split on '|' and its second part becomes the combo text; a string without
                // '|' makes the index throw into the catch. Choosing a category only selects it;
                // the goods grid changes when the query button is pressed.
                string[] strRec = Rec.Split('|');
                cboGoodNameForSaled.Text = strRec[1].ToString();
            }
            catch (Exception _err)
            {
                TMsgBox.showError(_err.Message);
                //初始日志数据
                TLog CL = new TLog(TConst.LogFileName);
                CL.PageName = this.Text;
                CL.Message = _err.Message;
                CL.ErrorLog();
            }
        }
        #endregion
    }
}
