/*
 * Lets a user build the goods lines of one TWTOut bill. The left grid (dgvL) lists goods loaded
 * through TGoodsManage. A double click turns the current goods row into a TWTOutGood line, which
 * is either stored at once or handed to frmWWLingyongAddNum. After every change the right grid
 * (dgvR) is reloaded from storage by the bill's xCode. Callers pass in the user, project and bill
 * through SetUserInfo, SetProjectInfo and setInfo before the form loads, because Load and the
 * first Activated read TWTOutData; the isSaveData flag set by adds, edits and deletes decides
 * whether closing asks to keep the stored lines or deletes them by bill code.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using Microsoft.Reporting.WinForms;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// The form keeps no line data of its own. Every add, edit and delete goes straight to storage
    /// through TWTOutGood or TWTOutGoodManage, and the grids are only views reloaded afterwards.
    /// This is why answering No on closing calls a delete instead of simply discarding memory.
    /// </summary>
    public class frmWWLingyongAdd : Form
    {

        /// <summary>
        /// 是否保存过
        /// </summary>
        private bool isSaveData = false;
        /// <summary>
        /// 配置文件
        /// </summary>
        private TConfigFile ini;

        /// <summary>
        /// 登录的用户
        /// </summary>
        private TUser loginUser;

        /// <summary>
        /// 当前项目
        /// </summary>
        private TProject tp;

        /// <summary>
        /// When false, each goods table loses its column at index 8 and each line table loses its
        /// columns at indexes 8 and 9 before binding. The quantity edit also skips writing the
        /// total into cell 9. It is set only through setInfo.
        /// </summary>
        private bool m_HasPrice;
        /// <summary>
        /// 往来销售
        /// </summary>
        private TWTOut TWTOutData;

        /// <summary>
        /// 往来单位名称
        /// </summary>
        private string wtDanWeiName;
        /// <summary>
        /// 分类树ArrayList
        /// </summary>
        private ArrayList _fenleiTreeArrayList;

        /// <summary>
        /// 数据源
        /// </summary>
        private DataTable dt;

        /// <summary>
        /// 拖动框体时,鼠标当初所在位置
        /// </summary>
        private Point mouseOff;

        /// <summary>
        /// 鼠标是否按下
        /// </summary>
        private bool leftFlag;
        /// <summary>
        /// 第一次加载
        /// </summary>
        private bool _isFirstLoad = true;

        /// <summary>
        /// Designer container disposed in Dispose; the fields below are the controls built in
        /// InitializeComponent.
        /// </summary>
        private IContainer components;
        private SplitContainer splitContainer1;
        private GroupBox groupBox2;
        /// <summary>
        /// Lines already stored for the bill. Cell 7 is read and written as the quantity, cell 9 as
        /// the total when prices are shown, and the last column holds the line guid that delete,
        /// edit and the quantity editor look up.
        /// </summary>
        private DataGridView dgvR;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button btnCancel;
        private Button btnCalc;
        private Button btnDel;
        private GroupBox groupBoxInfo;
        private DLenTextBox txtBillDef;
        private Label label4;
        private DLenTextBox txtBillName;
        private Label label3;
        private DLenTextBox txtBillDate2;
        private Label label2;
        private DLenTextBox txtBillNo;
        private Label label1;
        private GroupBox groupBox1;
        /// <summary>
        /// Goods list, bound to dt or to a filtered copy of it; column 0 holds the goods code read
        /// on double click.
        /// </summary>
        private DataGridView dgvL;
        private Button btnRefresh;
        private Button btnAllFilter;
        private DLenTextBox txtFilter;
        private Button btnPrint;
        private GroupBox groupBox4;
        /// <summary>
        /// Quantity used for direct adds when chkIsClearNum is checked; Load limits it to 0 through
        /// 50000000.
        /// </summary>
        private NumericUpDown decimalUpDownNum;
        private Label label5;
        private Label label6;
        /// <summary>
        /// When checked, a double click stores the line at once with decimalUpDownNum's quantity;
        /// when unchecked, it opens frmWWLingyongAddNum instead.
        /// </summary>
        private CheckBox chkIsClearNum;
        /// <summary>
        /// Its items are filled together with _fenleiTreeArrayList, and btnAllFilter reads that
        /// list at the combo's SelectedIndex, so both must be filled by the same call.
        /// </summary>
        private ZenraTor.ComboBoxEx cboxBaseNo;
        /// <summary>
        /// Floating quantity editor: hidden by default, shown by btnShowUpdate, moved by the three
        /// mouse handlers and applied through btnUpdate2.
        /// </summary>
        private Panel pBoxUpdateControl;
        private PictureBox pBoxClose;
        /// <summary>
        /// Load sets its range from the bill's xTuihuoMark. A line quantity outside that range
        /// makes dgvR_CurrentCellChanged throw when it assigns Value, and that handler catches and
        /// shows the error.
        /// </summary>
        private NumericUpDown decimalUpDownNum2;
        /// <summary>
        /// Read-only box holding the guid of the line the editor was filled from; the update
        /// handler compares it with the current row before writing.
        /// </summary>
        private TextBox lblSaleGoodID2;
        private Label label7;
        private Label label8;
        private Button btnUpdate2;
        private Button btnShowUpdate;
        private DLenTextBox txtFilter2;
        private Label label9;
        private Label label10;
        private DLenTextBox txtFilter3;
        private Label label11;
        private Label label12;
        private Button btnGoodFenLei;
        private GroupBox groupBox5;
        private Button btnSuoShuFilter;
        private DLenTextBox txtFilter4;
        private Label label13;

        /// <summary>
        /// 构造函数
        /// </summary>
        public frmWWLingyongAdd()
        {
            // InitializeComponent must run before any control is touched. The user and project
            // start as empty instances so the handlers have objects to read until the setters
            // replace them.
            InitializeComponent();
            // Shared configuration instance that supplies the background colours, the isLoadData
            // switch and the grid formatting settings.
            ini = TConfigFile.Instance;
            loginUser = new TUser();
            tp = new TProject();
            // Starts empty; FillGoodFenLeiComboBox fills it by ref in Load and again in trans.
            _fenleiTreeArrayList = new ArrayList();
        }
        /// <summary>
        /// 放开此窗体的设置
        /// </summary>
        /// <param name="user">当前登录用户</param>
        public void SetUserInfo(TUser user)
        {
            // Call before showing the form, because loginUser.username is stamped on every line
            // that is added or updated.
            this.loginUser = user;
        }
        /// <summary>
        /// 放开此窗体的设置
        /// </summary>
        /// <param name="_tp">当前项目</param>
        public void SetProjectInfo(TProject _tp)
        {
            // tp.ProjectCode is stored on new lines and used to fill the category combo, so set it
            // before the form loads.
            this.tp = _tp;
        }
        /// <summary>
        /// 设置显示信息
        /// </summary>
        /// <param name="_tr"></param>
        /// <param name="BaseName"></param>
        /// <param name="_HasPrice"></param>
        public void setInfo(TWTOut _tr, string BaseName, bool _HasPrice)
        {
            // The bill whose lines are edited. Load and the first Activated dereference it, so
            // setInfo must be called before Show or ShowDialog.
            TWTOutData = _tr;
            // Shown in txtBillDef and copied as CustomerName into the bill handed to the edit
            // dialog from btnPrint_Click.
            this.wtDanWeiName = BaseName;
            this.m_HasPrice = _HasPrice;
        }
        /// <summary>
        /// 用类别填充(棋牌-子类别)
        /// </summary>
        /// <param name="a"></param>
        private void FillDataGridViewByLeiBie(string a)
        {
            // Loads goods for the given value into dt, the table that the four filter text boxes
            // search locally, then binds it to dgvL.
            try
            {
                TGoodsManage good = new TGoodsManage();

                // Replaces dt, so any filter text typed afterwards narrows this result instead of
                // querying again.
                dt = good.GetGoodsDataForLingyongForSelectForDGV(a);
                if (!m_HasPrice)
                {
                    // Drops the column at index 8 so no price is shown; this position has to match
                    // the table the query returns.
                    dt.Columns.RemoveAt(8);
                }
                dgvL.DataSource = dt;
            }
            catch (Exception k)
            {
                // Rethrows so each caller (refresh, first activation) shows and logs the error and
                // closes its loading screen.
                throw k;
            }
        }
        /// <summary>
        /// 用出库单编号填充
        /// </summary>
        /// <param name="a"></param>
        private void FillDataGridViewByCode(string a)
        {
            // Reloads the stored lines of bill a into dgvR; called after every direct add, every
            // OK from the line dialog and every delete so the grid matches storage.
            DataTable _dt2 = null ;
            try
            {
                TWTOutGoodManage good = new TWTOutGoodManage();
                // The false argument is passed through as is; its meaning lies in
                // TWTOutGoodManage.
                _dt2 = good.GetWTOutGoodByCodeForDGV(a, false);
                if (!m_HasPrice)
                {
                    // Two removals at the same index drop two neighbouring columns. The first
                    // removes the original column 8; the former column 9 then shifts to 8 and is
                    // removed by the second. Example: a 12-column table keeps 10 columns, and
                    // index 9 then holds what was column 11. This is why cell 9 is written only
                    // when m_HasPrice is true.
                    _dt2.Columns.RemoveAt(8);
                    _dt2.Columns.RemoveAt(8);
                }

                // Rebinding raises DataBindingComplete for column sizing and can raise
                // CurrentCellChanged, which refills the quantity editor from the new current row.
                dgvR.DataSource = _dt2;

            }
            catch (Exception k)
            {
                throw k;
            }
        }
        /// <summary>
        /// 处理体量时缩短时间
        /// </summary>
        protected override CreateParams CreateParams
        {
            // Windows Forms reads this when the window handle is created, so the added flag
            // applies to the form from the start.
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extended-style bit into the parameters the base class built, keeping
                // every style already set there.
                cp.ExStyle |= 0x02000000;
                return cp;
            }
        }
        /// <summary>
        /// 窗体的载入事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWWLingyong_Load(object sender, EventArgs e)
        {
            // Any failure here is shown and logged; the form still opens with whatever was set
            // before the error.
            try
            {
                TFormUtil.SetFormSetting(this, ini);
                // BGColor is stored as a signed ARGB integer string. decimalUpDownNum2_Leave
                // compares the panel colour against this same value to toggle colours.
                pBoxUpdateControl.BackColor = Color.FromArgb(Int32.Parse(ini.BGColor));
                // A bill carrying TConst.TuihuoMark lets the quantity editor take only values from
                // -100000000 to 0. Any other mark allows 0 to 100000000.
                if (TWTOutData.xTuihuoMark == TConst.TuihuoMark)
                {
                    Text = TConst.ProgramName + "退货领用";
                    decimalUpDownNum2.Maximum = Int32.Parse("0");
                    decimalUpDownNum2.Minimum = -100000000;
                }
                else
                {
                    Text = TConst.ProgramName + "往来领用";
                    decimalUpDownNum2.Maximum = 100000000;
                    decimalUpDownNum2.Minimum = Int32.Parse("0");
                }
                // Default direct-add quantity is 1, which lies inside the Maximum and Minimum set
                // next.
                decimalUpDownNum.Value = 1;
                decimalUpDownNum.Maximum = 50000000;
                decimalUpDownNum.Minimum = Int32.Parse("0");
                // Enter triggers btnCalc and Esc triggers btnCancel. btnShowUpdate later switches
                // AcceptButton to btnUpdate2, and hiding the panel switches it back.
                this.AcceptButton = btnCalc;
                this.CancelButton = btnCancel;
                TFormUtil.FormatDataGridView(dgvL, ini);
                // The extra true argument is passed only for the lines grid; its effect lies in
                // TFormUtil.
                TFormUtil.FormatDataGridView(dgvR, ini, true);
                txtBillNo.Text = TWTOutData.xCode;
                txtBillDate2.Text = TWTOutData.xDate;
                txtBillName.Text = TWTOutData.CustomerName;
                txtBillDef.Text = this.wtDanWeiName;

                // Fills the combo and the parallel list in one call; btnAllFilter relies on their
                // indexes matching.
                TFormUtil.FillGoodFenLeiComboBox(cboxBaseNo, ref _fenleiTreeArrayList, tp.ProjectCode); 

                // Opening the form never counts as an unsaved change; only later adds, edits and
                // deletes set the flag.
                this.isSaveData = false;
            }
            catch (Exception k)
            {
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 双击商品列表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvL_MouseDoubleClick(object sender, MouseEventArgs e)
        {

            try
            {
                // Nothing happens when the goods list is empty; errors below are caught and logged
                // with the bill number.
                if (dgvL.Rows.Count > 0)
                {
                    TWTOutGood _goodnew = new TWTOutGood();
                    // The new line takes the bill code and the date shown in the header, then the
                    // goods code from column 0 of the current goods row.
                    _goodnew.xCode = TWTOutData.xCode;
                    _goodnew.xGoodDate = txtBillDate2.Text;
                    _goodnew.xGoodCode = dgvL.Rows[dgvL.CurrentRow.Index].Cells[0].Value.ToString();
                    // Goods data is fetched again from storage rather than read from grid cells; a
                    // null result means the goods record no longer exists.
                    TGood mm = TGoodsManage.GetGoodData(_goodnew.xGoodCode, TWTOutData.xBaseNo);
                    if (mm == null)
                    {
                        TMsgBox.showMsg("本行商品可能已被删除,请尝试刷新界面后再进行操作!");
                        return;
                    }
                    _goodnew.GoodHuoHao = mm.gTiaoMa;

                    _goodnew.GoodName = mm.gName;
                    _goodnew.GoodType = mm.gType;
                    _goodnew.GoodGuiGe = mm.gLeiBie;
                    _goodnew.GoodDanWei = mm.gDanWei;

                    // xGoodNum holds the goods' current stock for now so _kucun can be taken from
                    // it. The direct-add branches overwrite it with the line quantity, while the
                    // dialog branches pass it on as is.
                    _goodnew.xGoodNum = mm.gCurrentNum;

                    // The goods selling price becomes the line's unit price; every total below is
                    // quantity times this price.
                    _goodnew.xGoodSellPrice = mm.gSellPrice;

                    _goodnew.xGoodMemo = mm.gMemo;

                    //存入颜色数据
                    _goodnew.GoodColor = mm.gColor;
                    //存入重量数据
                    _goodnew.xGoodWeight = mm.gWeight;
                    _goodnew.GoodWeightDanWei = mm.gWeightDanWei;
                    //存入尺寸数据
                    _goodnew.xGoodSize = mm.gSize;
                    _goodnew.GoodSizeDanWei = mm.gSizeDanWei;
                    _goodnew.UpdateDate = TDate.getNowDateTime();
                    _goodnew.UpdateUser = loginUser.username;
                    _goodnew.ProjectCode = tp.ProjectCode;

                    //比例先进行预设
                    _goodnew.Rate = Int32.Parse("1");

                    // Stock on hand before this line; used only for the shortage warnings below.
                    decimal _kucun = _goodnew.xGoodNum;

                    #region 往来领用处理
                    // Checked: store the line right away with decimalUpDownNum's quantity, with no
                    // further dialog.
                    if (this.chkIsClearNum.Checked)
                    {
                        // Bills marked UnTuihuoMark take stock out and are checked against stock.
                        // Any other mark goes to the return branch further down.
                        if (TWTOutData.xTuihuoMark == TConst.UnTuihuoMark)
                        {

                            // Example: stock 2 and quantity 5 give -3, so the user is asked
                            // whether to continue despite the shortage. Stock 8 and quantity 5
                            // give 3, and the line is stored without asking.
                            _kucun = _kucun - decimalUpDownNum.Value;
                            if (_kucun < Int32.Parse("0"))
                            {
                                if (TMsgBox.showAskTip("库存不足,是否继续进行领用呢?") == DialogResult.Yes)
                                {
                                    _goodnew.xGoodIsXiaoshou = TConst.isWW;
                                    _goodnew.xGoodIsOk = TConst.GoodIsNotOk;
                                    _goodnew.xGoodNum = decimalUpDownNum.Value;
                                    // Example: quantity 2.5 at price 40 gives a total of 100.
                                    decimal _allprice = decimalUpDownNum.Value * _goodnew.xGoodSellPrice;
                                    _goodnew.xGoodZongJia = _allprice;
                                    _goodnew.xGoodMemo = "";

                                    decimal _num = _goodnew.xGoodNum;
                                    // The quantity can be 0 because decimalUpDownNum's minimum is
                                    // 0; such a line is refused before anything is stored.
                                    if (_num == Int32.Parse("0"))
                                    {
                                        TMsgBox.showMsg("商品数量为0,不能进行领用!");
                                        return;
                                    }
                                    _goodnew.xGoodNum = _num;

                                    TWTOutGoodManage _modelgm = new TWTOutGoodManage();
                                    // If a line with the same goods code already exists on this
                                    // bill, the user is asked first. No leaves storage untouched;
                                    // Yes still calls Add for that goods code.
                                    if(_modelgm.Exists(_goodnew.xCode, _goodnew.xGoodCode))
                                    {
                                        if (TMsgBox.showAskTip("已存在该商品,是否继续累加该商品的数量呢?") != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    _goodnew.Add();
                                    // The line is stored before the grid reloads, so the reload
                                    // already contains it; SetTheLocation then receives the goods
                                    // code and dgvR.
                                    FillDataGridViewByCode(_goodnew.xCode);

                                    // Marks unsaved work so closing asks whether to keep the
                                    // lines.
                                    this.isSaveData = true;
                                    TFormUtil.SetTheLocation(_goodnew.xGoodCode, dgvR, Int32.Parse("0"));
                                }
                            }
                            else
                            {
                                // Enough stock: same storing steps as the confirmed shortage case,
                                // without a prompt.
                                _goodnew.xGoodIsXiaoshou = TConst.isWW;
                                _goodnew.xGoodIsOk = TConst.GoodIsNotOk;
                                _goodnew.xGoodNum = decimalUpDownNum.Value;
                                decimal d = decimalUpDownNum.Value * _goodnew.xGoodSellPrice;
                                _goodnew.xGoodZongJia = d;
                                _goodnew.xGoodMemo = "";
                                decimal _num = _goodnew.xGoodNum;
                                if (_num == Int32.Parse("0"))
                                {
                                    TMsgBox.showMsg("商品数量为0,不能进行领用!");
                                    return;
                                }
                                _goodnew.xGoodNum = _num;
                                TWTOutGoodManage _modelgm = new TWTOutGoodManage();
                                if (_modelgm.Exists(_goodnew.xCode, _goodnew.xGoodCode))
                                {
                                    if (TMsgBox.showAskTip("已存在该商品,是否继续累加该商品的数量呢?") != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                _goodnew.Add();
                                FillDataGridViewByCode(_goodnew.xCode);

                                this.isSaveData = true;
                                TFormUtil.SetTheLocation(_goodnew.xGoodCode, dgvR, Int32.Parse("0"));
                            }
                        }
                        else //退料
                        {
                            // Return lines are stored with a negative quantity, a negative total
                            // and the memo "退料". Example: quantity 3 at price 10 becomes -3 and
                            // -30. No stock check is made here.
                            _goodnew.xGoodIsXiaoshou = TConst.isWW;
                            _goodnew.xGoodIsOk = TConst.GoodIsNotOk;
                            _goodnew.xGoodNum = decimalUpDownNum.Value;
                            decimal d = decimalUpDownNum.Value * _goodnew.xGoodSellPrice;
                            d = Int32.Parse("0") - d;
                            _goodnew.xGoodZongJia = d;
                            _goodnew.xGoodMemo = "退料";
                            // 0 minus a zero quantity is still 0, so the zero test also catches
                            // empty returns.
                            decimal _num = Int32.Parse("0") - _goodnew.xGoodNum;
                            if (_num == Int32.Parse("0"))
                            {
                                TMsgBox.showMsg("商品数量为0,不能进行领用!");
                                return;
                            }
                            _goodnew.xGoodNum = _num;
                            TWTOutGoodManage _modelgm = new TWTOutGoodManage();
                            if (_modelgm.Exists(_goodnew.xCode, _goodnew.xGoodCode))
                            {
                                if (TMsgBox.showAskTip("已存在该商品,是否继续累加该商品的数量呢?") != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            _goodnew.Add();
                            FillDataGridViewByCode(_goodnew.xCode);

                            this.isSaveData = true;
                            TFormUtil.SetTheLocation(_goodnew.xGoodCode, dgvR, Int32.Parse("0"));
                        }
                    }
                    #endregion
                    #region 往来领用不处理
                    else
                    {
                        // Unchecked: this form stores nothing in these branches. It opens
                        // frmWWLingyongAddNum with the prepared line and only reloads dgvR after
                        // the dialog returns OK.
                        if (TWTOutData.xTuihuoMark == TConst.UnTuihuoMark)
                        {
                            // The warning here fires on stock of 0 or less whatever the quantity,
                            // since the quantity is entered only in the dialog.
                            if (_kucun <= Int32.Parse("0"))
                            {
                                if (TMsgBox.showAskTip("库存不足,是否继续进行领用呢?") == DialogResult.Yes)
                                {
                                    frmWWLingyongAddNum f1 = new frmWWLingyongAddNum();
                                    f1.ShowInTaskbar =false ;
                                    f1.SetProjectInfo(tp);
                                    // The true flag is used for lines taken from the goods list;
                                    // btnPrint_Click passes false for an existing line.
                                    f1.SetInfo(TWTOutData, _goodnew, true, m_HasPrice);
                                    f1.SetUserInfo(loginUser);
                                    if (f1.ShowDialog() == DialogResult.OK)
                                    {
                                        // isSaveData follows the reloaded row count: any rows
                                        // count as unsaved work, and no rows leave nothing to ask
                                        // about on closing.
                                        FillDataGridViewByCode(TWTOutData.xCode);
                                        if (dgvR.Rows.Count > 0)
                                        {
                                            this.isSaveData = true;
                                            TFormUtil.SetTheLocation(_goodnew.xGoodCode, dgvR, Int32.Parse("0"));
                                        }
                                        else
                                        {
                                            this.isSaveData = false;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                frmWWLingyongAddNum f1 = new frmWWLingyongAddNum();
                                f1.ShowInTaskbar = false;
                                f1.SetProjectInfo(tp);
                                f1.SetInfo(TWTOutData, _goodnew, true, m_HasPrice);
                                f1.SetUserInfo(loginUser);
                                if (f1.ShowDialog() == DialogResult.OK)
                                {
                                    FillDataGridViewByCode(TWTOutData.xCode);
                                    if (dgvR.Rows.Count > 0)
                                    {
                                        this.isSaveData = true;
                                        TFormUtil.SetTheLocation(_goodnew.xGoodCode, dgvR, Int32.Parse("0"));
                                    }
                                    else
                                    {
                                        this.isSaveData = false;
                                    }
                                }
                            }
                        }
                        else //退料
                        {
                            // Returns go straight to the dialog with no stock warning.
                            frmWWLingyongAddNum f1 = new frmWWLingyongAddNum();
                            f1.ShowInTaskbar =false ;
                            f1.SetProjectInfo(tp);
                            f1.SetInfo(TWTOutData, _goodnew, true, m_HasPrice);
                            f1.SetUserInfo(loginUser);
                            if (f1.ShowDialog() == DialogResult.OK)
                            {
                                FillDataGridViewByCode(TWTOutData.xCode);
                                if (dgvR.Rows.Count > 0)
                                {
                                    TFormUtil.SetTheLocation(_goodnew.xGoodCode, dgvR, Int32.Parse("0"));
                                    this.isSaveData = true;
                                }
                                else
                                {
                                    this.isSaveData = false;
                                }
                            }
                        }
                    }
                    #endregion

                }
            }
            catch (Exception k)
            {
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                // The bill number is put in front of the logged message so the entry can be
                // matched to the bill.
                log.Message = txtBillNo.Text + k.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 关闭前操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmLingyongAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The save prompt depends on the added lines (dgvR) having rows and on isSaveData.
            // Otherwise the form closes straight away.
            if (dgvR.Rows.Count > 0)
            {
                // btnCalc clears this flag before it closes, so finishing skips the prompt.
                if (this.isSaveData)
                {
                    // Yes keeps the stored lines, No calls the delete below, and Cancel keeps the
                    // form open.
                    DialogResult _1 = TMsgBox.showAskYesNoCancelTip("领用数据未保存,是否保存数据呢?");
                    if (_1 == DialogResult.Yes)
                    {
                        isSaveData = false;
                        this.DialogResult = DialogResult.OK;
                        e.Cancel = false;
                    }
                    else if (_1 == DialogResult.No)
                    {
                        // DeleteByCode is called on a line object carrying only the bill code, the
                        // same key dgvR is reloaded by.
                        TWTOutGood _good = new TWTOutGood();
                        _good.xCode = TWTOutData.xCode;
                        try
                        {
                            _good.DeleteByCode();
                            this.DialogResult = DialogResult.OK;
                            this.isSaveData = false;
                            e.Cancel = false;
                        }
                        catch (Exception k)
                        {
                            TMsgBox.showError(k.Message);
                            TLog log = new TLog(TConst.LogFileName);
                            log.PageName = this.Text;
                            log.Message = txtBillNo.Text + k.Message;
                            log.ErrorLog();
                            // If the delete fails, the form stays open so the user can answer
                            // again.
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
                    // No unsaved change: the form closes with OK without asking.
                    this.DialogResult = DialogResult.OK;
                    e.Cancel = false;
                }
            }
            else
            {
                // With no lines at all the form closes with OK, even if the flag is still set.
                this.DialogResult = DialogResult.OK;
                e.Cancel = false;
            }
        }
        /// <summary>
        /// 数据填充之后的列宽调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvL_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int a = 0;
            for (int i = 0; i < dgvL.Columns.Count; i++)
            {//将每一列都调整为自动适应模式  
                // Each column is first sized to its widest cell, so the sum below measures the
                // content's natural width.
                dgvL.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                a += dgvL.Columns[i].Width;
            }
            // Example: natural widths totalling 500 in a grid 561 wide switch to Fill, which
            // stretches the columns over the spare width. A total of 700 keeps DisplayedCells
            // instead.
            if (a > dgvL.Size.Width)
            {
                dgvL.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else dgvL.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        /// <summary>
        /// 点击完成
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCalc_Click(object sender, EventArgs e)
        {
            // Cleared before Close so FormClosing sees no unsaved change and closes with OK
            // without prompting; the stored lines stay as they are.
            this.isSaveData = false;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
        /// <summary>
        /// 窗体的关闭事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Goes through FormClosing, which asks about unsaved lines when there are any.
            this.Close();
        }
        /// <summary>
        /// 点击删除按钮
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDel_Click(object sender, EventArgs e)
        {
            // Deletes every selected line, not only the current one. Nothing happens with an empty
            // grid or a No answer.
            if (dgvR.Rows.Count > 0)
            {
                if (TMsgBox.showAskTip("确定要进行删除操作吗?") == DialogResult.Yes)
                {
                    try
                    {
                        // Remembered so the selection can be put back near the same position after
                        // the reload.
                        int _aa1 = dgvR.CurrentRow.Index;
                        // All deletes of the selection share one transaction; a failure rolls back
                        // the deletes already made in this loop.
                        TDBTransation.BeginTransation();
                        for (int i = 0; i < dgvR.SelectedRows.Count; i++)
                        {
                            TWTOutGood m = new TWTOutGood();
                            // i indexes the selected rows collection, and the guid comes from the
                            // last column of that selected row.
                            m.xGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvR, dgvR.SelectedRows);
                            m.Delete();
                        }
                        TDBTransation.CommitTransation();
                        FillDataGridViewByCode(TWTOutData.xCode);
                        if (dgvR.Rows.Count > 0)
                        {
                            this.isSaveData = true;
                            // If the old index still exists, it now shows the row that followed
                            // the deleted one. Example: with 5 rows and index 4 deleted, 4 rows
                            // remain and index 4 is out of range, so the code steps back to 3, the
                            // new last row.
                            if (_aa1 >= Int32.Parse("0")  && _aa1 < dgvR.Rows.Count)
                            {
                                dgvR.Rows[_aa1].Selected = true;
                                dgvR.CurrentCell = dgvR.Rows[_aa1].Cells[0];
                            }
                            else
                            {
                                _aa1--;
                                if (_aa1 < 0)
                                {
                                    _aa1 = 0;
                                }
                                // Clamp for multi-row deletes. Example: index 6 with 3 rows left
                                // steps back to 5 and is then clamped to 2.
                                if (_aa1 >= dgvR.Rows.Count)
                                {
                                    _aa1 = dgvR.Rows.Count - 1;
                                }
                                dgvR.Rows[_aa1].Selected = true;
                                dgvR.CurrentCell = dgvR.Rows[_aa1].Cells[0];
                            }
                        }
                        else
                        {
                            // With no lines left, the editor panel is hidden, Enter goes back to
                            // btnCalc and closing needs no prompt.
                            pBoxUpdateControl.Visible = false;
                            this.isSaveData = false;
                            this.AcceptButton = btnCalc;
                        }
                    }
                    catch (Exception k)
                    {
                        TDBTransation.RollBackTransation();
                        TMsgBox.showError(k.Message);
                        TLog log = new TLog(TConst.LogFileName);
                        log.PageName = this.Text;
                        log.Message = txtBillNo.Text + k.Message;
                        log.ErrorLog();
                    }
                }
            }
        }
        /// <summary>
        /// 数据填充之后的列宽调整
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvR_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            int a = 0;
            for (int i = 0; i < dgvR.Columns.Count; i++)
            {//将每一列都调整为自动适应模式  
                // Same sizing rule as dgvL: natural widths are summed and compared with the grid
                // width.
                dgvR.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                a += dgvR.Columns[i].Width;
            }
            if (a > dgvR.Size.Width)
            {
                dgvR.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else  
                dgvR.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // A loading screen covers the query, and finally closes it whether the query
                // succeeds or fails.
                TLoadingHelper.ShowLoadingScreen();
                // Reloads the full goods list for the bill's xBaseNo into dt, dropping any
                // category or owner filter.
                FillDataGridViewByLeiBie(TWTOutData.xBaseNo);
            }
            catch (Exception k)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtBillNo.Text + k.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 类别调整刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAllFilter_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage good = new TGoodsManage();
                // The combo must have items. If none is selected, SelectedIndex is -1 and indexing
                // the list below throws into the catch.
                if (cboxBaseNo.Items.Count <= 0)
                {
                    TMsgBox.showMsg("未选择商品大类,不能进行商品基本信息过滤!");
                    return;
                }
                TLoadingHelper.ShowLoadingScreen();
                // The category value comes from _fenleiTreeArrayList at the combo's index, not
                // from the combo text. The result replaces dt, so later text filters search within
                // this category.
                dt = good.GetGoodsDataByFenLeiForLingyongForSelectForDGV(TWTOutData.xBaseNo, _fenleiTreeArrayList[cboxBaseNo.SelectedIndex].ToString());
                if (!m_HasPrice)
                {
                    dt.Columns.RemoveAt(8);
                }
                dgvL.DataSource = dt;
            }
            catch (Exception k)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtBillNo.Text + k.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 按所属单位刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSuoShuFilter_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage good = new TGoodsManage();
                TLoadingHelper.ShowLoadingScreen();
                // xBaseNo is passed for both parameters; the result replaces dt like the other
                // loads.
                dt = good.GetGoodsDataBySuoShuBaseNoForLingyongForSelectForDGV(TWTOutData.xBaseNo, TWTOutData.xBaseNo);
                if (!m_HasPrice)
                {
                    dt.Columns.RemoveAt(8);
                }
                dgvL.DataSource = dt;
            }
            catch (Exception k)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = txtBillNo.Text + k.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }
        /// <summary>
        /// 打印
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the current line in frmWWLingyongAddNum for editing; nothing happens
                // without lines.
                if (dgvR.Rows.Count > 0)
                {
                    // A new bill object is built for the dialog: the customer name comes from
                    // wtDanWeiName, and both xCustomerNo and xBaseNo come from TWTOutData.xBaseNo.
                    TWTOut _ck = new TWTOut();
                    _ck.xTuihuoMark = TWTOutData.xTuihuoMark;
                    _ck.xCode = TWTOutData.xCode;
                    _ck.CustomerName = this.wtDanWeiName;
                    _ck.xCustomerNo = TWTOutData.xBaseNo;
                    _ck.xDate = TWTOutData.xDate;
                    _ck.xBaseNo = TWTOutData.xBaseNo;

                    TWTOutGood _dd = new TWTOutGood();
                    // The line is looked up again by the guid in the last column; a null result
                    // means it was removed from storage.
                    _dd.xGuid = TFormUtil.GetDGVRowLastColumnValue(dgvR.CurrentRow.Index, dgvR);
                    _dd = TWTOutGoodManage.GetWTOutGoodByID(_dd.xGuid, TWTOutData.xBaseNo);

                    if (_dd == null)
                    {
                        TMsgBox.showMsg("本行商品可能已被删除,请尝试刷新界面后再进行操作!");
                        return;
                    }
                    _dd.ProjectCode = tp.ProjectCode;
                    // Row position remembered so the same index is reselected after the reload if
                    // it still exists.
                    int gg = dgvR.CurrentRow.Index;
                    frmWWLingyongAddNum frmm = new frmWWLingyongAddNum();
                    frmm.ShowInTaskbar = false;
                    frmm.SetProjectInfo(tp);
                    // false marks an existing line, as opposed to the true passed when adding from
                    // the goods list.
                    frmm.SetInfo(_ck, _dd, false, m_HasPrice);
                    frmm.SetUserInfo(loginUser);
                    if (frmm.ShowDialog() == DialogResult.OK)
                    {
                        FillDataGridViewByCode(TWTOutData.xCode);
                        // Set after OK even if the dialog changed nothing.
                        this.isSaveData = true;
                        if (gg >= 0 && gg < dgvR.Rows.Count)
                        {
                            dgvR.Rows[gg].Selected = true;
                            dgvR.CurrentCell = dgvR.Rows[gg].Cells[0];
                        }
                    }
                }
            }
            catch (Exception k)
            {
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
        }

        private void dgvR_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // A double click on a line does the same as btnPrint.
            btnPrint_Click(sender, e);
        }
        /// <summary>
        /// 窗体失去焦点时重新置前
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWWLingyongAdd_Deactivate(object sender, EventArgs e)
        {
            // Each time the form loses activation it brings itself forward and activates again.
            this.BringToFront();
            this.Activate();
        }
        /// <summary>
        /// 点击关闭图标,编辑控件隐藏
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWWLingyongAdd2_Click(object sender, EventArgs e)
        {
            // Hides the quantity editor and hands Enter back to btnCalc.
            pBoxUpdateControl.Visible = false;
            this.AcceptButton = btnCalc;
        }
        /// <summary>
        /// 显示数量编辑控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnShowUpdate_Click(object sender, EventArgs e)
        {
            if (dgvR.Rows.Count > 0)
            {
                // Shown only when there are lines; Enter then triggers btnUpdate2, which applies
                // the edited quantity.
                pBoxUpdateControl.Visible = true;
                // Placed 30 pixels left of and 200 pixels below btnShowUpdate's location; the user
                // can drag it from there.
                pBoxUpdateControl.Location = new Point(btnShowUpdate.Location.X - 30, btnShowUpdate.Location.Y + 200);
                this.AcceptButton = btnUpdate2;
            }
        }
        /// <summary>
        /// 数量控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvR_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // Fills the editor from the current line: its guid from the last column and its
                // quantity from cell 7.
                if (dgvR.Rows.Count > 0 && dgvR.CurrentRow != null)
                {
                    this.lblSaleGoodID2.Text = TFormUtil.GetDGVRowLastColumnValue(dgvR.CurrentRow.Index, dgvR);
                    // Cell 7 is parsed as decimal. An empty cell or a value outside
                    // decimalUpDownNum2's range raises an error that the catch shows.
                    this.decimalUpDownNum2.Value = decimal.Parse(dgvR.Rows[dgvR.CurrentRow.Index].Cells[7].Value.ToString());
                    // When the editor is open, its number is selected and focused, so typing
                    // replaces the value of the newly selected line at once.
                    if (pBoxUpdateControl.Visible)
                    {
                        TCUtil.SelectAll(decimalUpDownNum2);
                        this.decimalUpDownNum2.Focus();
                    }

                }
            }
            catch (Exception k)
            {
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 按下鼠标左键时,将状态置为可拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxUpdateControl_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                leftFlag = true;
                // e.X and e.Y are relative to the panel, so this is the grab point inside it.
                mouseOff = new Point(e.X, e.Y);
            }
        }
        /// <summary>
        /// 松开鼠标左键时,将状态置为不可拖动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxUpdateControl_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                leftFlag = false;
            }
        }
        /// <summary>
        /// 移动鼠标进行控件的相应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pBoxUpdateControl_MouseMove(object sender, MouseEventArgs e)
        {
            if (leftFlag)
            {
                // The panel moves together with the mouse, so the grab point stays under the
                // cursor. Example: grabbed at (10,5) and the mouse now at (14,7) inside the panel,
                // the panel moves by (4,2).
                int xx = e.X - mouseOff.X;
                int yy = e.Y - mouseOff.Y;
                Control _c = (Control)sender;
                _c.Location = new Point(_c.Location.X + xx, _c.Location.Y + yy);
            }
        }
        /// <summary>
        /// 点击更新按钮时,进行数据的刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void decimalUpDownNum2_Leave(object sender, EventArgs e)
        {
            // InitializeComponent wires this to btnUpdate2.Click; it writes the editor's quantity
            // to the current line.
            try
            {
                if (dgvR.Rows.Count > 0)
                {
                    string d = TFormUtil.GetDGVRowLastColumnValue(dgvR.CurrentRow.Index, dgvR);
                    decimal kucun_old = decimal.Parse(dgvR.Rows[dgvR.CurrentRow.Index].Cells[7].Value.ToString());
                    // Writes only when the editor still belongs to the current row and the
                    // quantity differs; otherwise nothing happens.
                    if (lblSaleGoodID2.Text == d && kucun_old != decimalUpDownNum2.Value)
                    {
                        // Zero quantities are refused here, as they are for new lines.
                        if (decimalUpDownNum2.Value == Int32.Parse("0"))
                        {
                            TMsgBox.showMsg("商品数量为0,不能进行领用!");
                            return;
                        }

                        TWTOutGood _goodnew = new TWTOutGood();

                        _goodnew.xGuid = d;
                        // The stored line is fetched again by guid so the update starts from
                        // stored values rather than grid cells.
                        _goodnew = TWTOutGoodManage.GetWTOutGoodByID(_goodnew.xGuid, TWTOutData.xBaseNo);
                        if (_goodnew == null)
                        {
                            TMsgBox.showMsg("本行商品可能已被删除,请尝试刷新界面后再进行操作!");
                            return;
                        }
                        // GoodStorageNum is a string; a value that is not a number throws into the
                        // catch.
                        decimal _kucun = Decimal.Parse(_goodnew.GoodStorageNum);

                        // Only bills marked UnTuihuoMark warn when the new quantity exceeds stock.
                        // Example: stock 3 and a new quantity of 5 ask first.
                        if (TWTOutData.xTuihuoMark == TConst.UnTuihuoMark && _kucun < Convert.ToDecimal(decimalUpDownNum2.Value ) )
                        {
                            if (TMsgBox.showAskTip("领用库存溢出,确认要进行领用呢?") != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        // Rate stays 1, so the total is price times quantity: 2.4 times 3 gives
                        // 7.2.
                        decimal _huilv = Int32.Parse("1");
                        decimal allprice = (_goodnew.xGoodSellPrice * decimalUpDownNum2.Value)* _huilv ;

                        _goodnew.xGoodNum = decimalUpDownNum2.Value;
                        _goodnew.xGoodZongJia = allprice;
                        _goodnew.Rate = _huilv;
                        _goodnew.UpdateDate = TDate.getNowDateTime();
                        _goodnew.UpdateUser = loginUser.username;
                        // The grid is patched in place only if storage reports at least one
                        // affected row. There is no reload, so the other columns keep their old
                        // values.
                        if (_goodnew.UpdateGoodNumAndPriceOnly() > Int32.Parse("0"))
                        {
                            if (m_HasPrice)
                            {
                                // Cell 9 is the total only when the price columns were kept;
                                // without prices that column was removed, so the write is skipped.
                                // ToString("0") shows a whole number, so 7.2 appears as 7.
                                dgvR.Rows[dgvR.CurrentRow.Index].Cells[9].Value = allprice.ToString("0");
                            }
                            dgvR.Rows[dgvR.CurrentRow.Index].Cells[7].Value = decimalUpDownNum2.Value.ToString("0");
                        }
                        // The panel background switches between BGColor and BGColorT on every
                        // attempted write, so consecutive updates alternate colours. It switches
                        // even when storage reports no change.
                        if (pBoxUpdateControl.BackColor == Color.FromArgb(Int32.Parse(ini.BGColor)))
                        {
                            pBoxUpdateControl.BackColor = Color.FromArgb(Int32.Parse(ini.BGColorT));
                        }
                        else
                        {
                            pBoxUpdateControl.BackColor = Color.FromArgb(Int32.Parse(ini.BGColor));
                        }
                    }
                }
            }
            catch (Exception k)
            {
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 按编号搜索
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtFilter_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The text goes through ReplaceSQLSpecialChar before it is built into the row
                // filter or the query.
                string _filter = TUtil.ReplaceSQLSpecialChar(txtFilter.Text.Trim());

                // With dt loaded, filtering is local: rows whose 商品编码 contains the text are copied
                // into a clone, so dt keeps every row for the next keystroke.
                if (dt != null)
                {
                    // An empty dt leaves the grid as it is.
                    if (dt.Rows.Count > Int32.Parse("0"))
                    {
                        DataRow[] _rows = dt.Select("商品编码 LIKE '%" + _filter + "%' ");
                        DataTable _dtFilter = dt.Clone();
                        for (int i = 0; i < _rows.Length; i++)
                        {
                            _dtFilter.ImportRow(_rows[i]);
                        }
                        this.dgvL.DataSource = _dtFilter;
                    }
                }
                else
                {

                    // When dt is null, for example because isLoadData is not TConst.Yes, each
                    // keystroke queries storage. The result is bound but not kept in dt, so the
                    // next keystroke queries again.
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage good = new TGoodsManage();
                    DataTable _dtt = good.GetGoodsDataByHuoHaoForLingyongForSelectForDGV(TWTOutData.xBaseNo, _filter);
                    if (!m_HasPrice)
                    {
                        _dtt.Columns.RemoveAt(8);
                    }
                    dgvL.DataSource = _dtt;
                }
            }
            catch (Exception k)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                // Focus is put back on the box after every keystroke.
                txtFilter.Focus();
            }
        }

        private void txtFilter2_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string _filter = TUtil.ReplaceSQLSpecialChar(txtFilter2.Text.Trim());

                if (dt != null)
                {
                    if (dt.Rows.Count > Int32.Parse("0"))
                    {
                        // Same local filtering, on the 规格 column.
                        DataRow[] _rows = dt.Select("规格 LIKE '%" + _filter + "%' ");
                        DataTable _dtFilter = dt.Clone();
                        for (int i = 0; i < _rows.Length; i++)
                        {
                            _dtFilter.ImportRow(_rows[i]);
                        }
                        this.dgvL.DataSource = _dtFilter;
                    }
                }
                else
                {
                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage good = new TGoodsManage();
                    // The storage fallback for this box uses the two-argument goods query with the
                    // bill's xBaseNo.
                    DataTable _dtt = good.GetGoodsDataForLingyongForSelectForDGV(TWTOutData.xBaseNo, _filter);
                    if (!m_HasPrice)
                    {
                        _dtt.Columns.RemoveAt(8);
                    }
                    dgvL.DataSource = _dtt;
                }
            }
            catch (Exception k)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtFilter2.Focus();
            }
        }
        /// <summary>
        /// 激活窗体后刷新数据
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmWWLingyongAdd_Activated(object sender, EventArgs e)
        {
            try
            {
                // Loads both grids on the first activation only; later activations, including
                // those forced by Deactivate, skip this.
                if (_isFirstLoad)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    // If isLoadData is not TConst.Yes, dt stays null and the text filters query
                    // storage instead of filtering locally.
                    if (ini.isLoadData == TConst.Yes)
                    {
                        FillDataGridViewByLeiBie(TWTOutData.xBaseNo);
                    }
                    FillDataGridViewByCode(TWTOutData.xCode);
                    // Cleared only after both loads succeed, so a failure here is retried on the
                    // next activation.
                    _isFirstLoad = false;
                }

            }
            catch (Exception k)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
            finally
            {
                // The form is brought forward again only when closing the loading screen returns
                // OK.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.BringToFront();
                    this.Activate();
                }
            }
        }

        private void txtFilter3_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string _filter = TUtil.ReplaceSQLSpecialChar(txtFilter3.Text.Trim());

                if (dt != null)
                {
                    if (dt.Rows.Count > Int32.Parse("0"))
                    {
                        // Local filter on the 规则编码 column; the storage fallback uses the TiaoMa
                        // query.
                        DataRow[] _rows = dt.Select("规则编码 LIKE '%" + _filter + "%' ");
                        DataTable _dtFilter = dt.Clone();
                        for (int i = 0; i < _rows.Length; i++)
                        {
                            _dtFilter.ImportRow(_rows[i]);
                        }
                        this.dgvL.DataSource = _dtFilter;
                    }
                }
                else
                {

                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage good = new TGoodsManage();
                    DataTable _dtt = good.GetGoodsDataByTiaoMaForLingyongForSelectForDGV(TWTOutData.xBaseNo, _filter);
                    if (!m_HasPrice)
                    {
                        _dtt.Columns.RemoveAt(8);
                    }
                    dgvL.DataSource = _dtt;
                }
            }
            catch (Exception k)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtFilter3.Focus();
            }
        }
        /// <summary>
        /// 商品列表行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvL_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show 1-based numbers, so the row at index 0 shows "1".
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception k)
            {
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 领用列表行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgvR_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Same numbering for the lines grid.
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception k)
            {
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 分类树选择
        /// </summary>
        /// <param name="a"></param>
        private void trans(string a)
        {
            // Called through TransfEvent by frmGoodFenLeiTreeSelect. The combo and its parallel
            // list are refilled before the chosen text is applied.
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cboxBaseNo, ref _fenleiTreeArrayList, tp.ProjectCode); 
                // Expects a value containing '|' and uses the part after the first one as the
                // combo text; for example, "x|y" selects the item whose text is y. A value without
                // '|' throws into the catch.
                string[] _temp = a.Split('|');
                this.cboxBaseNo.Text = _temp[1];
            }
            catch (Exception k)
            {
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
        }
        private void btnGoodFenLei_Click(object sender, EventArgs e)
        {
            frmGoodFenLeiTreeSelect f1 = new frmGoodFenLeiTreeSelect();
            f1.ShowInTaskbar =false;
            f1.SetProjectInfo(tp);
            f1.SetUserInfo(loginUser);
            // The handler is attached before ShowDialog, so a choice made in the dialog updates
            // the combo while the dialog is open.
            f1.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(trans);
            f1.ShowDialog();
        }
        private void txtFilter4_TextChanged(object sender, EventArgs e)
        {
            try
            {
                string _filter = TUtil.ReplaceSQLSpecialChar(txtFilter4.Text.Trim());

                if (dt != null)
                {
                    if (dt.Rows.Count > Int32.Parse("0"))
                    {
                        // Local filter on the 拼音码 column; the storage fallback uses the Code
                        // query.
                        DataRow[] _rows = dt.Select("拼音码 LIKE '%" + _filter + "%' ");
                        DataTable _dtFilter = dt.Clone();
                        for (int i = 0; i < _rows.Length; i++)
                        {
                            _dtFilter.ImportRow(_rows[i]);
                        }
                        this.dgvL.DataSource = _dtFilter;
                    }
                }
                else
                {

                    TLoadingHelper.ShowLoadingScreen();
                    TGoodsManage good = new TGoodsManage();
                    DataTable _dtt = good.GetGoodsDataByCodeForLingyongForSelectForDGV(TWTOutData.xBaseNo, _filter);
                    if (!m_HasPrice)
                    {
                        _dtt.Columns.RemoveAt(8);
                    }
                    dgvL.DataSource = _dtt;
                }
            }
            catch (Exception k)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(k.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = k.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
                txtFilter4.Focus();
            }
        }

        /// <summary>
        /// Disposes the designer container, then lets the base form dispose its controls.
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
        /// Builds the controls and wires every handler above. This includes Load, Activated,
        /// Deactivate and FormClosing, and it ties btnUpdate2's Click to decimalUpDownNum2_Leave.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWWLingyongAdd));
            this.splitContainer1 = new SplitContainer();
            this.groupBox1 = new GroupBox();
            this.dgvL = new DataGridView();
            this.groupBoxInfo = new GroupBox();
            this.btnSuoShuFilter = new Button();
            this.cboxBaseNo = new ZenraTor.ComboBoxEx();
            this.btnGoodFenLei = new Button();
            this.label12 = new Label();
            this.txtFilter3 = new DLenTextBox();
            this.label11 = new Label();
            this.txtFilter = new DLenTextBox();
            this.txtFilter2 = new DLenTextBox();
            this.label9 = new Label();
            this.label10 = new Label();
            this.groupBox4 = new GroupBox();
            this.decimalUpDownNum = new NumericUpDown();
            this.label5 = new Label();
            this.label6 = new Label();
            this.chkIsClearNum = new CheckBox();
            this.btnRefresh = new Button();
            this.btnAllFilter = new Button();
            this.txtBillDef = new DLenTextBox();
            this.label4 = new Label();
            this.txtBillName = new DLenTextBox();
            this.label3 = new Label();
            this.txtBillDate2 = new DLenTextBox();
            this.label2 = new Label();
            this.txtBillNo = new DLenTextBox();
            this.label1 = new Label();
            this.groupBox2 = new GroupBox();
            this.pBoxUpdateControl = new Panel();
            this.pBoxClose = new PictureBox();
            this.decimalUpDownNum2 = new NumericUpDown();
            this.lblSaleGoodID2 = new TextBox();
            this.label7 = new Label();
            this.label8 = new Label();
            this.btnUpdate2 = new Button();
            this.dgvR = new DataGridView();
            this.groupBox5 = new GroupBox();
            this.flowLayoutPanel1 = new FlowLayoutPanel();
            this.btnCancel = new Button();
            this.btnCalc = new Button();
            this.btnDel = new Button();
            this.btnPrint = new Button();
            this.btnShowUpdate = new Button();
            this.txtFilter4 = new DLenTextBox();
            this.label13 = new Label();
            ((ISupportInitialize)this.splitContainer1).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((ISupportInitialize)this.dgvL).BeginInit();
            this.groupBoxInfo.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((ISupportInitialize)this.decimalUpDownNum).BeginInit();
            this.groupBox2.SuspendLayout();
            this.pBoxUpdateControl.SuspendLayout();
            ((ISupportInitialize)this.pBoxClose).BeginInit();
            ((ISupportInitialize)this.decimalUpDownNum2).BeginInit();
            ((ISupportInitialize)this.dgvR).BeginInit();
            this.groupBox5.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = DockStyle.Fill;
            this.splitContainer1.Location = new Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.groupBoxInfo);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox5);
            this.splitContainer1.Size = new Size(1284, 711);
            this.splitContainer1.SplitterDistance = 567;
            this.splitContainer1.SplitterWidth = 1;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dgvL);
            this.groupBox1.Dock = DockStyle.Fill;
            this.groupBox1.Location = new Point(0, 227);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(567, 484);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // dgvL
            // 
            this.dgvL.BackgroundColor = SystemColors.Control;
            this.dgvL.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvL.Dock = DockStyle.Fill;
            this.dgvL.Location = new Point(3, 17);
            this.dgvL.Name = "dgvL";
            this.dgvL.RowTemplate.Height = 23;
            this.dgvL.Size = new Size(561, 464);
            this.dgvL.TabIndex = 4;
            this.dgvL.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvL_DataBindingComplete);
            this.dgvL.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvL_RowStateChanged);
            this.dgvL.MouseDoubleClick += new MouseEventHandler(this.dgvL_MouseDoubleClick);
            // 
            // groupBoxInfo
            // 
            this.groupBoxInfo.Controls.Add(this.txtFilter4);
            this.groupBoxInfo.Controls.Add(this.label13);
            this.groupBoxInfo.Controls.Add(this.btnSuoShuFilter);
            this.groupBoxInfo.Controls.Add(this.cboxBaseNo);
            this.groupBoxInfo.Controls.Add(this.btnGoodFenLei);
            this.groupBoxInfo.Controls.Add(this.label12);
            this.groupBoxInfo.Controls.Add(this.txtFilter3);
            this.groupBoxInfo.Controls.Add(this.label11);
            this.groupBoxInfo.Controls.Add(this.txtFilter);
            this.groupBoxInfo.Controls.Add(this.txtFilter2);
            this.groupBoxInfo.Controls.Add(this.label9);
            this.groupBoxInfo.Controls.Add(this.label10);
            this.groupBoxInfo.Controls.Add(this.groupBox4);
            this.groupBoxInfo.Controls.Add(this.btnRefresh);
            this.groupBoxInfo.Controls.Add(this.btnAllFilter);
            this.groupBoxInfo.Controls.Add(this.txtBillDef);
            this.groupBoxInfo.Controls.Add(this.label4);
            this.groupBoxInfo.Controls.Add(this.txtBillName);
            this.groupBoxInfo.Controls.Add(this.label3);
            this.groupBoxInfo.Controls.Add(this.txtBillDate2);
            this.groupBoxInfo.Controls.Add(this.label2);
            this.groupBoxInfo.Controls.Add(this.txtBillNo);
            this.groupBoxInfo.Controls.Add(this.label1);
            this.groupBoxInfo.Dock = DockStyle.Top;
            this.groupBoxInfo.Location = new Point(0, 0);
            this.groupBoxInfo.Name = "groupBoxInfo";
            this.groupBoxInfo.Size = new Size(567, 227);
            this.groupBoxInfo.TabIndex = 4;
            this.groupBoxInfo.TabStop = false;
            this.groupBoxInfo.Text = "";
            // 
            // btnSuoShuFilter
            // 
            this.btnSuoShuFilter.BackColor = SystemColors.Control;
            this.btnSuoShuFilter.FlatAppearance.BorderSize = 0;
            this.btnSuoShuFilter.FlatStyle = FlatStyle.Flat;
            this.btnSuoShuFilter.Image = JXC.Properties.Resources.refresh;
            this.btnSuoShuFilter.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnSuoShuFilter.Location = new Point(377, 147);
            this.btnSuoShuFilter.Name = "btnSuoShuFilter";
            this.btnSuoShuFilter.Size = new Size(153, 23);
            this.btnSuoShuFilter.TabIndex = 117;
            this.btnSuoShuFilter.Text = "";
            this.btnSuoShuFilter.TextAlign = ContentAlignment.MiddleRight;
            this.btnSuoShuFilter.UseVisualStyleBackColor = false;
            this.btnSuoShuFilter.Click += new EventHandler(this.btnSuoShuFilter_Click);
            // 
            // cboxBaseNo
            // 
            this.cboxBaseNo.BackColor = Color.White;
            this.cboxBaseNo.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboxBaseNo.FormattingEnabled = true;
            this.cboxBaseNo.Location = new Point(72, 147);
            this.cboxBaseNo.Name = "cboxBaseNo";
            this.cboxBaseNo.NavSelectedBackColor = Color.Gray;
            this.cboxBaseNo.Size = new Size(151, 20);
            this.cboxBaseNo.TabIndex = 3;
            // 
            // btnGoodFenLei
            // 
            this.btnGoodFenLei.BackColor = SystemColors.Control;
            this.btnGoodFenLei.FlatAppearance.BorderSize = 0;
            this.btnGoodFenLei.FlatStyle = FlatStyle.Flat;
            this.btnGoodFenLei.Location = new Point(229, 147);
            this.btnGoodFenLei.Name = "btnGoodFenLei";
            this.btnGoodFenLei.Size = new Size(32, 23);
            this.btnGoodFenLei.TabIndex = 110;
            this.btnGoodFenLei.Text = "";
            this.btnGoodFenLei.UseVisualStyleBackColor = false;
            this.btnGoodFenLei.Click += new EventHandler(this.btnGoodFenLei_Click);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new Point(9, 150);
            this.label12.Name = "label12";
            this.label12.Size = new Size(65, 12);
            this.label12.TabIndex = 28;
            this.label12.Text = "";
            // 
            // txtFilter3
            // 
            this.txtFilter3.Location = new Point(72, 112);
            this.txtFilter3.MaxLength = 32;
            this.txtFilter3.Name = "txtFilter3";
            this.txtFilter3.Size = new Size(151, 21);
            this.txtFilter3.TabIndex = 2;
            this.txtFilter3.TextChanged += new EventHandler(this.txtFilter3_TextChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new Point(11, 118);
            this.label11.Name = "label11";
            this.label11.Size = new Size(65, 12);
            this.label11.TabIndex = 27;
            this.label11.Text = "";
            // 
            // txtFilter
            // 
            this.txtFilter.Location = new Point(72, 82);
            this.txtFilter.MaxLength = 32;
            this.txtFilter.Name = "txtFilter";
            this.txtFilter.Size = new Size(151, 21);
            this.txtFilter.TabIndex = 0;
            this.txtFilter.TextChanged += new EventHandler(this.txtFilter_TextChanged);
            // 
            // txtFilter2
            // 
            this.txtFilter2.Location = new Point(311, 80);
            this.txtFilter2.MaxLength = 32;
            this.txtFilter2.Name = "txtFilter2";
            this.txtFilter2.Size = new Size(247, 21);
            this.txtFilter2.TabIndex = 1;
            this.txtFilter2.TextChanged += new EventHandler(this.txtFilter2_TextChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new Point(241, 85);
            this.label9.Name = "label9";
            this.label9.Size = new Size(65, 12);
            this.label9.TabIndex = 25;
            this.label9.Text = "";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new Point(11, 88);
            this.label10.Name = "label10";
            this.label10.Size = new Size(65, 12);
            this.label10.TabIndex = 24;
            this.label10.Text = "";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.decimalUpDownNum);
            this.groupBox4.Controls.Add(this.label5);
            this.groupBox4.Controls.Add(this.label6);
            this.groupBox4.Controls.Add(this.chkIsClearNum);
            this.groupBox4.Location = new Point(6, 176);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new Size(553, 45);
            this.groupBox4.TabIndex = 18;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "";
            // 
            // decimalUpDownNum
            // 
            this.decimalUpDownNum.DecimalPlaces = 3;
            this.decimalUpDownNum.Location = new Point(438, 15);
            this.decimalUpDownNum.Name = "decimalUpDownNum";
            this.decimalUpDownNum.Size = new Size(109, 21);
            this.decimalUpDownNum.TabIndex = 6;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new Point(379, 21);
            this.label5.Name = "label5";
            this.label5.Size = new Size(65, 12);
            this.label5.TabIndex = 0;
            this.label5.Text = "";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new Point(91, 21);
            this.label6.Name = "label6";
            this.label6.Size = new Size(245, 12);
            this.label6.TabIndex = 3;
            this.label6.Text = "";
            // 
            // chkIsClearNum
            // 
            this.chkIsClearNum.AutoSize = true;
            this.chkIsClearNum.Location = new Point(13, 20);
            this.chkIsClearNum.Name = "chkIsClearNum";
            this.chkIsClearNum.Size = new Size(72, 16);
            this.chkIsClearNum.TabIndex = 5;
            this.chkIsClearNum.Text = "";
            this.chkIsClearNum.UseVisualStyleBackColor = true;
            // 
            // btnRefresh
            // 
            this.btnRefresh.BackColor = SystemColors.Control;
            this.btnRefresh.FlatAppearance.BorderSize = 0;
            this.btnRefresh.FlatStyle = FlatStyle.Flat;
            this.btnRefresh.Image = JXC.Properties.Resources.refresh;
            this.btnRefresh.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnRefresh.Location = new Point(456, 110);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new Size(102, 23);
            this.btnRefresh.TabIndex = 4;
            this.btnRefresh.Text = "";
            this.btnRefresh.TextAlign = ContentAlignment.MiddleRight;
            this.btnRefresh.UseVisualStyleBackColor = false;
            this.btnRefresh.Click += new EventHandler(this.btnRefresh_Click);
            // 
            // btnAllFilter
            // 
            this.btnAllFilter.BackColor = SystemColors.Control;
            this.btnAllFilter.FlatAppearance.BorderSize = 0;
            this.btnAllFilter.FlatStyle = FlatStyle.Flat;
            this.btnAllFilter.Image = JXC.Properties.Resources.filter;
            this.btnAllFilter.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnAllFilter.Location = new Point(267, 147);
            this.btnAllFilter.Name = "btnAllFilter";
            this.btnAllFilter.Size = new Size(104, 23);
            this.btnAllFilter.TabIndex = 3;
            this.btnAllFilter.Text = "";
            this.btnAllFilter.TextAlign = ContentAlignment.MiddleRight;
            this.btnAllFilter.UseVisualStyleBackColor = false;
            this.btnAllFilter.Click += new EventHandler(this.btnAllFilter_Click);
            // 
            // txtBillDef
            // 
            this.txtBillDef.BackColor = Color.White;
            this.txtBillDef.Location = new Point(311, 50);
            this.txtBillDef.Name = "txtBillDef";
            this.txtBillDef.ReadOnly = true;
            this.txtBillDef.Size = new Size(247, 21);
            this.txtBillDef.TabIndex = 4;
            this.txtBillDef.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new Point(240, 56);
            this.label4.Name = "label4";
            this.label4.Size = new Size(65, 12);
            this.label4.TabIndex = 15;
            this.label4.Text = "";
            // 
            // txtBillName
            // 
            this.txtBillName.BackColor = Color.White;
            this.txtBillName.Location = new Point(311, 20);
            this.txtBillName.Name = "txtBillName";
            this.txtBillName.ReadOnly = true;
            this.txtBillName.Size = new Size(247, 21);
            this.txtBillName.TabIndex = 2;
            this.txtBillName.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new Point(240, 26);
            this.label3.Name = "label3";
            this.label3.Size = new Size(65, 12);
            this.label3.TabIndex = 11;
            this.label3.Text = "";
            // 
            // txtBillDate2
            // 
            this.txtBillDate2.BackColor = Color.White;
            this.txtBillDate2.Location = new Point(72, 50);
            this.txtBillDate2.Name = "txtBillDate2";
            this.txtBillDate2.ReadOnly = true;
            this.txtBillDate2.Size = new Size(151, 21);
            this.txtBillDate2.TabIndex = 3;
            this.txtBillDate2.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new Point(29, 56);
            this.label2.Name = "label2";
            this.label2.Size = new Size(47, 12);
            this.label2.TabIndex = 9;
            this.label2.Text = "";
            // 
            // txtBillNo
            // 
            this.txtBillNo.BackColor = Color.White;
            this.txtBillNo.Location = new Point(72, 20);
            this.txtBillNo.Name = "txtBillNo";
            this.txtBillNo.ReadOnly = true;
            this.txtBillNo.Size = new Size(151, 21);
            this.txtBillNo.TabIndex = 1;
            this.txtBillNo.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new Point(11, 26);
            this.label1.Name = "label1";
            this.label1.Size = new Size(65, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.pBoxUpdateControl);
            this.groupBox2.Controls.Add(this.dgvR);
            this.groupBox2.Dock = DockStyle.Fill;
            this.groupBox2.Location = new Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new Size(716, 656);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // pBoxUpdateControl
            // 
            this.pBoxUpdateControl.BorderStyle = BorderStyle.FixedSingle;
            this.pBoxUpdateControl.Controls.Add(this.pBoxClose);
            this.pBoxUpdateControl.Controls.Add(this.decimalUpDownNum2);
            this.pBoxUpdateControl.Controls.Add(this.lblSaleGoodID2);
            this.pBoxUpdateControl.Controls.Add(this.label7);
            this.pBoxUpdateControl.Controls.Add(this.label8);
            this.pBoxUpdateControl.Controls.Add(this.btnUpdate2);
            this.pBoxUpdateControl.Cursor = Cursors.SizeAll;
            this.pBoxUpdateControl.Location = new Point(84, 244);
            this.pBoxUpdateControl.Name = "pBoxUpdateControl";
            this.pBoxUpdateControl.Size = new Size(373, 36);
            this.pBoxUpdateControl.TabIndex = 14;
            this.pBoxUpdateControl.Visible = false;
            this.pBoxUpdateControl.MouseDown += new MouseEventHandler(this.pBoxUpdateControl_MouseDown);
            this.pBoxUpdateControl.MouseMove += new MouseEventHandler(this.pBoxUpdateControl_MouseMove);
            this.pBoxUpdateControl.MouseUp += new MouseEventHandler(this.pBoxUpdateControl_MouseUp);
            // 
            // pBoxClose
            // 
            this.pBoxClose.BackColor = Color.Transparent;
            this.pBoxClose.Cursor = Cursors.Arrow;
            this.pBoxClose.Image = JXC.Properties.Resources.close;
            this.pBoxClose.Location = new Point(362, 0);
            this.pBoxClose.Name = "pBoxClose";
            this.pBoxClose.Size = new Size(10, 10);
            this.pBoxClose.SizeMode = PictureBoxSizeMode.StretchImage;
            this.pBoxClose.TabIndex = 20;
            this.pBoxClose.TabStop = false;
            this.pBoxClose.Click += new EventHandler(this.frmWWLingyongAdd2_Click);
            // 
            // decimalUpDownNum2
            // 
            this.decimalUpDownNum2.DecimalPlaces = 3;
            this.decimalUpDownNum2.Location = new Point(229, 7);
            this.decimalUpDownNum2.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
            this.decimalUpDownNum2.Name = "decimalUpDownNum2";
            this.decimalUpDownNum2.Size = new Size(67, 21);
            this.decimalUpDownNum2.TabIndex = 18;
            // 
            // lblSaleGoodID2
            // 
            this.lblSaleGoodID2.BackColor = Color.White;
            this.lblSaleGoodID2.Location = new Point(38, 7);
            this.lblSaleGoodID2.Margin = new Padding(0, 3, 0, 3);
            this.lblSaleGoodID2.Name = "lblSaleGoodID2";
            this.lblSaleGoodID2.ReadOnly = true;
            this.lblSaleGoodID2.Size = new Size(127, 21);
            this.lblSaleGoodID2.TabIndex = 16;
            // 
            // label7
            // 
            this.label7.Anchor = AnchorStyles.Left;
            this.label7.Location = new Point(2, 8);
            this.label7.Margin = new Padding(2, 0, 0, 0);
            this.label7.Name = "label7";
            this.label7.Size = new Size(47, 17);
            this.label7.TabIndex = 15;
            this.label7.Text = "";
            this.label7.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.Anchor = AnchorStyles.Left;
            this.label8.Location = new Point(167, 12);
            this.label8.Name = "label8";
            this.label8.Size = new Size(65, 12);
            this.label8.TabIndex = 17;
            this.label8.Text = "";
            // 
            // btnUpdate2
            // 
            this.btnUpdate2.BackColor = SystemColors.Control;
            this.btnUpdate2.Cursor = Cursors.Arrow;
            this.btnUpdate2.FlatAppearance.BorderSize = 0;
            this.btnUpdate2.FlatStyle = FlatStyle.Flat;
            this.btnUpdate2.Image = JXC.Properties.Resources.edit;
            this.btnUpdate2.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnUpdate2.Location = new Point(301, 6);
            this.btnUpdate2.Name = "btnUpdate2";
            this.btnUpdate2.Size = new Size(55, 23);
            this.btnUpdate2.TabIndex = 19;
            this.btnUpdate2.Text = "";
            this.btnUpdate2.TextAlign = ContentAlignment.MiddleRight;
            this.btnUpdate2.UseVisualStyleBackColor = false;
            this.btnUpdate2.Click += new EventHandler(this.decimalUpDownNum2_Leave);
            // 
            // dgvR
            // 
            this.dgvR.BackgroundColor = SystemColors.Control;
            this.dgvR.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvR.Dock = DockStyle.Fill;
            this.dgvR.Location = new Point(3, 17);
            this.dgvR.Name = "dgvR";
            this.dgvR.RowTemplate.Height = 23;
            this.dgvR.Size = new Size(710, 636);
            this.dgvR.TabIndex = 5;
            this.dgvR.TabStop = false;
            this.dgvR.CurrentCellChanged += new EventHandler(this.dgvR_CurrentCellChanged);
            this.dgvR.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvR_DataBindingComplete);
            this.dgvR.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvR_RowStateChanged);
            this.dgvR.MouseDoubleClick += new MouseEventHandler(this.dgvR_MouseDoubleClick);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.flowLayoutPanel1);
            this.groupBox5.Dock = DockStyle.Bottom;
            this.groupBox5.Location = new Point(0, 656);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new Size(716, 55);
            this.groupBox5.TabIndex = 1;
            this.groupBox5.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.Controls.Add(this.btnCalc);
            this.flowLayoutPanel1.Controls.Add(this.btnDel);
            this.flowLayoutPanel1.Controls.Add(this.btnPrint);
            this.flowLayoutPanel1.Controls.Add(this.btnShowUpdate);
            this.flowLayoutPanel1.Dock = DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new Point(3, 17);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new Size(710, 35);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = FlatStyle.Flat;
            this.btnCancel.Image = JXC.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new Point(637, 3);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(70, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.BackColor = SystemColors.Control;
            this.btnCalc.FlatAppearance.BorderSize = 0;
            this.btnCalc.FlatStyle = FlatStyle.Flat;
            this.btnCalc.Image = JXC.Properties.Resources.ok;
            this.btnCalc.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnCalc.Location = new Point(561, 3);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new Size(70, 23);
            this.btnCalc.TabIndex = 7;
            this.btnCalc.Text = "";
            this.btnCalc.TextAlign = ContentAlignment.MiddleRight;
            this.btnCalc.UseVisualStyleBackColor = false;
            this.btnCalc.Click += new EventHandler(this.btnCalc_Click);
            // 
            // btnDel
            // 
            this.btnDel.BackColor = SystemColors.Control;
            this.btnDel.FlatAppearance.BorderSize = 0;
            this.btnDel.FlatStyle = FlatStyle.Flat;
            this.btnDel.Image = JXC.Properties.Resources.delete;
            this.btnDel.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnDel.Location = new Point(485, 3);
            this.btnDel.Name = "btnDel";
            this.btnDel.Size = new Size(70, 23);
            this.btnDel.TabIndex = 6;
            this.btnDel.Text = "";
            this.btnDel.TextAlign = ContentAlignment.MiddleRight;
            this.btnDel.UseVisualStyleBackColor = false;
            this.btnDel.Click += new EventHandler(this.btnDel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = SystemColors.Control;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = FlatStyle.Flat;
            this.btnPrint.Image = JXC.Properties.Resources.edit;
            this.btnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.btnPrint.Location = new Point(409, 3);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new Size(70, 23);
            this.btnPrint.TabIndex = 9;
            this.btnPrint.Text = "";
            this.btnPrint.TextAlign = ContentAlignment.MiddleRight;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new EventHandler(this.btnPrint_Click);
            // 
            // btnShowUpdate
            // 
            this.btnShowUpdate.BackColor = SystemColors.Control;
            this.btnShowUpdate.FlatAppearance.BorderSize = 0;
            this.btnShowUpdate.FlatStyle = FlatStyle.Flat;
            this.btnShowUpdate.Location = new Point(328, 3);
            this.btnShowUpdate.Name = "btnShowUpdate";
            this.btnShowUpdate.Size = new Size(75, 23);
            this.btnShowUpdate.TabIndex = 32;
            this.btnShowUpdate.Text = "";
            this.btnShowUpdate.UseVisualStyleBackColor = false;
            this.btnShowUpdate.Click += new EventHandler(this.btnShowUpdate_Click);
            // 
            // txtFilter4
            // 
            this.txtFilter4.Location = new Point(311, 110);
            this.txtFilter4.MaxLength = 32;
            this.txtFilter4.Name = "txtFilter4";
            this.txtFilter4.Size = new Size(139, 21);
            this.txtFilter4.TabIndex = 131;
            this.txtFilter4.TextChanged += new EventHandler(this.txtFilter4_TextChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new Point(241, 116);
            this.label13.Name = "label13";
            this.label13.Size = new Size(65, 12);
            this.label13.TabIndex = 132;
            this.label13.Text = "";
            // 
            // frmWWLingyongAdd
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.White;
            this.ClientSize = new Size(1284, 711);
            this.Controls.Add(this.splitContainer1);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.MinimizeBox = false;
            this.Name = "frmWWLingyongAdd";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Activated += new EventHandler(this.frmWWLingyongAdd_Activated);
            this.Deactivate += new EventHandler(this.frmWWLingyongAdd_Deactivate);
            this.FormClosing += new FormClosingEventHandler(this.frmLingyongAdd_FormClosing);
            this.Load += new EventHandler(this.frmWWLingyong_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)this.splitContainer1).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            ((ISupportInitialize)this.dgvL).EndInit();
            this.groupBoxInfo.ResumeLayout(false);
            this.groupBoxInfo.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((ISupportInitialize)this.decimalUpDownNum).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.pBoxUpdateControl.ResumeLayout(false);
            this.pBoxUpdateControl.PerformLayout();
            ((ISupportInitialize)this.pBoxClose).EndInit();
            ((ISupportInitialize)this.decimalUpDownNum2).EndInit();
            ((ISupportInitialize)this.dgvR).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

    }
}
