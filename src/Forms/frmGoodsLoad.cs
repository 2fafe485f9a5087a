/*
 * Runs a stock document form in which the user picks a warehouse and one main good, sets a
 * quantity and a direction, loads that good's attached materials into the grid with amounts scaled
 * by the quantity, and saves everything in one database transaction. rbLoad subtracts the main
 * good from stock and rbUnLoad adds it back; the attached materials always move with the opposite
 * sign. Control normally runs Load, then btnSelectGood (its picker calls back to fill the good
 * fields), then btnFind (binds the grid and locks quantity and direction), then btnYes or closing
 * with Yes. The selected warehouse index, tBoxBarcode and the grid's column 10 are the state these
 * steps share.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace JXC.Forms
{
    public partial class frmGoodsLoad : Form
    {
        /// <summary>
        /// Configuration singleton read for window placement, input and foreground colours, and
        /// grid formatting.
        /// </summary>
        private TConfigFile _tFile;
        /// <summary>
        /// Warehouse IDs filled in step with comboBox1's items by FillCangKuComboBox, so
        /// comboBox1.SelectedIndex indexes this list directly. With no selection the index is -1
        /// and the ArrayList indexer throws, and the exception surfaces through the calling
        /// handler's catch.
        /// </summary>
        private ArrayList _CangKUID = new ArrayList();
        public frmGoodsLoad()
        {
            // InitializeComponent runs first so that every designer control exists before any
            // other member touches it.
            InitializeComponent();
            _tFile = TConfigFile.Instance;
        }
        /// <summary>
        /// Starts as an empty TUser until SetUserInfo replaces it; Load reads userRealName and the
        /// save paths read username, so callers set it before showing the form.
        /// </summary>
        private TUser _user = new TUser();
        /// <summary>
        /// Starts as an empty TProject until SetProjectInfo replaces it; ProjectCode scopes the
        /// handler list, the warehouse list, attachment lookups and every write.
        /// </summary>
        private TProject _project = new TProject();
        public void SetUserInfo(TUser user)
        {
            _user = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            _project = _tp;
        }

        #region 取得相关物料数据
        /// <summary>
        /// 取得物料数据
        /// </summary>
        private DataTable GetGoodsAttachDataByGoodCode(string goodCode, string projectCode, string baseNo, bool e = true)
        {
            // Fetches the attachment rows for the good in the given warehouse, drops four columns,
            // appends an amount column and fills it per row as the ratio in column 7 times qeNum,
            // negated when rbUnLoad is checked. For example, ratio 2 and quantity 3 give 6 in load
            // mode and -6 in unload mode. Callers read column 9 as the attachment's current count
            // and column 10 as this amount.
            try
            {
                TGoodsAttachManage manage = new TGoodsAttachManage();
                DataTable aa = manage.GetGoodsAttachDataByGoodCodeForDGV(goodCode, projectCode, baseNo);

                // Each RemoveAt(8) shifts the later columns left, so the four calls remove the
                // columns that started at positions 8 to 11 and leave positions 0 to 7 as they
                // were.
                aa.Columns.RemoveAt(8);
                aa.Columns.RemoveAt(8);
                aa.Columns.RemoveAt(8);
                aa.Columns.RemoveAt(8);

                // A column added by name alone holds text, which is why the readers turn its
                // values back into numbers with decimal.Parse.
                aa.Columns.Add("基本商品数量");
                int rownum = aa.Rows.Count;
                for (int j = 0; j < rownum; j++)
                {
                    // qeNum is read on every row but holds the same value throughout, so each row
                    // is scaled by one quantity.
                    decimal num = qeNum.Value;
                    // If column 7 does not parse as a decimal, decimal.Parse throws and the
                    // exception passes on to the caller.
                    decimal newv = decimal.Parse(aa.Rows[j][7].ToString()) * num;
                    if (rbUnLoad.Checked == true)
                    {
                        newv = decimal.Zero - newv;
                    }
                    // Index 10 is the column added above only when ten columns remain after the
                    // removals.
                    aa.Rows[j][10] = newv;
                }

                return aa;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion


        #region 初始化DataGridView相关信息
        /// <summary>
        /// 初始化DataGridView相关信息
        /// </summary>
        private void InitGoodView()
        {
            // Binds a fresh, empty table with the eleven text columns the grid shows. Binding it
            // drops any rows from an earlier find, so Load, a successful save and btnReset all use
            // this to clear the grid.
            DataTable aa = new DataTable();

            aa.Columns.Add("附属物料编号", Type.GetType("System.String"));
            aa.Columns.Add("附属物料条形码", Type.GetType("System.String"));
            aa.Columns.Add("附属物料名称", Type.GetType("System.String"));
            aa.Columns.Add("附属物料规格", Type.GetType("System.String"));
            aa.Columns.Add("附属物料类型", Type.GetType("System.String"));
            aa.Columns.Add("附属物料颜色", Type.GetType("System.String"));
            aa.Columns.Add("附属物料单位", Type.GetType("System.String"));
            aa.Columns.Add("附属物料比例", Type.GetType("System.String"));
            aa.Columns.Add("出库数量", Type.GetType("System.String"));
            aa.Columns.Add("附属物料当前数量", Type.GetType("System.String"));
            aa.Columns.Add("基本商品数量", Type.GetType("System.String"));

            dgvData.DataSource = aa;

        }
        #endregion


        #region This for not while flickering with refresh
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams handleParam = base.CreateParams;
                // WS_EX_COMPOSITED makes Windows paint the form and all its child controls
                // double-buffered, bottom to top, which suppresses flicker when the grid and
                // panels redraw.
                handleParam.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED     
                return handleParam;
            }
        }
        #endregion
        #region 窗口加载
        /// <summary>
        /// Prepares the form for a new document: it restores size and position, applies the
        /// configured colours, sets the date from the database server, sets the quantity range,
        /// formats the grid, creates a document code, fills the handler list and the warehouse list
        /// (which also fills _CangKUID), and binds the empty grid. Any failure is shown and logged,
        /// and the form stays open in whatever partial state it reached.
        /// </summary>
        private void frmGoodsLoad_Load(object sender, EventArgs e)
        {
            try
            {
                //初始化窗口位置大小
                TFormUtil.SetFormSetting(this, _tFile);//设置窗体大小和位置

                //工具栏指定色彩                                                     
                dtpDate.BgColor = Color.FromArgb(int.Parse(_tFile.InputBgColor));
                // Both colours are stored in the configuration as integer ARGB text; a value that
                // does not parse makes int.Parse throw into the catch below.
                dtpDate.FColor = Color.FromArgb(int.Parse(_tFile.HomeForeColor));
                // The date comes from the database server rather than the local clock, so the
                // default document date follows the server.
                dtpDate.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());

                //出库数量
                qeNum.Maximum = 100000000;
                // The minimum of 0 lets the spinner reach zero, which btnFind then refuses, and
                // the default quantity is 1.
                qeNum.Minimum = 0;
                qeNum.Value = 1;

                this.Text = TConst.ProgramName + "-出库单";

                // Setting AcceptButton to btnYes makes Enter start the save path.
                this.AcceptButton = btnYes;
                lblTitle.Text = "出库单";
                lblNo.Text = "出库单号";

                TFormUtil.FormatDataGridView(dgvData, _tFile, true);

                //生成编码
                TLoadManage load = new TLoadManage();
                // This code identifies the document. btnUp uses it to file attachments, the
                // closing handler uses it to delete them, every error log uses it as a prefix, and
                // every saved line is stamped with it.
                lblCode.Text = load.CreateCode();

                lblCode.ForeColor = Color.Red;

                //读取经办人                      
                TFormUtil.FillJingBanRenComboBox(cbMan, _project.ProjectCode);
                // The handler is preselected only when the user has a non-empty real name;
                // otherwise cbMan keeps whatever FillJingBanRenComboBox left, and the save paths
                // refuse an empty handler.
                if (this._user.userRealName != "")
                {
                    cbMan.Text = this._user.userRealName;
                }

                //仓库               
                TFormUtil.FillCangKuComboBox(this.comboBox1, ref this._CangKUID, _project.ProjectCode);

                //加载物料信息表
                InitGoodView();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = lblCode.Text + ex.Message };
                tl.ErrorLog();
            }
        }
        #endregion

        #region 查找物料
        /// <summary>
        /// Callback that frmGoodsLoadAdd raises through TransfEvent with the chosen barcode. It
        /// looks the good up in the currently selected warehouse and copies its fields into the
        /// read-only boxes. The barcode it was given goes into tBoxBarcode, and every later step
        /// keys on that box.
        /// </summary>
        private void GetGoodDataByTiaoMaAndStoreID(string _TiaoMa)
        {
            try
            {

                // A null result is turned into an exception so that the catch below shows it and
                // the previously shown good stays in the boxes.
                TGood aa = TGoodsManage.GetGoodData(_TiaoMa, _CangKUID[comboBox1.SelectedIndex].ToString());
                if (aa == null)
                {
                    throw new Exception("该物料条形码不存在!");
                }

                tBoxBarcode.Text = _TiaoMa;
                tBoxTiaoma.Text = aa.gTiaoMa;
                txtName.Text = aa.gName;
                txtType.Text = aa.gType;
                txtClass.Text = aa.gLeiBie;
                txtColor.Text = aa.gColor;
                txtMeasure.Text = aa.gDanWei;
                txtCountProduct.Text = aa.gCurrentNum.ToString();
                // Locking the warehouse list and the picker keeps the warehouse fixed while a good
                // is chosen, because _CangKUID[SelectedIndex] is read again at find and save time;
                // btnReselect unlocks both.
                comboBox1.Enabled = false;
                btnSelectGood.Enabled = false;
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = lblCode.Text + ex.Message };
                tl.ErrorLog();
            }
        }
        #endregion

        #region 选择物料
        /// <summary>
        /// Opens the good picker only when at least one warehouse exists. The picker gets the
        /// selected warehouse ID and is wired so that its TransfEvent calls
        /// GetGoodDataByTiaoMaAndStoreID, and ShowDialog blocks until it closes.
        /// </summary>
        private void btnSelectGood_Click(object sender, EventArgs e)
        {
            try
            {
                if (comboBox1.Items.Count > 0)
                {
                    frmGoodsLoadAdd frm = new frmGoodsLoadAdd();
                    frm.SetProjectInfo(this._project);
                    frm.SetUserInfo(this._user);
                    frm.ShowInTaskbar = false;
                    string _date = dtpDate.Value.ToString(TConst.DateFormat);
                    frm.setInfo(_CangKUID[comboBox1.SelectedIndex].ToString());
                    frm.TransfEvent += (new frmGoodsLoadAdd.TransfDelegate(GetGoodDataByTiaoMaAndStoreID));
                    frm.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("没有可用仓库");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tl.ErrorLog();
            }
        }
        #endregion

        #region 保存出库数据
        /// <summary>
        /// Saves the current document. In order, it needs grid rows, a date the JieCun check
        /// accepts, the user's confirmation, a date InputDateIsOk accepts, a handler, and enough
        /// stock for the direction. It then writes the header, the main good's movement and one
        /// line per grid row in one transaction, and resets the form for the next document.
        /// </summary>
        private void btnYes_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvData.Rows.Count > 0)
                {
                    // The date check for closed JieCun periods runs only when HadJieCun returns
                    // false; a date UnJieCunInputDateIsOk rejects stops the save before the
                    // confirmation prompt.
                    if ((TBaseGoodNumJieCun.HadJieCun(this._project) == false) && (TFormUtil.UnJieCunInputDateIsOk(dtpDate.Value, this._project) == false))
                    {
                        TMsgBox.showMsg("无法在已结存日期前插入新单据\n请查询\\查看物料相关信息\\数据结存信息:了解结存情况");
                        return;
                    }
                    if (TMsgBox.showAskTip("你真的想添加这些数据吗？") != DialogResult.Yes)
                    {
                        return;
                    }
                    if (!TFormUtil.InputDateIsOk(dtpDate.Value, this._project))
                    {
                        TMsgBox.showMsg("输入时间异常，无法进行进出库操作，请检查服务器时间或联系管理员");
                        return;
                    }
                    if (cbMan.Text == "")
                    {
                        TMsgBox.showMsg("请选择经办人！");
                        return;
                    }

                    #region 限制出库数量不能大于物料数量
                    // In load mode the main good's stock is read again here, because it may have
                    // changed since btnFind. For example, stock 5 and quantity 8 are refused.
                    // Either answer to the prompt returns without saving (Yes only refreshes the
                    // shown count), and since btnFind disabled qeNum, btnReset is the way to
                    // change the quantity.
                    decimal num = qeNum.Value;
                    if (rbLoad.Checked == true)
                    {
                        TGood _g = TGoodsManage.GetGoodData(tBoxBarcode.Text, this._CangKUID[comboBox1.SelectedIndex].ToString());
                        if (num > _g.gCurrentNum)
                        {
                            TMsgBox.showMsg("该商品当前数量不足\n物料当前可用数量为：");
                            if (TMsgBox.showAskTip("物料当前数量不足是否继续出库操作\n是：继续添加该物料\n否：重新选择") == DialogResult.Yes)
                            {
                                this.txtCountProduct.Text = _g.gCurrentNum.ToString();
                            }
                            return;
                        }
                    }
                    else if (rbUnLoad.Checked == true)
                    {
                        // In unload mode the attachment amounts are recomputed from current data,
                        // and a row fails when the current count plus the negative amount drops
                        // below zero. For example, a current count of 5 and an amount of -6 give
                        // -1, which is refused. Answering Yes rebinds the grid to the recomputed
                        // table so the shortfall can be seen.
                        DataTable dtM = this.GetGoodsAttachDataByGoodCode(tBoxBarcode.Text, this._project.ProjectCode, _CangKUID[comboBox1.SelectedIndex].ToString());
                        int rownum = dtM.Rows.Count;
                        bool isOk = true;
                        for (int j = 0; j < rownum; j++)
                        {
                            decimal needNum = decimal.Parse(dtM.Rows[j][9].ToString());

                            decimal chuku = decimal.Parse(dtM.Rows[j][10].ToString());
                            if (needNum + chuku < decimal.Zero)
                            {

                                isOk = false;
                                break;
                            }
                        }

                        if (!isOk)
                        {
                            TMsgBox.showMsg("附属物料数量不足\n请先保存物料入库的附属物料信息");
                            if (TMsgBox.showAskTip("附属物料数量不足\n请先保存物料入库的附属物料信息\n是：查看该物料当前附属物料数量\n否：稍后再添加该物料的附属物料信息") == DialogResult.Yes)
                            {
                                dgvData.DataSource = null;
                                dgvData.DataSource = dtM;
                            }
                            return;
                        }
                    }
                    #endregion

                    // Builds the header record. The document number and memo are trimmed and
                    // passed through ReplaceSQLSpecialChar, the date is formatted with
                    // TConst.DateFormat, and the warehouse and main good come from the current
                    // selection.
                    TLoad load = new TLoad()
                    {
                        rCode = lblCode.Text,
                        rDanhao = TUtil.ReplaceSQLSpecialChar(tBoxDanHao.Text.Trim()),
                        rDate = dtpDate.Value.ToString(TConst.DateFormat),
                        rMemo = TUtil.ReplaceSQLSpecialChar(rtxtMemo.Text.Trim()),
                        rSupplyNo = "",
                        rShenHeDate = TDate.getNowDateTime(),
                        rShenHeMark = TConst.ShenHeMARK,
                        rShenHeUser = _user.username,
                        jingbanren = cbMan.Text,
                        rBaseNo = _CangKUID[comboBox1.SelectedIndex].ToString(),
                        rUpdateDate = TDate.getNowDateTime(),
                        rUpdateUser = this._user.username,
                        ProjectCode = this._project.ProjectCode,
                        Rate = decimal.One,
                        GoodCode = tBoxBarcode.Text,
                    };
                    // Load mode stores the quantity as negative and unload mode as positive;
                    // quantity 3 in load mode gives -3.
                    if (rbLoad.Checked == true)
                    {
                        load.GoodNum = decimal.Zero - num;
                    }
                    else
                    {
                        load.GoodNum = num;
                    }
                    #region 加入采购
                    load.rIsCaigou = TConst.IsCaigou;
                    load.rTuihuoMark = TConst.UnTuihuoMark;
                    #endregion

                    // All database writes sit between BeginTransation and CommitTransation, so a
                    // failure in any step rolls the whole document back. The loading screen is
                    // closed in the catch and again in finally, so on failure CloseForm runs
                    // twice.
                    try
                    {
                        TLoadingHelper.ShowLoadingScreen();
                        TDBTransation.BeginTransation();

                        load.Add();
                        TLogHelper.LogDanJu(_user.username, this.Name, _project.ProjectCode, load.rBaseNo, lblCode.Text, TConst.LogActionNameInsert,_project.isStartLog);
                        // addNum takes the same sign as GoodNum and is applied to the good's
                        // overall count, to its count in this warehouse, and to the log, in that
                        // order.
                        decimal addNum = qeNum.Value;
                        if (rbLoad.Checked == true)
                        {
                            addNum = decimal.Zero - addNum;
                        }
                        //设置物料  
                        TGoodsManage.SetGoodCurrentNum(load.GoodCode, addNum);

                        //设置仓库物料，添加
                        TBaseGoodNum.SetGoodNum(load.rBaseNo, load.GoodCode, addNum, this._project.ProjectCode);
                        

                        //添加日志
                        TLogHelper.LogDanJuGood(_user.username, this.Name, _project.ProjectCode, load.rBaseNo, lblCode.Text,
                load.GoodCode, addNum, TConst.LogActionNameInsert, _project.isStartLog);

                        #region 添加主单的附属包材
                        // Each grid row becomes one line record, with column 0 as the attachment's
                        // code and column 10 as its amount. The amount is applied unchanged to the
                        // overall count and the warehouse count and is logged before the line is
                        // added. Because column 10 was negated for unload mode, attachments move
                        // opposite to the main good, and price, total, size and weight are stored
                        // as zero.
                        for (int i = 0; i < dgvData.Rows.Count; i++)
                        {
                            TLoadGood toMaterialChuKu = new TLoadGood();

                            //出库基本信息
                            string goodCode = dgvData.Rows[i].Cells[0].Value.ToString();
                            
                            toMaterialChuKu.rgGoodCode = goodCode;
                            toMaterialChuKu.rgCode = lblCode.Text; //单据号
                            toMaterialChuKu.rgGoodDate = dtpDate.Value.ToString(TConst.DateFormat);
                            toMaterialChuKu.rgGoodIsOk = TConst.GoodIsOk;
                            toMaterialChuKu.rgGoodIsCaigou = load.rIsCaigou;
                            toMaterialChuKu.UpdateDate = TDate.getNowDateTime();
                            toMaterialChuKu.UpdateUser = _user.username;
                            toMaterialChuKu.ProjectCode = this._project.ProjectCode;
                            toMaterialChuKu.Rate = decimal.One;
                            toMaterialChuKu.rgGoodBuyPrice = decimal.Zero;
                            toMaterialChuKu.rgGoodZongJia = decimal.Zero;
                            toMaterialChuKu.rgGoodSize = decimal.Zero;
                            toMaterialChuKu.rgGoodWeight = decimal.Zero;
                            toMaterialChuKu.rgGoodMemo = "";

                            //附属物料的出库个数=(主物料出库个数)*(附属物料个数)
                            string n11 = dgvData.Rows[i].Cells[10].Value.ToString();
                            toMaterialChuKu.rgGoodNum = decimal.Parse(n11);
                            
                            //更新物料附件的当前数量
                            string goodTiaoMa = toMaterialChuKu.rgGoodCode;
                            TGoodsManage.SetGoodCurrentNum(goodTiaoMa, toMaterialChuKu.rgGoodNum);

                          
                            //设置仓库物料，添加
                            TBaseGoodNum.SetGoodNum(load.rBaseNo, goodTiaoMa, toMaterialChuKu.rgGoodNum, this._project.ProjectCode);
                           
                            //添加日志
                            TLogHelper.LogDanJuGood(_user.username, this.Name, _project.ProjectCode, load.rBaseNo, lblCode.Text,
                            goodTiaoMa, toMaterialChuKu.rgGoodNum, TConst.LogActionNameInsert, _project.isStartLog);

                            toMaterialChuKu.Add();
                        }
                        #endregion
                                              

                        // After the commit the form is reset for another document: an empty grid,
                        // a new code, cleared fields, quantity back to 1, and the picker and the
                        // other controls enabled again. The direction radio buttons keep their
                        // checked state.
                        TDBTransation.CommitTransation();

                        #region 刷新form以继续添加物料
                        InitGoodView();
                        TLoadManage c11 = new TLoadManage();
                        lblCode.Text = c11.CreateCode();

                        comboBox1.Enabled = true;
                        tBoxBarcode.Text = "";
                        tBoxTiaoma.Text = "";
                        txtClass.Text = "";
                        txtCountProduct.Text = "";
                        txtMeasure.Text = "";
                        txtName.Text = "";
                        txtType.Text = "";
                        txtColor.Text = "";
                        tBoxDanHao.Text = "";
                        rtxtMemo.Text = "";

                        dtpDate.Enabled = true;
                        btnReset.Enabled = true;
                        btnSelectGood.Enabled = true;
                        btnReselect.Enabled = true;
                        btnFind.Enabled = true;
                        qeNum.Value = 1;
                        qeNum.Enabled = true;
                        rbLoad.Enabled = true;
                        rbUnLoad.Enabled = true;
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        TDBTransation.RollBackTransation();
                        TLoadingHelper.CloseForm();
                        TMsgBox.showError(ex.Message);
                        TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = lblCode.Text + ex.Message };
                        tl.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }

                }
                else
                {
                    TMsgBox.showMsg("当前出库商品列表无商品");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tl.ErrorLog();
            }
        }
        #endregion

        #region  退出窗口时，是否保存未保存的数据
        /// <summary>
        /// Lets the user close with Yes (save, then close), No (delete this code's attachments,
        /// then close) or Cancel (stay open) when the grid has rows. The Yes path repeats btnYes's
        /// checks and writes, but it does not reset the form afterwards.
        /// </summary>
        private void frmGoodsLoad_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                if (dgvData.Rows.Count > 0)
                {
                    // A three-way prompt, so anything other than Yes or No falls into the branch
                    // that cancels closing.
                    DialogResult dr1 = TMsgBox.showAskYesNoCancelTip("是否保存出库数据并退出？");

                    if (dr1 == DialogResult.Yes)
                    {
                        #region 保存出库数据
                        try
                        {
                            // The same order of checks as btnYes; each failure sets e.Cancel so
                            // the form stays open with its data.
                            if ((TBaseGoodNumJieCun.HadJieCun(this._project) == false) && (TFormUtil.UnJieCunInputDateIsOk(dtpDate.Value, this._project) == false))
                            {
                                TMsgBox.showMsg("无法在已结存日期前插入新单据\n请查询\\查看物料相关信息\\数据结存信息:了解结存情况");
                                e.Cancel = true;
                                return;
                            }
                            if (TMsgBox.showAskTip("你真的想添加这些数据吗？") != DialogResult.Yes)
                            {
                                e.Cancel = true;
                                return;
                            }
                            if (!TFormUtil.InputDateIsOk(dtpDate.Value, this._project))
                            {
                                TMsgBox.showMsg("输入时间异常，无法进行进出库操作，请检查服务器时间或联系管理员");
                                e.Cancel = true;
                                return;
                            }
                            if (cbMan.Text == "")
                            {
                                TMsgBox.showMsg("请选择经办人！");
                                e.Cancel = true;
                                return;
                            }


                            decimal num = qeNum.Value;
                            string tiaoma = tBoxBarcode.Text;

                            if (this.rbLoad.Checked == true)
                            {
                                #region 限制出库数量不能大于物料数量
                                TGood eee = TGoodsManage.GetGoodData(tiaoma, _CangKUID[comboBox1.SelectedIndex].ToString());
                                if (num > eee.gCurrentNum)
                                {
                                    TMsgBox.showMsg("该商品当前数量不足\n物料当前可用数量为：");
                                    if (TMsgBox.showAskTip("物料当前数量不足是否继续出库操作\n是：继续添加该物料\n否：重新选择") == DialogResult.Yes)
                                    {
                                        this.txtCountProduct.Text = eee.gCurrentNum.ToString();
                                    }
                                    // Either answer keeps the form open, as in btnYes.
                                    e.Cancel = true;
                                    return;
                                }
                                #endregion
                            }
                            else if (this.rbUnLoad.Checked == true)
                            {
                                #region 限制出库的附属物料不能大于附属物料的当前数量
                                DataTable dtM = this.GetGoodsAttachDataByGoodCode(tBoxBarcode.Text, this._project.ProjectCode, _CangKUID[comboBox1.SelectedIndex].ToString());
                                int rownum = dtM.Rows.Count;
                                bool isOk = true;
                                for (int j = 0; j < rownum; j++)
                                {
                                    decimal needNum = decimal.Parse(dtM.Rows[j][9].ToString());

                                    decimal chuku = decimal.Parse(dtM.Rows[j][10].ToString());
                                    if (needNum + chuku < decimal.Zero)
                                    {

                                        isOk = false;
                                        break;
                                    }
                                }

                                if (!isOk)
                                {
                                    TMsgBox.showMsg("附属物料数量不足\n请先保存物料入库的附属物料信息");
                                    if (TMsgBox.showAskTip("附属物料数量不足\n请先保存物料入库的附属物料信息\n是：查看该物料当前附属物料数量\n否：稍后再添加该物料的附属物料信息") == DialogResult.Yes)
                                    {
                                        dgvData.DataSource = null;
                                        dgvData.DataSource = dtM;
                                    }
                                    e.Cancel = true;
                                    return;
                                }
                                #endregion
                            }


                            TLoad load = new TLoad()
                            {
                                rCode = lblCode.Text,
                                rDanhao = TUtil.ReplaceSQLSpecialChar(tBoxDanHao.Text.Trim()),
                                rDate = dtpDate.Value.ToString(TConst.DateFormat),
                                rMemo = TUtil.ReplaceSQLSpecialChar(rtxtMemo.Text.Trim()),
                                rSupplyNo = "",
                                rShenHeDate = TDate.getNowDateTime(),
                                rShenHeMark = TConst.ShenHeMARK,
                                rShenHeUser = _user.username,
                                jingbanren = cbMan.Text,
                                rBaseNo = _CangKUID[comboBox1.SelectedIndex].ToString(),
                                rUpdateDate = TDate.getNowDateTime(),
                                rUpdateUser = this._user.username,
                                ProjectCode = this._project.ProjectCode,
                                Rate = decimal.One,
                                GoodCode = tBoxBarcode.Text,
                            };
                            #region 采购
                            load.rIsCaigou = TConst.IsCaigou;
                            load.rTuihuoMark = TConst.UnTuihuoMark;
                            #endregion
                            if (this.rbLoad.Checked == true)
                            {
                                load.GoodNum = decimal.Zero - num;
                            }
                            else
                            {
                                load.GoodNum = num;
                            }

                            TLoadingHelper.ShowLoadingScreen();
                            TDBTransation.BeginTransation();

                            // The writes match btnYes step for step inside one transaction; a
                            // failure rolls back, shows the error and keeps the form open.
                            load.Add();
                            TLogHelper.LogDanJu(_user.username, this.Name, _project.ProjectCode, load.rBaseNo, lblCode.Text, TConst.LogActionNameInsert, _project.isStartLog);

                            decimal addNum = qeNum.Value;
                            if (rbLoad.Checked == true)
                            {
                                addNum = decimal.Zero - addNum;
                            }
                            //设置物料  
                            TGoodsManage.SetGoodCurrentNum(load.GoodCode, addNum);

                            //设置仓库物料，添加
                            TBaseGoodNum.SetGoodNum(load.rBaseNo, load.GoodCode, addNum, this._project.ProjectCode);
                            //添加日志
                            TLogHelper.LogDanJuGood(_user.username, this.Name, _project.ProjectCode, load.rBaseNo, lblCode.Text,
                    load.GoodCode, addNum, TConst.LogActionNameInsert, _project.isStartLog);

                            #region 添加主单的附属包材
                            for (int i = 0; i < dgvData.Rows.Count; i++)
                            {
                                TLoadGood toMaterialChuKu = new TLoadGood();

                                //出库基本信息
                                string goodCode = dgvData.Rows[i].Cells[0].Value.ToString();
                               
                                toMaterialChuKu.rgGoodCode = goodCode;
                                toMaterialChuKu.rgCode = lblCode.Text; //单据号
                                toMaterialChuKu.rgGoodDate = dtpDate.Value.ToString(TConst.DateFormat);
                                toMaterialChuKu.rgGoodIsOk = TConst.GoodIsOk;
                                toMaterialChuKu.rgGoodIsCaigou = load.rIsCaigou;
                                toMaterialChuKu.UpdateDate = TDate.getNowDateTime();
                                toMaterialChuKu.UpdateUser = _user.username;
                                toMaterialChuKu.ProjectCode = this._project.ProjectCode;
                                toMaterialChuKu.Rate = decimal.One;
                                toMaterialChuKu.rgGoodBuyPrice = decimal.Zero;
                                toMaterialChuKu.rgGoodZongJia = decimal.Zero;
                                toMaterialChuKu.rgGoodSize = decimal.Zero;
                                toMaterialChuKu.rgGoodWeight = decimal.Zero;
                                toMaterialChuKu.rgGoodMemo = "";

                                //附属物料的出库个数=(主物料出库个数)*(附属物料个数)
                                string n11 = dgvData.Rows[i].Cells[10].Value.ToString();
                                toMaterialChuKu.rgGoodNum = decimal.Parse(n11);
                                
                                //更新物料附件的当前数量
                                string goodTiaoMa = toMaterialChuKu.rgGoodCode;
                                TGoodsManage.SetGoodCurrentNum(goodTiaoMa, toMaterialChuKu.rgGoodNum);

                              
                                //设置仓库物料，添加
                                TBaseGoodNum.SetGoodNum(load.rBaseNo, goodTiaoMa, toMaterialChuKu.rgGoodNum, this._project.ProjectCode);
                                //添加日志
                                TLogHelper.LogDanJuGood(_user.username, this.Name, _project.ProjectCode, load.rBaseNo, lblCode.Text,
                                goodTiaoMa, toMaterialChuKu.rgGoodNum, TConst.LogActionNameInsert, _project.isStartLog);

                                toMaterialChuKu.Add();
                            }
                            #endregion

                            TDBTransation.CommitTransation();

                            // There is no finally here, so the loading screen is closed explicitly
                            // on success and again inside the catch on failure.
                            TLoadingHelper.CloseForm();
                            #endregion
                        }
                        catch (Exception ex)
                        {
                            TDBTransation.RollBackTransation();
                            TLoadingHelper.CloseForm();
                            TMsgBox.showError(ex.Message);
                            TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = lblCode.Text + ex.Message };
                            tl.ErrorLog();
                            e.Cancel = true;
                        }
                    }
                    else if (dr1 == DialogResult.No)
                    {
                        // Declining to save discards any attachment files filed under the unsaved
                        // code before the form closes.
                        TAttachFileManage.DeleteByCode(lblCode.Text);
                        e.Cancel = false;
                    }
                    else
                    {

                        e.Cancel = true;
                        return;
                    }
                }
                // After a successful Yes the grid still holds its rows, so nothing is deleted
                // here; with an empty grid, any attachments filed under the unused code are
                // removed.
                if (dgvData.Rows.Count <= 0)
                {
                    TAttachFileManage.DeleteByCode(lblCode.Text);
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tl.ErrorLog();
                // Any exception, including one from the attachment deletion, keeps the form open.
                e.Cancel = true;
            }
        }
        #endregion

        #region  自动调整最小列宽 
        //表格自动调整最小列宽 在导入数据加载事件添加
        private void dgvData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Sizes every column to its content and adds up the widths to choose a layout. If the
            // total is wider than the grid, columns keep their content widths and scroll;
            // otherwise they stretch to fill. For example, eleven columns of 100 pixels (1100 in
            // total) in a 1232-pixel grid use Fill.
            int width = 0;
            for (int i = 0; i < dgvData.Columns.Count; i++)
            {
                dgvData.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgvData.Columns[i].Width;
            }

            // Header wrapping is turned off in both cases, so the header height follows
            // single-line text.
            if (width > this.dgvData.Size.Width)
            {
                dgvData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                return;
            }
            dgvData.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
            dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        }
        #endregion

        private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        #region 此菜单重置出库物料列表
        /// <summary>
        /// Clears the grid and unlocks the quantity, direction, find and reselect controls that
        /// btnFind locked, but only after the user confirms and only when the grid has rows. The
        /// chosen good and warehouse stay as they are.
        /// </summary>
        private void btnReset_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvData.Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("确定要重置出库物料列表吗？") == DialogResult.Yes)
                    {
                        InitGoodView();
                        btnFind.Enabled = true;
                        rbUnLoad.Enabled = true;
                        rbLoad.Enabled = true;
                        btnReselect.Enabled = true;
                        qeNum.Enabled = true;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tl.ErrorLog();
            }
        }
        #endregion

        /// <summary>
        /// Loads the attachment grid for the chosen good and locks the quantity and direction, so
        /// that column 10 keeps matching what will be saved. It needs a non-empty barcode and a
        /// non-zero quantity, and in load mode the main good's stock must cover the quantity.
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                if (tBoxBarcode.Text.Trim() != "")
                {
                    decimal num = qeNum.Value;
                    // Zero is the spinner's minimum, so it is refused here rather than by the
                    // control.
                    if (num == 0)
                    {
                        TMsgBox.showMsg("出库数量不能为0");
                        return;
                    }


                    if (rbLoad.Checked == true)
                    {
                        TGood _g = TGoodsManage.GetGoodData(tBoxBarcode.Text, this._CangKUID[comboBox1.SelectedIndex].ToString());
                        // On a shortfall, either answer to the prompt returns before the grid is
                        // loaded.
                        if (num > _g.gCurrentNum)
                        {
                            TMsgBox.showMsg("该商品当前数量不足\n物料当前可用数量为：");
                            if (TMsgBox.showAskTip("物料当前数量不足是否继续出库操作\n是：继续添加该物料\n否：重新选择") == DialogResult.Yes)
                            {
                                this.txtCountProduct.Text = _g.gCurrentNum.ToString();
                            }
                            return;
                        }
                    }
                    {
                        // This block runs in unload mode and whenever the load-mode check passes,
                        // because it is not tied to the condition above.
                        DataTable dtM = this.GetGoodsAttachDataByGoodCode(tBoxBarcode.Text, this._project.ProjectCode, this._CangKUID[comboBox1.SelectedIndex].ToString());
                        dgvData.DataSource = null;
                        dgvData.DataSource = dtM;

                        //限制出库个数
                        rbLoad.Enabled = false;
                        rbUnLoad.Enabled = false;
                        btnFind.Enabled = false;
                        qeNum.Enabled = false;
                        btnReselect.Enabled = false;
                        // In unload mode, a current count plus a negative amount below zero only
                        // produces a warning. The grid stays bound and the controls stay locked,
                        // and the save path checks the same rule again.
                        if (rbUnLoad.Checked == true)
                        {
                            int rownum = dtM.Rows.Count;
                            bool isOk = true;
                            for (int j = 0; j < rownum; j++)
                            {
                                decimal needNum = decimal.Parse(dtM.Rows[j][9].ToString());

                                decimal chuku = decimal.Parse(dtM.Rows[j][10].ToString());
                                if (needNum + chuku < decimal.Zero)
                                {

                                    isOk = false;
                                    break;
                                }
                            }

                            if (!isOk)
                            {


                                TMsgBox.showMsg("附属物料数量不足\n请先保存物料入库的附属物料信息");
                                return;
                            }
                        }
                    }
                }
                else
                {
                    TMsgBox.showMsg("条形码不能为空\n请选择或输入物料条形码");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// Clears the chosen good's fields and unlocks the warehouse list and the picker after the
        /// user confirms. The grid and the locks set by btnFind are left unchanged.
        /// </summary>
        private void btnReselect_Click(object sender, EventArgs e)
        {
            try
            {
                if (tBoxBarcode.Text.Trim() != "")
                {
                    if (TMsgBox.showAskTip("确定重新选择物料吗？") == DialogResult.Yes)
                    {
                        tBoxBarcode.Text = "";
                        tBoxTiaoma.Text = "";
                        txtName.Text = "";
                        txtType.Text = "";
                        txtClass.Text = "";
                        txtColor.Text = "";
                        txtMeasure.Text = "";
                        txtCountProduct.Text = "";
                        comboBox1.Enabled = true;
                        btnSelectGood.Enabled = true;
                    }
                }
                else
                {
                    TMsgBox.showMsg("条形码不能为空\n请选择或输入物料条形码");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tl.ErrorLog();
            }
        }

        /// <summary>
        /// Opens the attachment viewer for the current document code, typed as TDanJuType.Load, but
        /// only when the program runs in server mode and file storage in the database is supported.
        /// </summary>
        private void btnUp_Click(object sender, EventArgs e)
        {

            try
            {
                if (TConst.IsServer && TConst.isSupportFileDB)
                {
                    frmDanJuAttachView _f = new frmDanJuAttachView
                    {
                        ShowInTaskbar = false
                    };
                    _f.SetProjectInfo(this._project);
                    _f.SetUserInfo(this._user);
                    _f.setInfo(lblCode.Text, TDanJuType.Load);
                    _f.ShowDialog();
                }
                else
                {
                    TMsgBox.showMsg("该项操作需要数据库支持");
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tl.ErrorLog();
            }
        }

        private void btnLoadSize_Click(object sender, EventArgs e)
        {
            // The Tag works as a two-state flag that starts as "20" in the designer: "20" switches
            // the columns to content widths and stores "80", and any other value switches them
            // back to fill and stores "20".
            if (btnLoadSize.Tag.ToString() == "20")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvData);
                btnLoadSize.Tag = "80";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvData);
                btnLoadSize.Tag = "20";
            }
        }

        private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // The row header shows the row's 1-based position, so the row at index 0 is
                // labelled 1.
                e.Row.HeaderCell.Value = string.Format("{0}", (e.Row.Index + 1).ToString());
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                tl.ErrorLog();
            }
        }
    }
}
