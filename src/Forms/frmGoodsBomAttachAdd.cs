/*
 * A dialog that lists the goods having attachments, shows the attachment rows of the selected
 * good, and writes those rows as detail lines into the document that setInfo describes. Load reads
 * the user, project and document fields, so SetUserInfo, SetProjectInfo and setInfo must run
 * before the form is shown. Moving the current row in dgvGoods reloads the lower grids through
 * getGoodsAttachInfo. btnOK_Click writes the grid rows scaled by nudGoodNum, while btnAdd_Click
 * first has the business layer build a flat table from the good's BOM. Both then run duplicate and
 * stock checks, write inside one TDBTransation, raise TransfEvent and close.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{

    /// <summary>
    /// State flows one way through the class: the setter fields feed Load, Load copies the document
    /// number and date into hidden text boxes that every writer reads, and the current row of
    /// dgvGoods decides which good each button acts on.
    /// </summary>
    public class frmGoodsBomAttachAdd : Form
    {
        #region 传参
        /// <summary>
        /// Callback signature for TransfEvent; the string passed is cell 1 and cell 2 of the
        /// selected dgvGoods row joined by a '|' character.
        /// </summary>
        public delegate void TransfDelegate(string value);
        /// <summary>
        /// Raised by btnOK_Click and btnAdd_Click after CommitTransation and before the form
        /// closes; the opener attaches its handler here to learn which good was just added to the
        /// document.
        /// </summary>
        public event TransfDelegate TransfEvent;
        #endregion

        #region 私有变量
        /// <summary>
        /// Configuration singleton handed to TFormUtil in Load, both for the form settings and for
        /// formatting each of the three grids.
        /// </summary>
        private TConfigFile tcf = TConfigFile.Instance;

        /// <summary>
        /// Replaced by SetUserInfo; its username is stamped as UpdateUser or OUpdateUser on every
        /// written detail row, and the object is passed on to the dialogs opened from this form.
        /// </summary>
        TUser tUser = new TUser();
        /// <summary>
        /// Replaced by SetProjectInfo; its ProjectCode scopes the goods queries, the category list,
        /// the BOM builders and is written as ProjectCode on every detail row.
        /// </summary>
        TProject tp = new TProject();//操作的帐套

        /// <summary>
        /// Document type from setInfo; it chooses the attachment query in getGoodsAttachInfo, the
        /// check branch and the writer in both buttons, the status passed to the builders, and
        /// whether chk强行零售 is shown.
        /// </summary>
        TDataAddType _TDataAddType;
        /// <summary>
        /// Document number from setInfo; Load copies it into the hidden txtDanhao, and the writers
        /// and duplicate checks read that text box, not this field.
        /// </summary>
        string danHao;
        /// <summary>
        /// Document date from setInfo; Load copies it into the hidden dtpDate, whose Text becomes
        /// the row date on every written line.
        /// </summary>
        string date;
        /// <summary>
        /// Passed to every attachment query and BOM builder, written as OIsCaigou on Plan and PlanB
        /// rows and as BaseNo on PanDian rows; btnAdd_Click replaces it with an empty status for
        /// Plan, PlanB and DaiJian.
        /// </summary>
        string _BaseNo;
        /// <summary>
        /// When true, the four WWRuKu and WNChuKu writers store each quantity negated, e.g. 5
        /// becomes -5; setInfo defaults it to false.
        /// </summary>
        bool isTuiHuo;

        /// <summary>
        /// Full copy of the last attachment query, bound to dgvGoodsAttachAdd. The grid writers
        /// read per-unit count from column 7, price from 8, stock from 9, weight from 10 and size
        /// from 12 of that grid.
        /// </summary>
        public DataTable dtWithPrice;

        /// <summary>
        /// Category codes filled by TFormUtil.FillGoodFenLeiComboBox in step with cmbGoodFenLei's
        /// items, so btnSerach_Click can index it with the combo's SelectedIndex; the two lists
        /// must always be refilled together, as Load and ShowPinZhongList do.
        /// </summary>
        ArrayList goodFenLeiCodes = new ArrayList();
        #endregion

        #region 控件
        private IContainer components = null;
        private SplitContainer splitContainer1;
        private SplitContainer splitContainer2;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox3;
        /// <summary>
        /// Upper grid of goods that have attachments. Cell 0 holds the good code that every handler
        /// passes on, and cells 1 and 2 form the TransfEvent text.
        /// </summary>
        private DataGridView dgvGoods;
        /// <summary>
        /// Visible attachment grid: the same rows as dtWithPrice with column 8 removed, so its cell
        /// 7 is the per-unit count and its cell 8 the stock; btnOK_Click runs all of its checks on
        /// this grid.
        /// </summary>
        private DataGridView dgvGoodsAttachWithoutPrice;
        private DLenTextBox txtGoodCode;
        private Button btnSerach;
        private Button btnAdd;
        /// <summary>
        /// Number of finished goods. The writers multiply the grid counts by it, btnAdd_Click hands
        /// it to the builders, and both buttons refuse zero.
        /// </summary>
        private NumericUpDown nudGoodNum;
        private Label label2;
        private Button btnCancel;
        private Label label3;
        private Button btnSearchAll;
        /// <summary>
        /// Hidden box whose Text carries the document date from Load to every writer.
        /// </summary>
        private DLenTextBox dtpDate;
        /// <summary>
        /// Hidden box whose Text carries the document number to every writer and to every Exists
        /// check.
        /// </summary>
        private DLenTextBox txtDanhao;
        /// <summary>
        /// Search mode for btnSerach_Click: index 0 uses getHasAttachGoodInfo, 1 the ByHuoHao
        /// query, 2 the category query, 3 the ByTiaoMa query, and any other index the ByCode query.
        /// </summary>
        private ComboBoxEx cmbSearch;
        /// <summary>
        /// Priced grid bound to dtWithPrice; the writers without a table parameter loop over its
        /// rows in btnOK_Click.
        /// </summary>
        private DataGridView dgvGoodsAttachAdd;
        private Button btnOK;
        /// <summary>
        /// Category picker whose item positions match goodFenLeiCodes, used only by search mode 2.
        /// </summary>
        private ComboBoxEx cmbGoodFenLei;
        private Label label1;
        /// <summary>
        /// When checked during a Lingyong document, btnAdd_Click builds its table with the
        /// forced-path builders and writes through addPriceToDetail_Caigou instead of
        /// addDataToDetail_Lingyong.
        /// </summary>
        private CheckBox chk强行零售;
        private Button btnShowTree;
        #endregion

        #region 构造函数
        /// <summary>
        /// Builds the controls only; no data is loaded until the Load event, which relies on the
        /// setters having been called.
        /// </summary>
        public frmGoodsBomAttachAdd()
        {
            InitializeComponent();
        }
        #endregion

        #region 设置登陆对象

        /// <summary>
        /// Keeps the given user for row stamping and for the BOM view and category dialogs opened
        /// from this form.
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            tUser = user;
        }

        /// <summary>
        /// Keeps the given project; Load reads its ProjectCode right away, so it has to be set
        /// before the form is shown.
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }


        #endregion

        #region 设置参数
        /// <summary>
        /// Stores the document context without reloading anything; Load and the buttons read these
        /// fields later, so this must be called before Load, and isTuiHuo is false unless passed.
        /// </summary>
        public void setInfo(JXC.Models.TDataAddType _td, string _Danhao, string _date,string _BaseNo, bool isTuiHuo = false)
        {
            _TDataAddType = _td;
            danHao = _Danhao;
            date = _date;
            this._BaseNo = _BaseNo;
            this.isTuiHuo = isTuiHuo;
        }
        #endregion

        #region datagridview加载
        /// <summary>
        /// 有附件的商品
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="goodHuoHao"></param>
        private void getHasAttachGoodInfo(string goodCode, string goodHuoHao)
        {
            try
            {
                TGoodsManage bll = new TGoodsManage();
                DataTable dt;
                // An empty code selects the one-argument overload, which lists all goods with
                // attachments; every caller in this form passes tp.ProjectCode as goodHuoHao.
                // Assigning the result to DataSource triggers dgvGoods_BindingComplete to size the
                // columns.
                if (goodCode == "")
                {
                    dt = bll.GetGoodsDataHasGoodAttachDGV(goodHuoHao);
                }
                else
                {
                    dt = bll.GetGoodsDataHasGoodAttachDGV(goodCode, goodHuoHao);
                }
                dgvGoods.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Rethrown to the calling handler, which closes the loading screen where one is
                // open, shows the message and logs it.
                throw ex;
            }
        }
        /// <summary>
        /// 添加附件
        /// </summary>
        /// <param name="goodCode"></param>
        /// <param name="_TDataAddType"></param>
        /// <param name="_pcode"></param>
        /// <param name="_BaseNo"></param>
        private void getGoodsAttachInfo(string goodCode, TDataAddType _TDataAddType, string _pcode, string _BaseNo)
        {
            try
            {
                // A non-empty code loads that good's attachment rows into both lower grids; an
                // empty code only gives the visible grid a bare column layout.
                if (goodCode != "")
                {
                    TGoodsAttachManage bll = new TGoodsAttachManage();
                    DataTable dt;

                    // The query depends on the document type: Lingyong, Shengchan, Caigou and
                    // Xiaoshou each have their own, the four WW and WN types share the WT query,
                    // and every other type, Plan, PlanB, DaiJian and PanDian included, falls
                    // through to the PreRuku query.
                    if (_TDataAddType == TDataAddType.Lingyong)
                    {
                        dt = bll.GetGoodsAttachDataByGoodCodeForLingyongForDGV(goodCode, _pcode, _BaseNo);
                    }
                    else if (_TDataAddType == TDataAddType.Shengchan)
                    {
                        dt = bll.GetGoodsAttachDataByGoodCodeForShengchanForDGV(goodCode, _pcode, _BaseNo);
                    }
                    else if (_TDataAddType == TDataAddType.Caigou)
                    {
                        dt = bll.GetGoodsAttachDataByGoodCodeForCaigouForDGV(goodCode, _pcode, _BaseNo);
                    }
                    else if (_TDataAddType == TDataAddType.Xiaoshou)
                    {
                        dt = bll.GetGoodsAttachDataByGoodCodeForXiaoshouForDGV(goodCode, _pcode, _BaseNo);
                    }
                    else if (_TDataAddType == TDataAddType.WWChuKu || _TDataAddType == TDataAddType.WWRuKu || _TDataAddType == TDataAddType.WNChuKu || _TDataAddType == TDataAddType.WNRuKu)
                    {
                        dt = bll.GetGoodsAttachDataByGoodCodeForWTForDGV(goodCode, _pcode, _BaseNo);
                    }
                    else//如果是售后隔离，盘点，
                    {
                        dt = bll.GetGoodsAttachDataByGoodCodeForPreRukuForDGV(goodCode, _pcode, _BaseNo);
                    }

                    // The full copy is bound to the priced grid first because the next step
                    // removes a column from dt itself; swapping the two steps would leave
                    // dtWithPrice without the price column.
                    dtWithPrice = dt.Copy();
                    dgvGoodsAttachAdd.DataSource = dtWithPrice;

                    // Dropping column 8 shifts the later columns left by one, so the stock at
                    // index 9 in dtWithPrice appears at index 8 in the visible grid; btnOK_Click
                    // reads stock from cell 8 there, while addDataToDetail_PanDian() reads the
                    // same value from cell 9 of dgvGoodsAttachAdd.
                    dt.Columns.RemoveAt(8);
                    dgvGoodsAttachWithoutPrice.DataSource = dt;
                }
                else
                {
                    // Twelve string columns give the visible grid its headers when no good is
                    // current, e.g. after a search with no match.
                    DataTable dt = new DataTable();
                    dt.Columns.Add("编码", typeof(System.String));
                    dt.Columns.Add("货号", typeof(System.String));
                    dt.Columns.Add("等级", typeof(System.String));
                    dt.Columns.Add("状态", typeof(System.String));
                    dt.Columns.Add("类型", typeof(System.String));
                    dt.Columns.Add("名称", typeof(System.String));
                    dt.Columns.Add("规格", typeof(System.String));
                    dt.Columns.Add("图片编", typeof(System.String));
                    dt.Columns.Add("仓库", typeof(System.String));
                    dt.Columns.Add("备注", typeof(System.String));
                    dt.Columns.Add("子备注", typeof(System.String));
                    dt.Columns.Add("厂印", typeof(System.String));
                    dgvGoodsAttachWithoutPrice.DataSource = dt;
                    // The table has no rows, so DisplayedCells sizes each column to its header
                    // cell.
                    dgvGoodsAttachWithoutPrice.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                }

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }


        #endregion

        /// <summary>
        /// Adds an extended window style bit to the parameters the form's window is created with;
        /// such styles are read when the handle is created, so they take effect only through this
        /// override.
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

        private void frmGoodsBomAttachAdd_Load(object sender, EventArgs e)
        {
            try
            {
                // Saved form settings are applied first, then search mode 0 is selected so
                // btnSerach_Click never sees an unset index.
                TFormUtil.SetFormSetting(this, tcf);
                cmbSearch.SelectedIndex = 0;
                this.Text = string.Format("{0}[{1}]", TConst.ProgramName, "附件库存窗口");
                // Enter presses btnOK, the grid-based write, not btnAdd; Esc presses btnCancel.
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;

                // The writers read these hidden boxes rather than the fields, so this copy is the
                // only link between setInfo and the saved rows.
                txtDanhao.Text = danHao;
                dtpDate.Text = date;

                // All three grids get the same configured formatting before any data is bound to
                // them.
                TFormUtil.FormatDataGridView(dgvGoods, tcf, false);
                TFormUtil.FormatDataGridView(dgvGoodsAttachWithoutPrice, tcf, false);
                TFormUtil.FormatDataGridView(dgvGoodsAttachAdd, tcf, false);

                // Starts at one finished good; zero is rejected by both write buttons.
                nudGoodNum.Value = 1;

                // Fills the category combo and goodFenLeiCodes together, then lists every good
                // with attachments in the project.
                TFormUtil.FillGoodFenLeiComboBox(cmbGoodFenLei, ref goodFenLeiCodes, tp.ProjectCode);
                getHasAttachGoodInfo("", tp.ProjectCode);
                // With rows, the current row's code in cell 0 loads the attachment grids; with
                // none, only the empty column layout is shown.
                if (dgvGoods.Rows.Count > 0)
                {
                    string goodCode = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    getGoodsAttachInfo(goodCode, _TDataAddType, tp.ProjectCode, _BaseNo);
                }
                else
                {
                    getGoodsAttachInfo("", _TDataAddType, tp.ProjectCode, _BaseNo);
                }

                // Focus goes to the count so the user can type at once; selecting from 0 over the
                // text length highlights the default 1 so typing replaces it.
                nudGoodNum.Focus();
                NumericUpDown te = nudGoodNum;
                te.Select(0, te.Text.Length);

                // The box is the only switch into btnAdd_Click's forced path; for every other type
                // it keeps the designer's Visible = false.
                if (TDataAddType.Lingyong == _TDataAddType)
                {
                    chk强行零售.Visible = true;
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown, then written to the log file with the window title as
                // page name; the form stays open with whatever was loaded.
                TMsgBox.showError(ex.Message);
                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();

            }
        }

        private void dgvGoods_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Each column is first sized to all its cells and the widths summed, e.g. three
            // columns of 200 give 600. If the sum exceeds the grid width the grid uses
            // DisplayedCells, so columns keep their content width and the grid scrolls sideways;
            // otherwise Fill stretches them to the width. Header wrapping is turned off in both
            // branches.
            int totalwidth = 0;
            for (int i = 0; i < dgvGoods.Columns.Count; i++)
            {
                dgvGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalwidth += dgvGoods.Columns[i].Width;
            }

            if (totalwidth > dgvGoods.Size.Width)
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void dgvGoodsAttachWithoutPrice_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Same sizing rule as dgvGoods_BindingComplete, applied to the visible attachment grid
            // each time getGoodsAttachInfo rebinds it.
            int totalwidth = 0;
            for (int i = 0; i < dgvGoodsAttachWithoutPrice.Columns.Count; i++)
            {
                dgvGoodsAttachWithoutPrice.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                totalwidth += dgvGoodsAttachWithoutPrice.Columns[i].Width;
            }

            if (totalwidth > dgvGoodsAttachWithoutPrice.Size.Width)
            {
                dgvGoodsAttachWithoutPrice.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoodsAttachWithoutPrice.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
            }
            else
            {
                dgvGoodsAttachWithoutPrice.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoodsAttachWithoutPrice.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            }
        }

        private void btnSerach_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage bll = new TGoodsManage();
                DataTable dt;
                // Mode 2 searches by the chosen category and ignores the text box; it needs at
                // least one category entry, and the code list is indexed by the combo's
                // SelectedIndex.
                if (cmbSearch.SelectedIndex == 2)
                {
                    if (cmbGoodFenLei.Items.Count <= 0)
                    {
                        TMsgBox.showMsg("请下面的下拉框选择具体的分类\n如果无分类，搜索的话默认查询所有商品！");
                        return;
                    }

                    TLoadingHelper.ShowLoadingScreen();
                    dt = bll.GetGoodsDataByFenLeiHasGoodAttachDGV(goodFenLeiCodes[cmbGoodFenLei.SelectedIndex].ToString(), tp.ProjectCode);
                    dgvGoods.DataSource = dt;
                }
                else
                {
                    //qu空格并且检查输入是否为空
                    string goodCode = txtGoodCode.Text.Trim();
                    // Blank or whitespace-only input stops here with a message, before any loading
                    // screen is opened.
                    if (goodCode == "")
                    {
                        TMsgBox.showMsg("请输入搜索信息！");
                        return;
                    }

                    // Special SQL characters are replaced before the text reaches any of the query
                    // methods.
                    goodCode = TUtil.ReplaceSQLSpecialChar(goodCode);
                    // The loading screen opened here is closed by the finally block on every exit,
                    // including the early returns above where it was never opened.
                    TLoadingHelper.ShowLoadingScreen();

                    // Modes 0, 1 and 3 and the fallback for any other index each replace
                    // dgvGoods.DataSource with the matches for the cleaned text.
                    if (cmbSearch.SelectedIndex == 0)
                    {
                        getHasAttachGoodInfo(goodCode, tp.ProjectCode);
                    }
                    else if (cmbSearch.SelectedIndex == 1)
                    {
                        dt = bll.GetGoodsDataByHuoHaoHasGoodAttachDGV(goodCode, tp.ProjectCode);
                        dgvGoods.DataSource = dt;
                    }
                    else if (cmbSearch.SelectedIndex == 3)
                    {
                        dt = bll.GetGoodsDataByTiaoMaHasGoodAttachDGV(goodCode, tp.ProjectCode);
                        dgvGoods.DataSource = dt;
                    }
                    else
                    {
                        dt = bll.GetGoodsDataByCodeHasGoodAttachDGV(goodCode, tp.ProjectCode);
                        dgvGoods.DataSource = dt;
                    }
                }
                // After any search the attachment grids follow the new current row, or fall back
                // to the empty layout when nothing matched.
                if (dgvGoods.Rows.Count > 0)
                {
                    string goodCode = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    getGoodsAttachInfo(goodCode, _TDataAddType, tp.ProjectCode, _BaseNo);
                }
                else
                {
                    getGoodsAttachInfo("", _TDataAddType, tp.ProjectCode, _BaseNo);
                }
                return;
            }
            catch (Exception ex)
            {
                // Errors close the loading screen, are shown, and are logged with the form title
                // as page name.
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

        private void dgvGoods_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closes without writing anything; FormClosing still sets DialogResult.OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs on every close, so a ShowDialog caller always gets OK, whether the form closed
        /// after a write, through btnCancel or through the window's close box.
        /// </summary>
        private void frmGoodsBomAttachAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.DialogResult = DialogResult.OK;
        }

        private void dgvGoods_MouseClick(object sender, MouseEventArgs e)
        {

        }

        private void dgvGoods_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Nothing is loaded when no row is current, e.g. right after a search that found
                // nothing.
                if (dgvGoods.CurrentRow == null)
                {
                    return;
                }

                // KeyDown arrives before the grid moves its current row, so the handler loads the
                // neighbour's attachments itself: Down reads index + 1 unless on the last row, Up
                // reads index - 1 unless on row 0. With five rows, Down on index 3 loads index 4,
                // and on index 4 does nothing.
                if (e.KeyCode == Keys.Down)
                {
                    int index = dgvGoods.CurrentRow.Index;
                    if (dgvGoods.Rows.Count > 0 && index < dgvGoods.Rows.Count - 1)
                    {
                        string goodCode = dgvGoods.Rows[index + 1].Cells[0].Value.ToString();
                        getGoodsAttachInfo(goodCode, _TDataAddType, tp.ProjectCode, _BaseNo);
                    }
                }
                else if (e.KeyCode == Keys.Up)
                {
                    int index = dgvGoods.CurrentRow.Index;
                    if (dgvGoods.Rows.Count > 0 && index > 0)
                    {
                        string goodCode = dgvGoods.Rows[index - 1].Cells[0].Value.ToString();
                        getGoodsAttachInfo(goodCode, _TDataAddType, tp.ProjectCode, _BaseNo);
                    }
                }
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

        #region DaiJian
        /// <summary>
        /// Writes one TPreRukuGood per row of the table btnAdd_Click built. num stays 1, so the
        /// column 1 quantity is stored as is; nudGoodNum.Value was already handed to the builder.
        /// Buy price is column 3, weight 5, size 6, and the total is quantity × price, e.g. 6 × 2.5
        /// = 15. rgGoodNum and rgGoodNumSrc get the same value, and rows are flagged GoodIsNotOk
        /// and GoodIsCaigou.
        /// </summary>
        private void addDataToDetail_DaiJian(DataTable dt)
        {
            try
            {
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TPreRukuGood tPG = new TPreRukuGood();
                    tPG.rgCode = txtDanhao.Text;
                    tPG.rgGoodDate = dtpDate.Text;
                    tPG.rgGoodIsOk = TConst.GoodIsNotOk;
                    tPG.rgGoodIsCaigou = TConst.GoodIsCaigou;
                    tPG.UpdateDate = TDate.getNowDateTime();
                    tPG.UpdateUser = tUser.username;
                    tPG.rgGoodCode = dt.Rows[i][0].ToString();
                    tPG.rgGoodBuyPrice = decimal.Parse(dt.Rows[i][3].ToString());
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());

                    tPG.rgGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tPG.rgGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tPG.rgGoodMemo = "";

                    tPG.rgGoodNum = srcnum;

                    tPG.rgGoodNumSrc = srcnum;
                    decimal continuenum = srcnum * tPG.rgGoodBuyPrice;
                    tPG.rgGoodZongJia = continuenum;
                    tPG.ProjectCode = tp.ProjectCode;
                    // Add is called after btnAdd_Click has begun its transaction; an exception
                    // from any row ends the loop and reaches that handler's catch.
                    tPG.Add();
                }
            }
            catch (Exception ex)
            {
                // Rethrown to btnAdd_Click, which shows and logs the message; CommitTransation is
                // skipped.
                throw ex;
            }
        }
        #endregion

        #region Plan
        /// <summary>
        /// Writes TPlanGood rows from the flat table: code column 0, price column 3, quantity
        /// column 1 as is, weight 5, size 6 and total price × quantity. Unlike the stock documents,
        /// OGoodIsOk is GoodIsOk, OIsCaigou carries _BaseNo, and order and supplier numbers are
        /// left empty.
        /// </summary>
        private void addDataToDetail_Plan(DataTable dt)
        {
            try
            {
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TPlanGood tPG = new TPlanGood();
                    tPG.OCode = txtDanhao.Text;
                    tPG.OGoodDate = dtpDate.Text;
                    tPG.OGoodIsOk = TConst.GoodIsOk;
                    tPG.OIsCaigou = _BaseNo;
                    tPG.OUpdateDate = TDate.getNowDateTime();

                    tPG.OGoodCode = dt.Rows[i][0].ToString();
                    tPG.OGoodPrice = decimal.Parse(dt.Rows[i][3].ToString());
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());
                    tPG.OGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tPG.OGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tPG.OGoodMemo = "";

                    tPG.OGoodNum = srcnum;

                    decimal continuenum = tPG.OGoodPrice * srcnum;
                    tPG.OGoodZongJia = continuenum;
                    tPG.ProjectCode = tp.ProjectCode;
                    tPG.OUpdateUser = tUser.username;
                    tPG.OOrderNo = "";
                    tPG.OSupplyNo = "";
                    tPG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// The same field mapping as addDataToDetail_Plan(dt), written through TPlanGoodB and its
        /// Add instead of TPlanGood.
        /// </summary>
        private void addDataToDetail_PlanB(DataTable dt)
        {
            try
            {
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TPlanGoodB tPG = new TPlanGoodB();
                    tPG.OCode = txtDanhao.Text;
                    tPG.OGoodDate = dtpDate.Text;
                    tPG.OGoodIsOk = TConst.GoodIsOk;
                    tPG.OIsCaigou = _BaseNo;
                    tPG.OUpdateDate = TDate.getNowDateTime();

                    tPG.OGoodCode = dt.Rows[i][0].ToString();
                    tPG.OGoodPrice = decimal.Parse(dt.Rows[i][3].ToString());
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());
                    tPG.OGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tPG.OGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tPG.OGoodMemo = "";

                    tPG.OGoodNum = srcnum;

                    decimal continuenum = tPG.OGoodPrice * srcnum;
                    tPG.OGoodZongJia = continuenum;
                    tPG.ProjectCode = tp.ProjectCode;
                    tPG.OUpdateUser = tUser.username;
                    tPG.OOrderNo = "";
                    tPG.OSupplyNo = "";
                    tPG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Caigou
        /// <summary>
        /// Writes TRukuGood rows flagged GoodIsNotOk and GoodIsCaigou with Rate 1; quantity is
        /// column 1 unchanged, buy price column 3, and the total their product, e.g. 4 × 3 = 12.
        /// </summary>
        private void addDataToDetail_Caigou(DataTable dt)
        {
            try
            {
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TRukuGood tRSGood = new TRukuGood();
                    tRSGood.rgCode = txtDanhao.Text;
                    tRSGood.rgGoodDate = dtpDate.Text;
                    tRSGood.rgGoodIsOk = TConst.GoodIsNotOk;
                    tRSGood.rgGoodIsCaigou = TConst.GoodIsCaigou;
                    tRSGood.UpdateDate = TDate.getNowDateTime();
                    tRSGood.UpdateUser = tUser.username;
                    tRSGood.rgGoodCode = dt.Rows[i][0].ToString();
                    tRSGood.rgGoodBuyPrice = decimal.Parse(dt.Rows[i][3].ToString());
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());
                    decimal continuenum = srcnum * tRSGood.rgGoodBuyPrice;
                    tRSGood.rgGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tRSGood.rgGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tRSGood.rgGoodMemo = "";

                    tRSGood.rgGoodNum = srcnum;

                    tRSGood.rgGoodZongJia = continuenum;
                    tRSGood.ProjectCode = tp.ProjectCode;
                    tRSGood.Rate = decimal.One;
                    tRSGood.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Shengchan
        /// <summary>
        /// Identical to addDataToDetail_Caigou(dt) except that rgGoodIsCaigou is GoodIsNotCaigou,
        /// the only value separating the two documents' rows here.
        /// </summary>
        private void addDataToDetail_Shengchan(DataTable dt)
        {
            try
            {
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TRukuGood tRSGood = new TRukuGood();
                    tRSGood.rgCode = txtDanhao.Text;
                    tRSGood.rgGoodDate = dtpDate.Text;
                    tRSGood.rgGoodIsOk = TConst.GoodIsNotOk;
                    tRSGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                    tRSGood.UpdateDate = TDate.getNowDateTime();
                    tRSGood.UpdateUser = tUser.username;
                    tRSGood.rgGoodCode = dt.Rows[i][0].ToString();
                    tRSGood.rgGoodBuyPrice = decimal.Parse(dt.Rows[i][3].ToString());
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());
                    decimal continuenum = srcnum * tRSGood.rgGoodBuyPrice;
                    tRSGood.rgGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tRSGood.rgGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tRSGood.rgGoodMemo = "";

                    tRSGood.rgGoodNum = srcnum;

                    tRSGood.rgGoodZongJia = continuenum;
                    tRSGood.ProjectCode = tp.ProjectCode;
                    tRSGood.Rate = decimal.One;
                    tRSGood.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Pan_dian
        /// <summary>
        /// Writes TBasePanDian rows for a stock count. Both money fields are zero, and the counted
        /// quantity is column 7 of the flat table, copied into GoodNumS with GoodNumD zero; column
        /// 1 and nudGoodNum play no part. btnAdd_Click runs no duplicate or stock check before
        /// calling it.
        /// </summary>
        private void addDataToDetail_PanDian(DataTable dthaha)
        {
            try
            {
                for (int i = 0; i < dthaha.Rows.Count; i++)
                {
                    TBasePanDian tPD = new TBasePanDian();
                    tPD.Code = txtDanhao.Text;
                    tPD.BaseNo = _BaseNo;
                    tPD.GoodCode = dthaha.Rows[i][0].ToString();
                    tPD.PDate = dtpDate.Text;
                    tPD.ZongJinE = decimal.Zero;
                    tPD.Price = decimal.Zero;
                    tPD.GoodNum = decimal.Parse(dthaha.Rows[i][7].ToString());
                    tPD.GoodNumS = tPD.GoodNum;
                    tPD.GoodNumD = decimal.Zero;
                    tPD.IsOk = TConst.GoodIsNotOk;
                    tPD.ProjectCode = tp.ProjectCode;
                    tPD.UpdateDate = TDate.getNowDateTime();
                    tPD.UpdateUser = tUser.username;
                    tPD.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// 盘点附件数量方法
        /// </summary>
        private void addDataToDetail_PanDian()
        {
            // Grid variant of the count writer: code from cell 0 and quantity from cell 9 of
            // dgvGoodsAttachAdd, the column the visible grid shows as cell 8; the value is copied
            // as is, not multiplied by nudGoodNum.
            try
            {
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TBasePanDian tPD = new TBasePanDian();
                    tPD.Code = txtDanhao.Text;
                    tPD.BaseNo = _BaseNo;
                    tPD.GoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tPD.PDate = dtpDate.Text;
                    tPD.ZongJinE = decimal.Zero;
                    tPD.Price = decimal.Zero;
                    tPD.GoodNum = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[9].Value.ToString());
                    tPD.GoodNumS = tPD.GoodNum;
                    tPD.GoodNumD = decimal.Zero;
                    tPD.IsOk = TConst.GoodIsNotOk;
                    tPD.ProjectCode = tp.ProjectCode;
                    tPD.UpdateDate = TDate.getNowDateTime();
                    tPD.UpdateUser = tUser.username;
                    tPD.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region DaiJian
        /// <summary>
        /// Grid variant of the DaiJian writer: for each row of dgvGoodsAttachAdd the quantity is
        /// nudGoodNum × cell 7 and the price is cell 8, e.g. 3 finished goods × 2 per good = 6 at
        /// 1.5 each gives a total of 9. Weight and size come from cells 10 and 12.
        /// </summary>
        private void addDataToDetail_DaiJian()
        {
            try
            {
                // Read once before the loop, so every row uses the same multiplier even if the box
                // is edited meanwhile.
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TPreRukuGood tPG = new TPreRukuGood();
                    tPG.rgCode = txtDanhao.Text;
                    tPG.rgGoodDate = dtpDate.Text;
                    tPG.rgGoodIsOk = TConst.GoodIsNotOk;
                    tPG.rgGoodIsCaigou = TConst.GoodIsCaigou;
                    tPG.UpdateDate = TDate.getNowDateTime();
                    tPG.UpdateUser = tUser.username;
                    tPG.rgGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tPG.rgGoodBuyPrice = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[8].Value.ToString());
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());

                    tPG.rgGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tPG.rgGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tPG.rgGoodMemo = "";

                    tPG.rgGoodNum = srcnum;

                    tPG.rgGoodNumSrc = srcnum;
                    decimal continuenum = srcnum * tPG.rgGoodBuyPrice;
                    tPG.rgGoodZongJia = continuenum;
                    tPG.ProjectCode = tp.ProjectCode;
                    tPG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region Plan
        /// <summary>
        /// Grid variant of the Plan writer: quantity nudGoodNum × cell 7, price cell 8, weight cell
        /// 10, size cell 12, with OGoodIsOk set to GoodIsOk as in the table variant.
        /// </summary>
        private void addDataToDetail_Plan()
        {
            try
            {
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TPlanGood tPG = new TPlanGood();
                    tPG.OCode = txtDanhao.Text;
                    tPG.OGoodDate = dtpDate.Text;
                    tPG.OGoodIsOk = TConst.GoodIsOk;
                    tPG.OIsCaigou = _BaseNo;
                    tPG.OUpdateDate = TDate.getNowDateTime();

                    tPG.OGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tPG.OGoodPrice = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[8].Value.ToString());
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());

                    tPG.OGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tPG.OGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tPG.OGoodMemo = "";

                    tPG.OGoodNum = srcnum;
                    decimal continuenum = tPG.OGoodPrice * srcnum;
                    tPG.OGoodZongJia = continuenum;
                    tPG.ProjectCode = tp.ProjectCode;
                    tPG.OUpdateUser = tUser.username;
                    tPG.OOrderNo = "";
                    tPG.OSupplyNo = "";
                    tPG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as addDataToDetail_Plan() but writing TPlanGoodB rows.
        /// </summary>
        private void addDataToDetail_PlanB()
        {
            try
            {
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TPlanGoodB tPG = new TPlanGoodB();
                    tPG.OCode = txtDanhao.Text;
                    tPG.OGoodDate = dtpDate.Text;
                    tPG.OGoodIsOk = TConst.GoodIsOk;
                    tPG.OIsCaigou = _BaseNo;
                    tPG.OUpdateDate = TDate.getNowDateTime();

                    tPG.OGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tPG.OGoodPrice = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[8].Value.ToString());
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());

                    tPG.OGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tPG.OGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tPG.OGoodMemo = "";

                    tPG.OGoodNum = srcnum;
                    decimal continuenum = tPG.OGoodPrice * srcnum;
                    tPG.OGoodZongJia = continuenum;
                    tPG.ProjectCode = tp.ProjectCode;
                    tPG.OUpdateUser = tUser.username;
                    tPG.OOrderNo = "";
                    tPG.OSupplyNo = "";
                    tPG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Caigou
        /// <summary>
        /// Grid variant writing TRukuGood with GoodIsCaigou; e.g. nudGoodNum 2 and a cell 7 count
        /// of 5 give 10 units, and a cell 8 price of 3 gives a total of 30.
        /// </summary>
        private void addDataToDetail_Caigou()
        {
            try
            {
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TRukuGood tRSGood = new TRukuGood();
                    tRSGood.rgCode = txtDanhao.Text;
                    tRSGood.rgGoodDate = dtpDate.Text;
                    tRSGood.rgGoodIsOk = TConst.GoodIsNotOk;
                    tRSGood.rgGoodIsCaigou = TConst.GoodIsCaigou;
                    tRSGood.UpdateDate = TDate.getNowDateTime();
                    tRSGood.UpdateUser = tUser.username;
                    tRSGood.rgGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tRSGood.rgGoodBuyPrice = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[8].Value.ToString());
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());
                    decimal continuenum = srcnum * tRSGood.rgGoodBuyPrice;
                    tRSGood.rgGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tRSGood.rgGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tRSGood.rgGoodMemo = "";

                    tRSGood.rgGoodNum = srcnum;

                    tRSGood.rgGoodZongJia = continuenum;
                    tRSGood.ProjectCode = tp.ProjectCode;
                    tRSGood.Rate = decimal.One;
                    tRSGood.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Same as addDataToDetail_Caigou() apart from the GoodIsNotCaigou flag.
        /// </summary>
        private void addDataToDetail_Shengchan()
        {
            try
            {
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TRukuGood tRSGood = new TRukuGood();
                    tRSGood.rgCode = txtDanhao.Text;
                    tRSGood.rgGoodDate = dtpDate.Text;
                    tRSGood.rgGoodIsOk = TConst.GoodIsNotOk;
                    tRSGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
                    tRSGood.UpdateDate = TDate.getNowDateTime();
                    tRSGood.UpdateUser = tUser.username;
                    tRSGood.rgGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tRSGood.rgGoodBuyPrice = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[8].Value.ToString());
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());
                    decimal continuenum = srcnum * tRSGood.rgGoodBuyPrice;
                    tRSGood.rgGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tRSGood.rgGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tRSGood.rgGoodMemo = "";

                    tRSGood.rgGoodNum = srcnum;

                    tRSGood.rgGoodZongJia = continuenum;
                    tRSGood.ProjectCode = tp.ProjectCode;
                    tRSGood.Rate = decimal.One;
                    tRSGood.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Xiaoshou
        /// <summary>
        /// Writes TXiaoShouGood rows flagged GoodIsXiaoshou. The price comes from column 4, whereas
        /// the purchase writers use column 3, and xGoodLeibie is set to empty, a field the Lingyong
        /// writer leaves unset.
        /// </summary>
        private void addDataToDetail_Xiaoshou(DataTable dt)
        {
            try
            {
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TXiaoShouGood tXG = new TXiaoShouGood();
                    tXG.xCode = txtDanhao.Text;
                    tXG.xGoodDate = dtpDate.Text;
                    tXG.xGoodIsOk = TConst.GoodIsNotOk;
                    tXG.xGoodIsXiaoshou = TConst.GoodIsXiaoshou;
                    tXG.UpdateDate = TDate.getNowDateTime();
                    tXG.UpdateUser = tUser.username;
                    tXG.xGoodCode = dt.Rows[i][0].ToString();
                    tXG.xGoodSellPrice = decimal.Parse(dt.Rows[i][4].ToString());
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());
                    decimal continuenum = srcnum * tXG.xGoodSellPrice;
                    tXG.xGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tXG.xGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tXG.xGoodMemo = "";
                    tXG.xGoodNum = srcnum;
                    tXG.xGoodZongJia = continuenum;
                    tXG.ProjectCode = tp.ProjectCode;
                    tXG.Rate = decimal.One;
                    tXG.xGoodLeibie = "";
                    tXG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Xiaoshou Caigou
        /// <summary>
        /// Called only from btnAdd_Click's Lingyong case when chk强行零售 is checked, so it always
        /// receives the table built by the forced-path builders with dtPlan.
        /// </summary>
        private void addPriceToDetail_Caigou(DataTable dt)
        {
            try
            {
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TXiaoShouGood tXG = new TXiaoShouGood();
                    tXG.xCode = txtDanhao.Text;
                    tXG.xGoodDate = dtpDate.Text;
                    tXG.xGoodIsOk = TConst.GoodIsNotOk;
                    tXG.xGoodIsXiaoshou = TConst.GoodIsNotXiaoshou;
                    tXG.UpdateDate = TDate.getNowDateTime();
                    tXG.UpdateUser = tUser.username;
                    tXG.xGoodCode = dt.Rows[i][0].ToString();
                    tXG.xGoodSellPrice = decimal.Parse(dt.Rows[i][4].ToString());
                    decimal srcnum;
                    srcnum = default(decimal);
                    // The quantity comes from column 10 when column 2 equals TConst.Yes, and from
                    // column 9 otherwise. No multiplier is applied. The total is that quantity ×
                    // the sell price in column 4, for example 6 × 1.5 = 9. The row is flagged
                    // GoodIsNotXiaoshou, the same as an ordinary requisition row.
                    if (dt.Rows[i][2].ToString() == TConst.Yes)
                    {
                        srcnum = decimal.Parse(dt.Rows[i][10].ToString());
                    }
                    else
                    {
                        srcnum = decimal.Parse(dt.Rows[i][9].ToString());
                    }
                    decimal continuenum = srcnum * tXG.xGoodSellPrice;
                    tXG.xGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tXG.xGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tXG.xGoodMemo = "";
                    tXG.xGoodNum = srcnum;
                    tXG.xGoodZongJia = continuenum;
                    tXG.ProjectCode = tp.ProjectCode;
                    tXG.Rate = decimal.One;
                    tXG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region Lingyong
        /// <summary>
        /// Writes TXiaoShouGood rows flagged GoodIsNotXiaoshou for a Lingyong document, priced at
        /// column 4, with the quantity from column 1 taken as is.
        /// </summary>
        private void addDataToDetail_Lingyong(DataTable dt)
        {
            try
            {
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TXiaoShouGood tXG = new TXiaoShouGood();
                    tXG.xCode = txtDanhao.Text;
                    tXG.xGoodDate = dtpDate.Text;
                    tXG.xGoodIsOk = TConst.GoodIsNotOk;
                    tXG.xGoodIsXiaoshou = TConst.GoodIsNotXiaoshou;
                    tXG.UpdateDate = TDate.getNowDateTime();
                    tXG.UpdateUser = tUser.username;
                    tXG.xGoodCode = dt.Rows[i][0].ToString();
                    tXG.xGoodSellPrice = decimal.Parse(dt.Rows[i][4].ToString());
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());
                    decimal continuenum = srcnum * tXG.xGoodSellPrice;
                    tXG.xGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tXG.xGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tXG.xGoodMemo = "";
                    tXG.xGoodNum = srcnum;
                    tXG.xGoodZongJia = continuenum;
                    tXG.ProjectCode = tp.ProjectCode;
                    tXG.Rate = decimal.One;
                    tXG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region WW Caigou
        /// <summary>
        /// Writes TWTOutGood rows flagged isWW, priced at column 4, with total = quantity × price
        /// and Rate 1.
        /// </summary>
        private void addPriceToDetail_WWChuKu(DataTable dt)
        {
            try
            {
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TWTOutGood tWTOutGood = new TWTOutGood();
                    tWTOutGood.xCode = txtDanhao.Text;
                    tWTOutGood.xGoodDate = dtpDate.Text;
                    tWTOutGood.xGoodIsOk = TConst.GoodIsNotOk;
                    tWTOutGood.xGoodIsXiaoshou = TConst.isWW;
                    tWTOutGood.UpdateDate = TDate.getNowDateTime();
                    tWTOutGood.UpdateUser = tUser.username;
                    tWTOutGood.xGoodCode = dt.Rows[i][0].ToString();
                    tWTOutGood.xGoodSellPrice = decimal.Parse(dt.Rows[i][4].ToString());
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());
                    decimal continuenum = srcnum * tWTOutGood.xGoodSellPrice;
                    tWTOutGood.xGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tWTOutGood.xGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tWTOutGood.xGoodMemo = "";
                    tWTOutGood.xGoodNum = srcnum;
                    tWTOutGood.xGoodZongJia = continuenum;
                    tWTOutGood.ProjectCode = tp.ProjectCode;
                    tWTOutGood.Rate = decimal.One;
                    tWTOutGood.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region WN RuKu
        /// <summary>
        /// Writes TWTInGood rows flagged isWN, priced at the buy price in column 3, with total =
        /// quantity × price.
        /// </summary>
        private void addPriceToDetail_WNRuKu(DataTable dt)
        {
            try
            {
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TWTInGood tWTInGood = new TWTInGood();
                    tWTInGood.rgCode = txtDanhao.Text;
                    tWTInGood.rgGoodDate = dtpDate.Text;
                    tWTInGood.rgGoodIsOk = TConst.GoodIsNotOk;
                    tWTInGood.rgGoodIsCaigou = TConst.isWN;
                    tWTInGood.UpdateDate = TDate.getNowDateTime();
                    tWTInGood.UpdateUser = tUser.username;
                    tWTInGood.rgGoodCode = dt.Rows[i][0].ToString();
                    tWTInGood.rgGoodBuyPrice = decimal.Parse(dt.Rows[i][3].ToString());
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());
                    decimal continuenum = srcnum * tWTInGood.rgGoodBuyPrice;
                    tWTInGood.rgGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tWTInGood.rgGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tWTInGood.rgGoodMemo = "";
                    tWTInGood.rgGoodNum = srcnum;
                    tWTInGood.rgGoodZongJia = continuenum;
                    tWTInGood.ProjectCode = tp.ProjectCode;
                    tWTInGood.Rate = decimal.One;
                    tWTInGood.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        #region WW RuKu
        /// <summary>
        /// Writes TWTInGoodSrc rows flagged isWW with price and total fixed at zero; only code,
        /// quantity, weight and size come from the table.
        /// </summary>
        private void addPriceToDetail_WWRuKu(DataTable dt)
        {
            try
            {
                TWTInGoodSrcManage bll = new TWTInGoodSrcManage();
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TWTInGoodSrc tWTInGoodSrc = new TWTInGoodSrc();
                    tWTInGoodSrc.rgCode = txtDanhao.Text;
                    tWTInGoodSrc.rgGoodDate = dtpDate.Text;
                    tWTInGoodSrc.rgGoodIsOk = TConst.GoodIsNotOk;
                    tWTInGoodSrc.rgGoodIsCaigou = TConst.isWW;
                    tWTInGoodSrc.UpdateDate = TDate.getNowDateTime();
                    tWTInGoodSrc.UpdateUser = tUser.username;
                    tWTInGoodSrc.rgGoodCode = dt.Rows[i][0].ToString();
                    tWTInGoodSrc.rgGoodBuyPrice = decimal.Zero;
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());

                    tWTInGoodSrc.rgGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tWTInGoodSrc.rgGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tWTInGoodSrc.rgGoodMemo = "";

                    // A return (isTuiHuo) stores the quantity negated, e.g. 5 becomes -5; the
                    // total stays zero either way.
                    if (isTuiHuo)
                    {
                        tWTInGoodSrc.rgGoodNum = decimal.Zero - srcnum;
                    }
                    else
                    {
                        tWTInGoodSrc.rgGoodNum = srcnum;
                    }

                    tWTInGoodSrc.rgGoodZongJia = decimal.Zero;
                    tWTInGoodSrc.ProjectCode = tp.ProjectCode;
                    tWTInGoodSrc.Rate = decimal.One;
                    tWTInGoodSrc.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        #region WN Caigou
        /// <summary>
        /// Writes TWTOutGoodSrc rows flagged isWN with price and total zero and the quantity from
        /// column 1.
        /// </summary>
        private void addPriceToDetail_WNChuKu(DataTable dt)
        {
            try
            {
                TWTOutGoodSrcManage bll = new TWTOutGoodSrcManage();
                decimal num = decimal.One;
                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    TWTOutGoodSrc tWTOutGoodSrc = new TWTOutGoodSrc();
                    tWTOutGoodSrc.xCode = txtDanhao.Text;
                    tWTOutGoodSrc.xGoodDate = dtpDate.Text;
                    tWTOutGoodSrc.xGoodIsOk = TConst.GoodIsNotOk;
                    tWTOutGoodSrc.xGoodIsXiaoshou = TConst.isWN;
                    tWTOutGoodSrc.UpdateDate = TDate.getNowDateTime();
                    tWTOutGoodSrc.UpdateUser = tUser.username;
                    tWTOutGoodSrc.xGoodCode = dt.Rows[i][0].ToString();
                    tWTOutGoodSrc.xGoodSellPrice = decimal.Zero;
                    decimal srcnum = num * decimal.Parse(dt.Rows[i][1].ToString());

                    tWTOutGoodSrc.xGoodWeight = decimal.Parse(dt.Rows[i][5].ToString());
                    tWTOutGoodSrc.xGoodSize = decimal.Parse(dt.Rows[i][6].ToString());
                    tWTOutGoodSrc.xGoodMemo = "";

                    // Same negation rule as addPriceToDetail_WWRuKu when isTuiHuo is set.
                    if (isTuiHuo)
                    {
                        tWTOutGoodSrc.xGoodNum = decimal.Zero - srcnum;
                    }
                    else
                    {
                        tWTOutGoodSrc.xGoodNum = srcnum;
                    }
                    tWTOutGoodSrc.xGoodZongJia = decimal.Zero;
                    tWTOutGoodSrc.ProjectCode = tp.ProjectCode;
                    tWTOutGoodSrc.Rate = decimal.One;
                    tWTOutGoodSrc.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        #endregion

        //普通增加
        #region Plan
        private void addDataToDetail_WNChuKu()
        {
            try
            {
                TWTOutGoodSrcManage bll = new TWTOutGoodSrcManage();
                // Grid variant: the quantity is nudGoodNum × cell 7, negated when isTuiHuo, e.g. 2
                // × 4 = 8 stored as -8 for a return; price and total stay zero.
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TWTOutGoodSrc tWTOutGoodSrc = new TWTOutGoodSrc();
                    tWTOutGoodSrc.xCode = txtDanhao.Text;
                    tWTOutGoodSrc.xGoodDate = dtpDate.Text;
                    tWTOutGoodSrc.xGoodIsOk = TConst.GoodIsNotOk;
                    tWTOutGoodSrc.xGoodIsXiaoshou = TConst.isWN;
                    tWTOutGoodSrc.UpdateDate = TDate.getNowDateTime();
                    tWTOutGoodSrc.UpdateUser = tUser.username;
                    tWTOutGoodSrc.xGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tWTOutGoodSrc.xGoodSellPrice = decimal.Zero;
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());

                    tWTOutGoodSrc.xGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tWTOutGoodSrc.xGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tWTOutGoodSrc.xGoodMemo = "";

                    if (isTuiHuo)
                    {
                        tWTOutGoodSrc.xGoodNum = decimal.Zero - srcnum;
                    }
                    else
                    {
                        tWTOutGoodSrc.xGoodNum = srcnum;
                    }
                    tWTOutGoodSrc.xGoodZongJia = decimal.Zero;
                    tWTOutGoodSrc.ProjectCode = tp.ProjectCode;
                    tWTOutGoodSrc.Rate = decimal.One;
                    tWTOutGoodSrc.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Grid variant of the WWRuKu writer with the same zero price and total and the same
        /// isTuiHuo negation.
        /// </summary>
        private void addDataToDetail_WWRuKu()
        {
            try
            {
                TWTInGoodSrcManage bll = new TWTInGoodSrcManage();
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TWTInGoodSrc tWTInGoodSrc = new TWTInGoodSrc();
                    tWTInGoodSrc.rgCode = txtDanhao.Text;
                    tWTInGoodSrc.rgGoodDate = dtpDate.Text;
                    tWTInGoodSrc.rgGoodIsOk = TConst.GoodIsNotOk;
                    tWTInGoodSrc.rgGoodIsCaigou = TConst.isWW;
                    tWTInGoodSrc.UpdateDate = TDate.getNowDateTime();
                    tWTInGoodSrc.UpdateUser = tUser.username;
                    tWTInGoodSrc.rgGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tWTInGoodSrc.rgGoodBuyPrice = decimal.Zero;
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());

                    tWTInGoodSrc.rgGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tWTInGoodSrc.rgGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tWTInGoodSrc.rgGoodMemo = "";

                    if (isTuiHuo)
                    {
                        tWTInGoodSrc.rgGoodNum = decimal.Zero - srcnum;
                    }
                    else
                    {
                        tWTInGoodSrc.rgGoodNum = srcnum;
                    }

                    tWTInGoodSrc.rgGoodZongJia = decimal.Zero;
                    tWTInGoodSrc.ProjectCode = tp.ProjectCode;
                    tWTInGoodSrc.Rate = decimal.One;
                    tWTInGoodSrc.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Grid variant writing TWTOutGood flagged isWW, with the price from cell 8 and the total
        /// nudGoodNum × cell 7 × price.
        /// </summary>
        private void addDataToDetail_WWChuKu()
        {
            try
            {
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TWTOutGood tWTOutGood = new TWTOutGood();
                    tWTOutGood.xCode = txtDanhao.Text;
                    tWTOutGood.xGoodDate = dtpDate.Text;
                    tWTOutGood.xGoodIsOk = TConst.GoodIsNotOk;
                    tWTOutGood.xGoodIsXiaoshou = TConst.isWW;
                    tWTOutGood.UpdateDate = TDate.getNowDateTime();
                    tWTOutGood.UpdateUser = tUser.username;
                    tWTOutGood.xGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tWTOutGood.xGoodSellPrice = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[8].Value.ToString());
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());
                    decimal continuenum = srcnum * tWTOutGood.xGoodSellPrice;
                    tWTOutGood.xGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tWTOutGood.xGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tWTOutGood.xGoodMemo = "";
                    tWTOutGood.xGoodNum = srcnum;
                    tWTOutGood.xGoodZongJia = continuenum;
                    tWTOutGood.ProjectCode = tp.ProjectCode;
                    tWTOutGood.Rate = decimal.One;
                    tWTOutGood.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Grid variant writing TWTInGood flagged isWN, with the buy price from cell 8.
        /// </summary>
        private void addDataToDetail_WNRuKu()
        {
            try
            {
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TWTInGood tWTInGood = new TWTInGood();
                    tWTInGood.rgCode = txtDanhao.Text;
                    tWTInGood.rgGoodDate = dtpDate.Text;
                    tWTInGood.rgGoodIsOk = TConst.GoodIsNotOk;
                    tWTInGood.rgGoodIsCaigou = TConst.isWN;
                    tWTInGood.UpdateDate = TDate.getNowDateTime();
                    tWTInGood.UpdateUser = tUser.username;
                    tWTInGood.rgGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tWTInGood.rgGoodBuyPrice = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[8].Value.ToString());
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());
                    decimal continuenum = srcnum * tWTInGood.rgGoodBuyPrice;
                    tWTInGood.rgGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tWTInGood.rgGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tWTInGood.rgGoodMemo = "";
                    tWTInGood.rgGoodNum = srcnum;
                    tWTInGood.rgGoodZongJia = continuenum;
                    tWTInGood.ProjectCode = tp.ProjectCode;
                    tWTInGood.Rate = decimal.One;
                    tWTInGood.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Grid variant of the sale writer, flagged GoodIsXiaoshou with an empty xGoodLeibie, e.g.
        /// 2 finished goods × 3 per good at 10 gives 6 units and a total of 60.
        /// </summary>
        private void addDataToDetail_Xiaoshou()
        {
            try
            {
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TXiaoShouGood tXG = new TXiaoShouGood();
                    tXG.xCode = txtDanhao.Text;
                    tXG.xGoodDate = dtpDate.Text;
                    tXG.xGoodIsOk = TConst.GoodIsNotOk;
                    tXG.xGoodIsXiaoshou = TConst.GoodIsXiaoshou;
                    tXG.UpdateDate = TDate.getNowDateTime();
                    tXG.UpdateUser = tUser.username;
                    tXG.xGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tXG.xGoodSellPrice = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[8].Value.ToString());
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());
                    decimal continuenum = srcnum * tXG.xGoodSellPrice;
                    tXG.xGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tXG.xGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tXG.xGoodMemo = "";
                    tXG.xGoodNum = srcnum;
                    tXG.xGoodZongJia = continuenum;
                    tXG.ProjectCode = tp.ProjectCode;
                    tXG.Rate = decimal.One;
                    tXG.xGoodLeibie = "";
                    tXG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Grid variant for Lingyong, flagged GoodIsNotXiaoshou; btnOK_Click has no forced path, so
        /// this is the only Lingyong writer it uses.
        /// </summary>
        private void addDataToDetail_Lingyong()
        {
            try
            {
                decimal num = nudGoodNum.Value;
                for (int i = 0; i < dgvGoodsAttachAdd.Rows.Count; i++)
                {
                    TXiaoShouGood tXG = new TXiaoShouGood();
                    tXG.xCode = txtDanhao.Text;
                    tXG.xGoodDate = dtpDate.Text;
                    tXG.xGoodIsOk = TConst.GoodIsNotOk;
                    tXG.xGoodIsXiaoshou = TConst.GoodIsNotXiaoshou;
                    tXG.UpdateDate = TDate.getNowDateTime();
                    tXG.UpdateUser = tUser.username;
                    tXG.xGoodCode = dgvGoodsAttachAdd.Rows[i].Cells[0].Value.ToString();
                    tXG.xGoodSellPrice = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[8].Value.ToString());
                    decimal srcnum = num * decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[7].Value.ToString());
                    decimal continuenum = srcnum * tXG.xGoodSellPrice;
                    tXG.xGoodWeight = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[10].Value.ToString());
                    tXG.xGoodSize = decimal.Parse(dgvGoodsAttachAdd.Rows[i].Cells[12].Value.ToString());
                    tXG.xGoodMemo = "";
                    tXG.xGoodNum = srcnum;
                    tXG.xGoodZongJia = continuenum;
                    tXG.ProjectCode = tp.ProjectCode;
                    tXG.Rate = decimal.One;
                    tXG.Add();
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion
        #region 增加
        /// <summary>
        /// Builds a flat table from the BOM of the selected good, checks it and writes it. Unlike
        /// btnOK_Click, quantities come from the business layer, which receives nudGoodNum.Value,
        /// instead of from the attachment grids.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            try
            {
                // Needs at least one good listed, because every later step reads the current row
                // of dgvGoods.
                if (dgvGoods.Rows.Count > 0)
                {
                    // The box has no Minimum set, so zero is its lowest value and this rejects the
                    // only non-positive count it allows.
                    if (nudGoodNum.Value == decimal.Zero)
                    {
                        TMsgBox.showMsg("请输入商品数量");
                        return;
                    }

                    TLoadingHelper.ShowLoadingScreen();

                    // counter starts at 2 and is raised by GetXunHuanLayers for the selected good;
                    // any result above 10 stops the add before any table is built or anything is
                    // written.
                    int counter = 2;
                    TOrderGoodManage.GetXunHuanLayers(dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString(), ref counter);
                    if (counter > 10)
                    {
                        // CloseForm's result decides whether the form is brought back to the front
                        // before the message box.
                        if (TLoadingHelper.CloseForm() == DialogResult.OK)
                        {
                            this.BringToFront();
                            this.Activate();
                        }

                        TMsgBox.showMsg("超出了最大的十层附件层级限制！");
                        return;
                    }

                    //检查是否存在该附件
                    bool havesamegood = false;
                    bool kuwei = false;

                    string danHao = txtDanhao.Text;
                    string goodCode = "";
                    string kuCunGoodCode = "";
                    TGoodsAttachManage bllAttach = new TGoodsAttachManage();

                    // status is _BaseNo for most types but empty for Plan, PlanB and DaiJian; only
                    // the non-forced builder receives it, while the forced path passes _BaseNo.
                    string status = _BaseNo;
                    if (
                        _TDataAddType == TDataAddType.Plan ||
                        _TDataAddType == TDataAddType.PlanB ||
                        _TDataAddType == TDataAddType.DaiJian
                        )
                    {
                        status = "";
                    }
                    DataTable dt = new DataTable();

                    DataTable dtPlan = new DataTable();
                    // Forced retail applies only when the box is checked and the document is
                    // Lingyong. The box is made visible only for that type on load. dtPlan carries
                    // a column layout that is passed into both builder calls. The resulting dt has
                    // the extra columns read later: column 2 is compared with TConst.Yes, and
                    // columns 9 and 10 hold the quantities.
                    if (chk强行零售.Checked && _TDataAddType == TDataAddType.Lingyong)
                    {
                        dtPlan.Columns.Add("编码", typeof(System.String));
                        dtPlan.Columns.Add("规格", typeof(System.String));
                        dtPlan.Columns.Add("图片编号", typeof(System.String));
                        dtPlan.Columns.Add("零库存", typeof(System.String));
                        dtPlan.Columns.Add("是否是附件类", typeof(System.String));

                        dtPlan.Columns.Add("等级", typeof(System.String));
                        dtPlan.Columns.Add("状态", typeof(System.String));
                        dtPlan.Columns.Add("类型", typeof(System.String));
                        dtPlan.Columns.Add("备注", typeof(System.String));

                        dtPlan.Columns.Add("货号", typeof(System.String));
                        dtPlan.Columns.Add("条码", typeof(System.String));

                        Hashtable htGoods = new Hashtable();
                        dt = bllAttach.GetDistinctSignalGoodDataForCreateLingYongDanJu(
                            bllAttach.GetBomDataToSignalGoodDataForCreateLingYongDanJu(
                                dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString(),
                                tp.ProjectCode, _BaseNo, ref htGoods, dtPlan, nudGoodNum.Value
                            ), dtPlan);
                    }
                    else
                    {
                        // Lingyong without the forced box and every other type make the same
                        // builder call with status and nudGoodNum.Value; its result is what the
                        // checks and writers below read.
                        if (_TDataAddType == TDataAddType.Lingyong)
                        {
                            dt = bllAttach.GetDistinctSignalGoodDataForBomAdd(
                                        bllAttach.getBomDataToSingalGoodDataForBomAddNew
                                        (
                                            dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString(),
                                            tp.ProjectCode, status,
                                            nudGoodNum.Value
                                        )
                                    );
                        }
                        else
                        {
                            dt = bllAttach.GetDistinctSignalGoodDataForBomAdd(
                                        bllAttach.getBomDataToSingalGoodDataForBomAddNew
                                        (
                                            dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString(),
                                            tp.ProjectCode, status,
                                            nudGoodNum.Value
                                        )
                                    );
                        }
                    }


                    // Checks depend on the type. Each duplicate loop asks the document's manager
                    // whether danHao already holds that good code and stops at the first hit; any
                    // type not listed, such as PanDian, WWRuKu and WNChuKu, runs no check at all.
                    if (_TDataAddType == TDataAddType.Caigou || _TDataAddType == TDataAddType.Shengchan)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            goodCode = dt.Rows[i][0].ToString();
                            TRukuGoodsManage tb = new TRukuGoodsManage();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }
                    }
                    else if (_TDataAddType == TDataAddType.Lingyong || _TDataAddType == TDataAddType.Xiaoshou)
                    {
                        // For Lingyong and Xiaoshou the needed quantity is compared with the stock
                        // in column 7; the first shortfall sets kuwei and leaves its code in
                        // kuCunGoodCode for the message.
                        decimal BomNum = nudGoodNum.Value;
                        decimal GoodKuCun;
                        GoodKuCun = default(decimal);
                        if (chk强行零售.Checked && _TDataAddType == TDataAddType.Lingyong)
                        {
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                kuCunGoodCode = dt.Rows[i][0].ToString();
                                // In the forced path, rows whose column 2 equals TConst.Yes are
                                // skipped both for the stock check and for the duplicate check.
                                // Only the other rows compare the quantity in column 9 against the
                                // stock in column 7.
                                if (dt.Rows[i][2].ToString() != TConst.Yes)
                                {
                                    decimal NewBomNum = decimal.Parse(dt.Rows[i][9].ToString());
                                    GoodKuCun = decimal.Parse(dt.Rows[i][7].ToString());

                                    if (NewBomNum > GoodKuCun)
                                    {
                                        kuwei = true;
                                        break;
                                    }
                                }
                            }

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                goodCode = dt.Rows[i][0].ToString();

                                if (dt.Rows[i][2].ToString() != TConst.Yes)
                                {
                                    TXiaoshouGoodsManage tb = new TXiaoshouGoodsManage();
                                    havesamegood = tb.Exists(danHao, goodCode);
                                    if (havesamegood)
                                        break;
                                }
                            }
                        }
                        else
                        {
                            // Non-forced path: column 1 is the needed quantity, e.g. 6 needed
                            // against 4 in stock sets kuwei, while equal values pass.
                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                kuCunGoodCode = dt.Rows[i][0].ToString();
                                decimal NewBomNum = decimal.Parse(dt.Rows[i][1].ToString());
                                GoodKuCun = decimal.Parse(dt.Rows[i][7].ToString());

                                if (NewBomNum > GoodKuCun)
                                {
                                    kuwei = true;
                                    break;
                                }
                            }

                            for (int i = 0; i < dt.Rows.Count; i++)
                            {
                                goodCode = dt.Rows[i][0].ToString();
                                TXiaoshouGoodsManage tb = new TXiaoshouGoodsManage();
                                havesamegood = tb.Exists(danHao, goodCode);
                                if (havesamegood)
                                    break;
                            }
                        }

                    }
                    else if (_TDataAddType == TDataAddType.DaiJian)
                    {
                        // DaiJian checks duplicates through the static TPreRukuGoodsManage.Exists
                        // and has no stock check.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            goodCode = dt.Rows[i][0].ToString();
                            havesamegood = TPreRukuGoodsManage.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }

                    }
                    else if (_TDataAddType == TDataAddType.WWChuKu)
                    {
                        // WWChuKu uses the same column 1 against column 7 stock rule as the
                        // non-forced sale path, then checks duplicates with TWTOutGoodManage.
                        decimal BomNum = nudGoodNum.Value;
                        decimal GoodKuCun;
                        GoodKuCun = default(decimal);
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            kuCunGoodCode = dt.Rows[i][0].ToString();
                            decimal NewBomNum = decimal.Parse(dt.Rows[i][1].ToString());
                            GoodKuCun = decimal.Parse(dt.Rows[i][7].ToString());

                            if (NewBomNum > GoodKuCun)
                            {
                                kuwei = true;
                                break;
                            }
                        }

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            goodCode = dt.Rows[i][0].ToString();
                            TWTOutGoodManage tb = new TWTOutGoodManage();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }
                    }
                    else if (_TDataAddType == TDataAddType.WNRuKu)
                    {
                        // WNRuKu, Plan and PlanB only check duplicates, each through its own
                        // manager class.
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            goodCode = dt.Rows[i][0].ToString();
                            TWTInGoodManage tb = new TWTInGoodManage();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }
                    }
                    else if (_TDataAddType == TDataAddType.Plan)
                    {
                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            goodCode = dt.Rows[i][0].ToString();
                            TPlanGoodManage tb = new TPlanGoodManage();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }
                    }
                    else if (_TDataAddType == TDataAddType.PlanB)
                    {

                        for (int i = 0; i < dt.Rows.Count; i++)
                        {
                            goodCode = dt.Rows[i][0].ToString();
                            TPlanGoodManageB tb = new TPlanGoodManageB();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }

                    }

                    // A shortfall does not block the write: the loading screen closes, gTiaoMa and
                    // gName of the short good are appended to the prompt when it is found, and any
                    // answer but Yes ends the handler before the transaction starts.
                    if (kuwei)
                    {
                        TGood tg = TGoodsManage.GetGoodData(kuCunGoodCode);

                        TLoadingHelper.CloseForm();
                        string str = "";
                        if (tg != null)
                        {
                            str = "条码：" + tg.gTiaoMa + "，名称：" + tg.gName;
                        }
                        if (TMsgBox.showAskTip("对于销售仓虽太系统处理月结后的存货不准问题，零售时还需要进行现场确认，零售时请现场实际进行复点。需要强行零售请选择\"是\"，不强行零售请选择\"否\"！" + str) != DialogResult.Yes)
                            return;
                    }

                    // A duplicate also only asks; answering Yes goes on to the write with the same
                    // table.
                    if (havesamegood)
                    {
                        TLoadingHelper.CloseForm();
                        if (TMsgBox.showAskTip("已经存在该附件，则累加附件总数，是否确定操作？") != DialogResult.Yes)
                            return;
                    }

                    // The loading screen was closed for the prompts, so it is shown again before
                    // writing.
                    if (havesamegood || kuwei)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                    }

                    // All writer calls run between BeginTransation and CommitTransation; an
                    // exception from any row skips the commit and lands in the catch.
                    TDBTransation.BeginTransation();

                    // Picks the table-based writer for the type; a value without a case writes
                    // nothing, yet the commit, the event and the close still follow.
                    switch (_TDataAddType)
                    {
                        case JXC.Models.TDataAddType.PanDian:
                            addDataToDetail_PanDian(dt);
                            break;
                        case JXC.Models.TDataAddType.Caigou:
                            addDataToDetail_Caigou(dt);
                            break;
                        case JXC.Models.TDataAddType.Lingyong:
                            // Inside the Lingyong case the box alone picks the writer, matching
                            // the forced table built above.
                            if (chk强行零售.Checked)
                            {
                                addPriceToDetail_Caigou(dt);
                            }
                            else
                            {
                                addDataToDetail_Lingyong(dt);
                            }
                            break;
                        case JXC.Models.TDataAddType.Shengchan:
                            addDataToDetail_Shengchan(dt);
                            break;
                        case JXC.Models.TDataAddType.Xiaoshou:
                            addDataToDetail_Xiaoshou(dt);
                            break;
                        case JXC.Models.TDataAddType.DaiJian:
                            addDataToDetail_DaiJian(dt);
                            break;
                        case JXC.Models.TDataAddType.Plan:
                            addDataToDetail_Plan(dt);
                            break;
                        case JXC.Models.TDataAddType.PlanB:
                            addDataToDetail_PlanB(dt);
                            break;
                        case JXC.Models.TDataAddType.WNRuKu:
                            addPriceToDetail_WNRuKu(dt);
                            break;
                        case JXC.Models.TDataAddType.WWChuKu:
                            addPriceToDetail_WWChuKu(dt);
                            break;
                        case JXC.Models.TDataAddType.WWRuKu:
                            addPriceToDetail_WWRuKu(dt);
                            break;
                        case JXC.Models.TDataAddType.WNChuKu:
                            addPriceToDetail_WNChuKu(dt);
                            break;

                        default:
                            break;
                    }

                    // After the commit, cells 1 and 2 of the current good are sent through
                    // TransfEvent as one string joined by '|', then the form closes with OK.
                    TDBTransation.CommitTransation();
                    string argv = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[1].Value.ToString() + "|" + dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[2].Value.ToString();
                    TransfEvent(argv);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    TMsgBox.showMsg("商品列表无数据！");
                }
                return;
            }
            catch (Exception ex)
            {
                // Errors close the loading screen, show the message and log it; the form stays
                // open so the user can try again.
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ex.Message);

                TLog tlog = new TLog(TConst.LogFileName);
                tlog.PageName = this.Text;
                tlog.Message = ex.Message;
                tlog.ErrorLog();
            }
            finally
            {
                // finally runs on every exit, including the early returns before BeginTransation
                // and the normal path after CommitTransation; what RollBackTransation does in each
                // of those states rests on TDBTransation.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
            }
        }
        #endregion

        #region 显示BOM
        /// <summary>
        /// Opens a non-modal BOM view of the double-clicked good. The good is read again by code; a
        /// missing good or one whose gHasAttach is not BoolIsYes only gets a message, and the same
        /// ten-layer limit as btnAdd_Click applies before frmGoodDBomDisp is shown with the user,
        /// project and good.
        /// </summary>
        private void dgvGoods_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (dgvGoods.Rows.Count > 0)
            {
                try
                {
                    TGood t = new TGood();
                    string goodCode = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    TGoodsManage bll = new TGoodsManage();
                    t = bll.GetGoodDataAllInfo(goodCode);

                    if (t == null)
                    {
                        TMsgBox.showMsg("没有找到对应的商品" + "\n" + "请检查该商品是否被删除！");
                        return;
                    }
                    if (t.gHasAttach != TConst.BoolIsYes)
                    {
                        TMsgBox.showMsg("请选择附件！");
                    }
                    else
                    {
                        int counter = 2;
                        TOrderGoodManage.GetXunHuanLayers(t.gNo, ref counter);
                        if (counter > 10)
                        {

                            TLoadingHelper.CloseForm();
                            TMsgBox.showMsg("超出了最大的十层附件层级限制！");
                            return;
                        }
                        frmGoodDBomDisp frm = new frmGoodDBomDisp();
                        frm.SetUserInfo(tUser);
                        frm.SetProjectInfo(tp);
                        frm.SetInfo(t);
                        frm.Show();

                    }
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
        }
        #endregion

        private void btnSearchAll_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears any filter: reloads every good with attachments, then the attachment
                // grids for the new current row, or the empty layout when no good is left.
                TLoadingHelper.ShowLoadingScreen();
                getHasAttachGoodInfo("", tp.ProjectCode);
                if (dgvGoods.Rows.Count > 0)
                {
                    string goodCode = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                    getGoodsAttachInfo(goodCode, _TDataAddType, tp.ProjectCode, _BaseNo);
                }
                else
                {
                    getGoodsAttachInfo("", _TDataAddType, tp.ProjectCode, _BaseNo);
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
        /// Wired to nudGoodNum.Enter in the designer; selects the whole value so typing replaces
        /// it.
        /// </summary>
        private void txtGoodCnt_GotFocus(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nudGoodNum);
        }

        /// <summary>
        /// Writes the rows shown in the attachment grids for the selected good, scaled by
        /// nudGoodNum, with no layer check and no builder call. Checks read the visible grid and
        /// writes read dgvGoodsAttachAdd; both come from the same query in getGoodsAttachInfo, so
        /// their rows line up by index.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    if (nudGoodNum.Value == decimal.Zero)
                    {
                        TMsgBox.showMsg("请输入商品数量");
                        return;
                    }
                    TLoadingHelper.ShowLoadingScreen();
                    //检查是否存在该附件
                    bool havesamegood = false;
                    bool kuwei = false;
                    string danHao = txtDanhao.Text;

                    string goodCode = "";
                    string goodName = "";
                    string goodHuoHao = "";
                    // Purchase and production documents only check duplicates; goodCode,
                    // goodHuoHao and goodName end up holding the row where the loop stopped.
                    if (
                        _TDataAddType == TDataAddType.Caigou || _TDataAddType == TDataAddType.Shengchan
                    )
                    {
                        for (int i = 0; i < dgvGoodsAttachWithoutPrice.Rows.Count; i++)
                        {
                            goodCode = dgvGoodsAttachWithoutPrice.Rows[i].Cells[0].Value.ToString();
                            goodHuoHao = dgvGoodsAttachWithoutPrice.Rows[i].Cells[1].Value.ToString();
                            goodName = dgvGoodsAttachWithoutPrice.Rows[i].Cells[2].Value.ToString();
                            TRukuGoodsManage tb = new TRukuGoodsManage();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }
                    }
                    else if (_TDataAddType == TDataAddType.Lingyong || _TDataAddType == TDataAddType.Xiaoshou)
                    {
                        decimal BomNum = nudGoodNum.Value;
                        decimal GoodKuCun;
                        GoodKuCun = default(decimal);
                        // Stock check on the visible grid: need = cell 7 × nudGoodNum against cell
                        // 8, the stock column once price was removed. E.g. 2 per good × 3 = 6
                        // against 5 in stock sets kuwei and keeps that row's name and cell 1 for
                        // the prompt.
                        for (int i = 0; i < dgvGoodsAttachWithoutPrice.Rows.Count; i++)
                        {
                            goodCode = dgvGoodsAttachWithoutPrice.Rows[i].Cells[0].Value.ToString();

                            decimal NewBomNum = decimal.Parse(dgvGoodsAttachWithoutPrice.Rows[i].Cells[7].Value.ToString()) * BomNum;
                            GoodKuCun = decimal.Parse(dgvGoodsAttachWithoutPrice.Rows[i].Cells[8].Value.ToString());

                            if (NewBomNum > GoodKuCun)
                            {
                                kuwei = true;
                                goodName = dgvGoodsAttachWithoutPrice.Rows[i].Cells[2].Value.ToString();
                                goodHuoHao = dgvGoodsAttachWithoutPrice.Rows[i].Cells[1].Value.ToString();
                                break;
                            }
                        }

                        for (int i = 0; i < dgvGoodsAttachWithoutPrice.Rows.Count; i++)
                        {
                            goodCode = dgvGoodsAttachWithoutPrice.Rows[i].Cells[0].Value.ToString();
                            TXiaoshouGoodsManage tb = new TXiaoshouGoodsManage();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }
                    }
                    else if (_TDataAddType == TDataAddType.DaiJian)
                    {
                        for (int i = 0; i < dgvGoodsAttachWithoutPrice.Rows.Count; i++)
                        {
                            goodCode = dgvGoodsAttachWithoutPrice.Rows[i].Cells[0].Value.ToString();
                            goodHuoHao = dgvGoodsAttachWithoutPrice.Rows[i].Cells[1].Value.ToString();

                            havesamegood = TPreRukuGoodsManage.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }

                    }
                    else if (_TDataAddType == TDataAddType.WWChuKu)
                    {
                        // WWChuKu repeats the same need-against-stock rule per row, then checks
                        // duplicates through TWTOutGoodManage.
                        for (int i = 0; i < dgvGoodsAttachWithoutPrice.Rows.Count; i++)
                        {
                            decimal BomNum = nudGoodNum.Value;
                            decimal GoodKuCun;
                            GoodKuCun = default(decimal);
                            goodCode = dgvGoodsAttachWithoutPrice.Rows[i].Cells[0].Value.ToString();
                            goodHuoHao = dgvGoodsAttachWithoutPrice.Rows[i].Cells[1].Value.ToString();

                            decimal NewBomNum = decimal.Parse(dgvGoodsAttachWithoutPrice.Rows[i].Cells[7].Value.ToString()) * BomNum;
                            GoodKuCun = decimal.Parse(dgvGoodsAttachWithoutPrice.Rows[i].Cells[8].Value.ToString());

                            if (NewBomNum > GoodKuCun)
                            {
                                kuwei = true;
                                goodName = dgvGoodsAttachWithoutPrice.Rows[i].Cells[2].Value.ToString();
                                goodHuoHao = dgvGoodsAttachWithoutPrice.Rows[i].Cells[1].Value.ToString();
                                break;
                            }
                        }

                        for (int i = 0; i < dgvGoodsAttachWithoutPrice.Rows.Count; i++)
                        {
                            goodCode = dgvGoodsAttachWithoutPrice.Rows[i].Cells[0].Value.ToString();
                            TWTOutGoodManage tb = new TWTOutGoodManage();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;

                        }
                    }
                    else if (_TDataAddType == TDataAddType.WNRuKu)
                    {
                        for (int i = 0; i < dgvGoodsAttachWithoutPrice.Rows.Count; i++)
                        {
                            goodCode = dgvGoodsAttachWithoutPrice.Rows[i].Cells[0].Value.ToString();
                            goodHuoHao = dgvGoodsAttachWithoutPrice.Rows[i].Cells[1].Value.ToString();
                            TWTInGoodManage tb = new TWTInGoodManage();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }
                    }
                    else if (_TDataAddType == TDataAddType.Plan)
                    {
                        for (int i = 0; i < dgvGoodsAttachWithoutPrice.Rows.Count; i++)
                        {
                            goodCode = dgvGoodsAttachWithoutPrice.Rows[i].Cells[0].Value.ToString();
                            goodHuoHao = dgvGoodsAttachWithoutPrice.Rows[i].Cells[1].Value.ToString();
                            TPlanGoodManage tb = new TPlanGoodManage();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }
                    }
                    else if (_TDataAddType == TDataAddType.PlanB)
                    {
                        for (int i = 0; i < dgvGoodsAttachWithoutPrice.Rows.Count; i++)
                        {
                            goodCode = dgvGoodsAttachWithoutPrice.Rows[i].Cells[0].Value.ToString();
                            goodHuoHao = dgvGoodsAttachWithoutPrice.Rows[i].Cells[1].Value.ToString();
                            TPlanGoodManageB tb = new TPlanGoodManageB();
                            havesamegood = tb.Exists(danHao, goodCode);
                            if (havesamegood)
                                break;
                        }

                    }

                    // On a shortfall the prompt ends with goodHuoHao and goodName of the short
                    // row; any answer but Yes leaves before the transaction begins.
                    if (kuwei)
                    {
                        if (TLoadingHelper.CloseForm() == DialogResult.OK)
                        {
                            this.BringToFront();
                            this.Activate();
                        }
                        if (TMsgBox.showAskTip("对于销售出库商品虚拟化时系统只记录商品数量不记录入库单价，虚拟化之后请通过入库页面或者通过组库出库重新填写商品单价和数量以便销售单可以有利润核算！\n" + goodHuoHao + "|" + goodName) != DialogResult.Yes)
                            return;
                    }
                    // The duplicate prompt shows goodHuoHao; Yes continues to the write.
                    if (havesamegood)
                    {
                        if (TLoadingHelper.CloseForm() == DialogResult.OK)
                        {
                            this.BringToFront();
                            this.Activate();
                        }
                        if (TMsgBox.showAskTip("已经存在该附件，则累加附件总数，是否确定操作？货号：" + goodHuoHao) != DialogResult.Yes)
                            return;
                    }
                    if (havesamegood || kuwei)
                    {
                        TLoadingHelper.ShowLoadingScreen();
                    }

                    TDBTransation.BeginTransation();

                    // Each type maps to its grid-based writer; a type without a case writes
                    // nothing but still commits, raises the event and closes.
                    switch (_TDataAddType)
                    {
                        case JXC.Models.TDataAddType.PanDian:
                            addDataToDetail_PanDian();
                            break;
                        case JXC.Models.TDataAddType.Caigou:
                            addDataToDetail_Caigou();
                            break;
                        case JXC.Models.TDataAddType.Shengchan:
                            addDataToDetail_Shengchan();
                            break;
                        case JXC.Models.TDataAddType.Xiaoshou:
                            addDataToDetail_Xiaoshou();
                            break;
                        case JXC.Models.TDataAddType.Lingyong:
                            addDataToDetail_Lingyong();
                            break;
                        case JXC.Models.TDataAddType.DaiJian:
                            addDataToDetail_DaiJian();
                            break;
                        case JXC.Models.TDataAddType.Plan:
                            addDataToDetail_Plan();
                            break;
                        case JXC.Models.TDataAddType.PlanB:
                            addDataToDetail_PlanB();
                            break;
                        case JXC.Models.TDataAddType.WWRuKu:
                            addDataToDetail_WWRuKu();
                            break;
                        case JXC.Models.TDataAddType.WWChuKu:
                            addDataToDetail_WWChuKu();
                            break;
                        case JXC.Models.TDataAddType.WNRuKu:
                            addDataToDetail_WNRuKu();
                            break;
                        case JXC.Models.TDataAddType.WNChuKu:
                            addDataToDetail_WNChuKu();
                            break;
                        default:
                            break;
                    }
                    // Same ending as btnAdd_Click: commit, TransfEvent with cells 1 and 2 of the
                    // current good, DialogResult OK, then close.
                    TDBTransation.CommitTransation();
                    string argv = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[1].Value.ToString() + "|" + dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[2].Value.ToString();
                    TransfEvent(argv);
                    this.DialogResult = System.Windows.Forms.DialogResult.OK;
                    this.Close();
                }
                else
                {
                    TMsgBox.showMsg("商品列表无数据！");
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
                // As in btnAdd_Click, finally runs on every exit, including early returns before
                // BeginTransation and the normal path after the commit.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
            }
        }

        private void txtGoodCode_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Labels each row header with its 1-based number, e.g. index 0 shows 行 1; the event also
        /// fires on selection changes, so the label is rewritten then too.
        /// </summary>
        private void dgvGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("行 {0}", e.Row.Index + 1);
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
        /// Same 1-based row header numbering for the visible attachment grid.
        /// </summary>
        private void dgvGoodsAttachWithoutPrice_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("行 {0}", e.Row.Index + 1);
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
        /// Callback from frmGoodFenLeiTreeSelect. It refills the combo and goodFenLeiCodes together
        /// so their positions stay aligned, then sets the combo text to the second '|'-separated
        /// part, e.g. 'A|B' selects the entry B; a value without '|' throws on fleixx[1], which is
        /// shown and logged.
        /// </summary>
        private void ShowPinZhongList(string fenlei)
        {
            try
            {
                TFormUtil.FillGoodFenLeiComboBox(cmbGoodFenLei, ref goodFenLeiCodes, tp.ProjectCode);
                string[] fleixx = fenlei.Split('|');
                cmbGoodFenLei.Text = fleixx[1];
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
        /// 显示子分类列表
        /// </summary>
        private void btnShowTree_Click(object sender, EventArgs e)
        {
            // Opens the category tree as a modal dialog without a taskbar entry; its TransfEvent
            // is routed to ShowPinZhongList, which updates the category combo.
            frmGoodFenLeiTreeSelect frm = new frmGoodFenLeiTreeSelect();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(tp);
            frm.SetUserInfo(tUser);
            frm.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(ShowPinZhongList);
            frm.ShowDialog();
        }

        /// <summary>
        /// The main way the attachment grids follow the upper grid: any current-cell change reloads
        /// them for the current row, and an empty list shows the empty layout; with rows but no
        /// current row nothing changes.
        /// </summary>
        private void dgvGoods_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoods.Rows.Count > 0)
                {
                    if (dgvGoods.CurrentRow != null)
                    {
                        string goodCode = dgvGoods.Rows[dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
                        getGoodsAttachInfo(goodCode, _TDataAddType, tp.ProjectCode, _BaseNo);
                    }
                }
                else
                {
                    getGoodsAttachInfo("", _TDataAddType, tp.ProjectCode, _BaseNo);
                }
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
        /// Disposes the designer's component container when disposing, then lets the base form
        /// release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// Lays out the search bar, dgvGoods and the attachment grids in two horizontal split
        /// containers and wires every handler used above. txtDanhao, dtpDate and chk强行零售 start
        /// hidden, nudGoodNum allows three decimals, and txtGoodCode is limited to 32 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsBomAttachAdd));
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.btnShowTree = new System.Windows.Forms.Button();
            this.chk强行零售 = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.cmbGoodFenLei = new ZenraTor.ComboBoxEx();
            this.cmbSearch = new ZenraTor.ComboBoxEx();
            this.dtpDate = new JXC.Controls.DLenTextBox();
            this.txtDanhao = new JXC.Controls.DLenTextBox();
            this.btnSearchAll = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnAdd = new System.Windows.Forms.Button();
            this.nudGoodNum = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnSerach = new System.Windows.Forms.Button();
            this.txtGoodCode = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dgvGoods = new System.Windows.Forms.DataGridView();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.dgvGoodsAttachWithoutPrice = new System.Windows.Forms.DataGridView();
            this.dgvGoodsAttachAdd = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsAttachWithoutPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsAttachAdd)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox3);
            this.splitContainer1.Size = new System.Drawing.Size(1339, 703);
            this.splitContainer1.SplitterDistance = 444;
            this.splitContainer1.TabIndex = 0;
            this.splitContainer1.TabStop = false;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.IsSplitterFixed = true;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.splitContainer2.Panel1.Controls.Add(this.groupBox1);
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Size = new System.Drawing.Size(1339, 444);
            this.splitContainer2.SplitterDistance = 71;
            this.splitContainer2.TabIndex = 0;
            this.splitContainer2.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.btnShowTree);
            this.groupBox1.Controls.Add(this.chk强行零售);
            this.groupBox1.Controls.Add(this.btnOK);
            this.groupBox1.Controls.Add(this.cmbGoodFenLei);
            this.groupBox1.Controls.Add(this.cmbSearch);
            this.groupBox1.Controls.Add(this.dtpDate);
            this.groupBox1.Controls.Add(this.txtDanhao);
            this.groupBox1.Controls.Add(this.btnSearchAll);
            this.groupBox1.Controls.Add(this.btnCancel);
            this.groupBox1.Controls.Add(this.btnAdd);
            this.groupBox1.Controls.Add(this.nudGoodNum);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.btnSerach);
            this.groupBox1.Controls.Add(this.txtGoodCode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(0, 0);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1339, 71);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 47);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(623, 12);
            this.label3.TabIndex = 7;
            this.label3.Text = "";
            // 
            // btnShowTree
            // 
            this.btnShowTree.BackColor = System.Drawing.SystemColors.Control;
            this.btnShowTree.FlatAppearance.BorderSize = 0;
            this.btnShowTree.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShowTree.Location = new System.Drawing.Point(429, 16);
            this.btnShowTree.Name = "btnShowTree";
            this.btnShowTree.Size = new System.Drawing.Size(42, 23);
            this.btnShowTree.TabIndex = 11;
            this.btnShowTree.Text = "";
            this.btnShowTree.UseVisualStyleBackColor = false;
            this.btnShowTree.Click += new System.EventHandler(this.btnShowTree_Click);
            // 
            // chk强行零售
            // 
            this.chk强行零售.AutoSize = true;
            this.chk强行零售.Location = new System.Drawing.Point(697, 45);
            this.chk强行零售.Name = "chk强行零售";
            this.chk强行零售.Size = new System.Drawing.Size(372, 16);
            this.chk强行零售.TabIndex = 10;
            this.chk强行零售.Text = "";
            this.chk强行零售.UseVisualStyleBackColor = true;
            this.chk强行零售.Visible = false;
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(828, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(100, 23);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // cmbGoodFenLei
            // 
            this.cmbGoodFenLei.BackColor = System.Drawing.Color.White;
            this.cmbGoodFenLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbGoodFenLei.FormattingEnabled = true;
            this.cmbGoodFenLei.Location = new System.Drawing.Point(297, 18);
            this.cmbGoodFenLei.Name = "cmbGoodFenLei";
            this.cmbGoodFenLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbGoodFenLei.Size = new System.Drawing.Size(126, 20);
            this.cmbGoodFenLei.TabIndex = 3;
            // 
            // cmbSearch
            // 
            this.cmbSearch.BackColor = System.Drawing.Color.White;
            this.cmbSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbSearch.FormattingEnabled = true;
            this.cmbSearch.Items.AddRange(new object[] {
            "",
            "",
            "",
            "",
            ""});
            this.cmbSearch.Location = new System.Drawing.Point(182, 18);
            this.cmbSearch.Name = "cmbSearch";
            this.cmbSearch.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cmbSearch.Size = new System.Drawing.Size(109, 20);
            this.cmbSearch.TabIndex = 2;
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(496, 41);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(127, 21);
            this.dtpDate.TabIndex = 9;
            this.dtpDate.Visible = false;
            // 
            // txtDanhao
            // 
            this.txtDanhao.Location = new System.Drawing.Point(342, 41);
            this.txtDanhao.Name = "txtDanhao";
            this.txtDanhao.Size = new System.Drawing.Size(134, 21);
            this.txtDanhao.TabIndex = 8;
            this.txtDanhao.Visible = false;
            // 
            // btnSearchAll
            // 
            this.btnSearchAll.BackColor = System.Drawing.SystemColors.Control;
            this.btnSearchAll.FlatAppearance.BorderSize = 0;
            this.btnSearchAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchAll.Image = global::JXC.Properties.Resources.all;
            this.btnSearchAll.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSearchAll.Location = new System.Drawing.Point(553, 16);
            this.btnSearchAll.Name = "btnSearchAll";
            this.btnSearchAll.Size = new System.Drawing.Size(70, 23);
            this.btnSearchAll.TabIndex = 5;
            this.btnSearchAll.Text = "";
            this.btnSearchAll.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSearchAll.UseVisualStyleBackColor = false;
            this.btnSearchAll.Click += new System.EventHandler(this.btnSearchAll_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(1038, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 9;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnAdd
            // 
            this.btnAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnAdd.FlatAppearance.BorderSize = 0;
            this.btnAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAdd.Image = global::JXC.Properties.Resources.ok;
            this.btnAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAdd.Location = new System.Drawing.Point(931, 13);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(102, 23);
            this.btnAdd.TabIndex = 8;
            this.btnAdd.Text = "";
            this.btnAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAdd.UseVisualStyleBackColor = false;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // nudGoodNum
            // 
            this.nudGoodNum.DecimalPlaces = 3;
            this.nudGoodNum.Location = new System.Drawing.Point(694, 16);
            this.nudGoodNum.Maximum = new decimal(new int[] {
            1000000000,
            0,
            0,
            0});
            this.nudGoodNum.Name = "nudGoodNum";
            this.nudGoodNum.Size = new System.Drawing.Size(127, 21);
            this.nudGoodNum.TabIndex = 6;
            this.nudGoodNum.Enter += new System.EventHandler(this.txtGoodCnt_GotFocus);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(633, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "";
            // 
            // btnSerach
            // 
            this.btnSerach.BackColor = System.Drawing.SystemColors.Control;
            this.btnSerach.FlatAppearance.BorderSize = 0;
            this.btnSerach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSerach.Image = global::JXC.Properties.Resources.search;
            this.btnSerach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSerach.Location = new System.Drawing.Point(477, 16);
            this.btnSerach.Name = "btnSerach";
            this.btnSerach.Size = new System.Drawing.Size(70, 23);
            this.btnSerach.TabIndex = 4;
            this.btnSerach.Text = "";
            this.btnSerach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSerach.UseVisualStyleBackColor = false;
            this.btnSerach.Click += new System.EventHandler(this.btnSerach_Click);
            // 
            // txtGoodCode
            // 
            this.txtGoodCode.Location = new System.Drawing.Point(60, 17);
            this.txtGoodCode.MaxLength = 32;
            this.txtGoodCode.Name = "txtGoodCode";
            this.txtGoodCode.Size = new System.Drawing.Size(116, 21);
            this.txtGoodCode.TabIndex = 1;
            this.txtGoodCode.TextChanged += new System.EventHandler(this.txtGoodCode_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dgvGoods);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(1339, 369);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "";
            // 
            // dgvGoods
            // 
            this.dgvGoods.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoods.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoods.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoods.Location = new System.Drawing.Point(3, 17);
            this.dgvGoods.Name = "dgvGoods";
            this.dgvGoods.RowTemplate.Height = 23;
            this.dgvGoods.Size = new System.Drawing.Size(1333, 349);
            this.dgvGoods.TabIndex = 7;
            this.dgvGoods.TabStop = false;
            this.dgvGoods.CurrentCellChanged += new System.EventHandler(this.dgvGoods_CurrentCellChanged);
            this.dgvGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoods_BindingComplete);
            this.dgvGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
            this.dgvGoods.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvGoods_KeyDown);
            this.dgvGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoods_MouseDoubleClick);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.dgvGoodsAttachWithoutPrice);
            this.groupBox3.Controls.Add(this.dgvGoodsAttachAdd);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1339, 255);
            this.groupBox3.TabIndex = 0;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "";
            // 
            // dgvGoodsAttachWithoutPrice
            // 
            this.dgvGoodsAttachWithoutPrice.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodsAttachWithoutPrice.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsAttachWithoutPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodsAttachWithoutPrice.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodsAttachWithoutPrice.Name = "dgvGoodsAttachWithoutPrice";
            this.dgvGoodsAttachWithoutPrice.RowTemplate.Height = 23;
            this.dgvGoodsAttachWithoutPrice.Size = new System.Drawing.Size(1333, 235);
            this.dgvGoodsAttachWithoutPrice.TabIndex = 8;
            this.dgvGoodsAttachWithoutPrice.TabStop = false;
            this.dgvGoodsAttachWithoutPrice.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoodsAttachWithoutPrice_BindingComplete);
            this.dgvGoodsAttachWithoutPrice.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoodsAttachWithoutPrice_RowStateChanged);
            // 
            // dgvGoodsAttachAdd
            // 
            this.dgvGoodsAttachAdd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodsAttachAdd.Location = new System.Drawing.Point(26, 58);
            this.dgvGoodsAttachAdd.Name = "dgvGoodsAttachAdd";
            this.dgvGoodsAttachAdd.RowTemplate.Height = 23;
            this.dgvGoodsAttachAdd.Size = new System.Drawing.Size(999, 78);
            this.dgvGoodsAttachAdd.TabIndex = 9;
            // 
            // frmGoodsBomAttachAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1339, 703);
            this.Controls.Add(this.splitContainer1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmGoodsBomAttachAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmGoodsBomAttachAdd_FormClosing);
            this.Load += new System.EventHandler(this.frmGoodsBomAttachAdd_Load);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsAttachWithoutPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodsAttachAdd)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion


    }
}
