/*
 * A modal dialog for entering or editing one goods line of a sales outbound order, including sales
 * returns. The caller sets the user and project, and calls SetInfo with the order header and goods
 * line before showing the form. Load copies those objects into the controls. OK writes the
 * controls back into the same goods object, calls its Add or Update, and closes with
 * DialogResult.OK. The total is recalculated as price times quantity whenever either changes, and
 * it is negated for returns, which also store a negated quantity. Normal lines are compared
 * against stock, and a separate button shows the goods picture decoded from Base64 binary data.
 */
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 手工输入数量的窗口
    /// </summary>
    public class frmWNChukuAddNum : Form
    {
        /// <summary>
        /// Shared configuration instance, handed to TFormUtil.SetFormSetting when the form loads.
        /// </summary>
        private TConfigFile configFile;        //配置信息
        /// <summary>
        /// Order header. Its xTuihuoMark, compared with TConst.TuihuoMark, selects return handling
        /// in Load, in the total calculation and in OK; its xCode and xDate are copied into the
        /// goods line on save.
        /// </summary>
        private TWTOut chuku;       //出库物料明细
        /// <summary>
        /// Goods line from SetInfo. Load reads it, and OK overwrites its fields in place before
        /// calling Add or Update on it.
        /// </summary>
        private TWTOutGood _tg;

        /// <summary>
        /// 新增(true)还是修改(false)
        /// </summary>
        private bool isNew;
        /// <summary>
        /// When false, Load hides the price, total and warning controls; the hidden values are
        /// still calculated and saved.
        /// </summary>
        private bool HasPrice;
        /// <summary>
        /// Stock figure cached on the first OK for a new line, and reset to null by SetInfo. It is
        /// read from _tg.xGoodNum before OK overwrites that field with the entered quantity, so a
        /// retry after a declined prompt still compares against the first figure.
        /// </summary>
        private decimal? newStockNum;

        /// <summary>
        /// Supplies UpdateUser on save; it is an empty TUser until SetUserInfo replaces it.
        /// </summary>
        private TUser manager;
        /// <summary>
        /// Supplies ProjectCode on save and is passed to the picture viewer.
        /// </summary>
        private TProject project;

        #region 构造函数
        /// <summary>
        /// Placeholder user and project objects give the save path non-null objects even if
        /// SetUserInfo or SetProjectInfo is never called.
        /// </summary>
        public frmWNChukuAddNum()
        {
            configFile = TConfigFile.Instance;
            manager = new TUser();
            project = new TProject();
            InitializeComponent();
        }
        #endregion

        public void SetUserInfo(TUser user)
        {
            this.manager = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        /// <summary>
        /// 设置实例
        /// </summary>
        /// <param name="_tr">订单基本信息</param>
        /// <param name="_tg">要出库的货物</param>
        /// <param name="_isNew">是否为新增</param>
        /// <param name="_HasPrice">是否显示价格</param>
        public void SetInfo(TWTOut _tr, TWTOutGood _tg, bool _isNew, bool _HasPrice)
        {
            this.chuku = _tr;
            this._tg = _tg;
            this.isNew = _isNew;
            this.HasPrice = _HasPrice;
            this.newStockNum = null;
        }



        /// <summary>
        /// 加载窗口
        /// </summary>
        private void FrmZMyKuAdd_Load(object sender, EventArgs e)
        {
            // Raising all five up-down limits here overrides the designer maximum of 5000000. Only
            // lrJiaUD gets a negative minimum, because return totals are stored negative.
            try
            {
                TFormUtil.SetFormSetting(this, configFile);
                this.Text = TConst.ProgramName + "销售物料明细管理";
                this.AcceptButton = this.okBtn;
                this.CancelButton = this.cancelBtn;

                kcNumUD.Maximum = 10000000000;
                kcNumUD.Minimum = 0;

                dprice.Minimum = 0;
                dprice.Maximum = 10000000000;
                lrJiaUD.Minimum = -10000000000;
                lrJiaUD.Maximum = 10000000000;
                lrJiaUD.Value = 0;

                JRZlUD.Minimum = 0;
                JRZlUD.Maximum = 10000000000;
                JRZlUD.Value = 0;

                jrTjUD.Minimum = 0;
                jrTjUD.Maximum = 10000000000;
                jrTjUD.Value = 0;

                if (chuku.xTuihuoMark == TConst.TuihuoMark)
                {
                    warnL2.Text = "注：用红色填写";
                    this.Text = TConst.ProgramName + "销售退货物料明细管理";
                    // A new return line starts with "1" in the memo box.
                    if (isNew)
                    {
                        qdNumTxt.Text = "1";
                    }
                }

                htNoTBX.Text = chuku.xCode;
                dateTBX.Text = chuku.xDate;

                wgCodeTBX.Text = _tg.xGoodCode;
                hNoTBX.Text = _tg.GoodHuoHao;
                unitTBX.Text = _tg.GoodDanWei;
                nameTBX.Text = _tg.GoodName;
                typeTBX.Text = _tg.GoodType;
                guigeTBX.Text = _tg.GoodGuiGe;
                ccTBX.Text = _tg.GoodSizeDanWei;
                zlTBX.Text = _tg.GoodWeightDanWei;
                ysTBX.Text = _tg.GoodColor;
                // Setting dprice raises its ValueChanged, which recomputes the total from the
                // current quantity; the branches below then set their own values.
                dprice.Value = _tg.xGoodSellPrice;
                if (!isNew)
                {
                    // In edit mode the memo box is refilled from xGoodMemo, which is where OK
                    // saves it.
                    qdNumTxt.Text = _tg.xGoodMemo;
                    decimal num = _tg.xGoodNum;
                    decimal zj = _tg.xGoodZongJia;
                    if (chuku.xTuihuoMark == TConst.TuihuoMark)
                    {
                        // Returns are stored with a negative quantity, so it is flipped back to
                        // fit kcNumUD's minimum of 0; for example, a stored -5 shows as 5.
                        num = -num;
                    }
                    // This raises kcNumUD_ValueChanged, which recomputes the total; the next line
                    // then replaces it with the stored total, so the saved figure is the one
                    // shown.
                    kcNumUD.Value = num;
                    lrJiaUD.Value = zj;
                    JRZlUD.Value = _tg.xGoodWeight;
                    jrTjUD.Value = _tg.xGoodSize;
                    BatchNo.Text = _tg.BatchNo;
                }
                else
                {
                    // A new line starts with quantity and total at 0, but weight and size are
                    // taken from the goods object.
                    kcNumUD.Value = 0;
                    lrJiaUD.Value = 0;
                    JRZlUD.Value = _tg.xGoodWeight;
                    jrTjUD.Value = _tg.xGoodSize;
                }



                if (!HasPrice)
                {
                    jineLB.Visible = false;
                    lXJeLb.Visible = false;
                    dprice.Visible = false;
                    lrJiaUD.Visible = false;
                    warnL2.Visible = false;
                }
                // Selecting the text means the first keystroke replaces the quantity.
                kcNumUD.Focus();
                kcNumUD.Select(0, kcNumUD.Text.Length);
            }
            catch (Exception ex)
            {
                // The message is shown and logged to TConst.LogFileName with the window title as
                // page name; the form stays open.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        #region 下列值改变事件

        /// <summary>
        /// Keeps total equal to price times quantity, negated for returns. For example, price 2.5
        /// and quantity 4 give 10, or -10 on a return. A result outside lrJiaUD's range makes the
        /// Value setter throw, which is shown as a message.
        /// </summary>
        private void kcNumUD_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                lrJiaUD.Value = dprice.Value * kcNumUD.Value;
                if (TConst.TuihuoMark == chuku.xTuihuoMark)
                {
                    lrJiaUD.Value = 0 - lrJiaUD.Value;
                }


            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算总价时出错!" + ex.Message);
            }
        }
        private void XTSizeUD_ValueChanged(object sender, EventArgs e)
        {


        }
        #endregion

        /// <summary>
        /// Closes without writing anything into _tg.
        /// </summary>
        private void CancelBtn_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Both paths reject a quantity of 0; kcNumUD's minimum already excludes negatives. Returns
        /// skip the stock comparison, while normal lines are compared against stock before saving.
        /// </summary>
        private void okBtn_Click(object sender, EventArgs e)
        {
            try
            {
                if (TConst.TuihuoMark == chuku.xTuihuoMark) //处理退货
                {
                    if (kcNumUD.Value <= 0)
                    {
                        TMsgBox.showMsg(TConst.kcNumIsErr1);
                        this.kcNumUD.Focus();
                    }
                    else
                    {
                        _tg.xCode = chuku.xCode;
                        _tg.xGoodDate = chuku.xDate;
                        _tg.xGoodMemo = TUtil.ReplaceSQLSpecialChar(qdNumTxt.Text.Trim());  //备注(出库时的签单数量)
                        // The entered quantity is saved negated, so entering 5 stores -5.
                        decimal num = 0 - kcNumUD.Value;
                        _tg.xGoodNum = num;  //出库数量 为负数 代表退货出库
                        _tg.xGoodIsOk = TConst.GoodIsNotOk;  //退货时 视为次品
                        //销售物料
                        _tg.xGoodIsXiaoshou = TConst.isWN;
                        _tg.xGoodSellPrice = dprice.Value;
                        _tg.xGoodZongJia = lrJiaUD.Value;
                        _tg.ProjectCode = project.ProjectCode;
                        _tg.xGoodWeight = JRZlUD.Value;
                        _tg.xGoodSize = jrTjUD.Value;
                        // Rate is fixed at 1 on both paths.
                        _tg.Rate = 1;
                        _tg.BatchNo = TUtil.ReplaceSQLSpecialChar(BatchNo.Text.Trim());
                        _tg.UpdateDate = TDate.getNowDateTime();
                        _tg.UpdateUser = manager.username;
                        // For a new line, an existing line with the same order code and goods code
                        // triggers a prompt. Any answer but Yes returns with the form still open
                        // and nothing saved.
                        if (this.isNew)
                        {
                            TWTOutGoodManage tgm = new TWTOutGoodManage();
                            if (tgm.Exists(_tg.xCode, _tg.xGoodCode))
                            {
                                if (TMsgBox.showAskTip(TConst.DataIsExistErr1) != DialogResult.Yes)
                                {
                                    return;
                                }
                            }
                            //添加物料
                            _tg.Add();
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                        else
                        {
                            // Edits go straight to Update without the duplicate check.
                            _tg.Update();
                            this.DialogResult = DialogResult.OK;
                            this.Close();
                        }
                    }
                }
                else  //一般情况
                {
                    if (this.kcNumUD.Value <= 0)
                    {
                        TMsgBox.showMsg(TConst.kcNumIsErr1);
                        this.kcNumUD.Focus();
                    }
                    #region 检验数据有效性
                    else
                    {
                        decimal kcNum;
                        if (isNew)      //入库（检查库存变化）
                        {
                            // Cached once, so repeated OK clicks on the same new line compare
                            // against the value _tg.xGoodNum held before the first click overwrote
                            // it.
                            if (newStockNum == null)
                                newStockNum = _tg.xGoodNum;
                            kcNum = newStockNum.Value;
                        }
                        else            //修改
                        {
                            // Edits compare against the parsed GoodStorageNum text; a non-numeric
                            // value throws, and the catch below reports and logs it without
                            // saving.
                            kcNum = decimal.Parse(_tg.GoodStorageNum);
                        }
                        //处理数据(注意 库存数量不能为负值)
                        _tg.xCode = chuku.xCode;
                        _tg.xGoodDate = chuku.xDate;
                        _tg.xGoodMemo = TUtil.ReplaceSQLSpecialChar(this.qdNumTxt.Text.Trim());
                        _tg.xGoodNum = kcNumUD.Value;  //出库数量
                        _tg.ProjectCode = project.ProjectCode;
                        _tg.xGoodWeight = JRZlUD.Value;
                        _tg.xGoodSize = jrTjUD.Value;
                        // Normal lines are also flagged with TConst.GoodIsNotOk, the same as
                        // returns.
                        _tg.xGoodIsOk = TConst.GoodIsNotOk;
                        //销售物料
                        _tg.xGoodIsXiaoshou = TConst.isWN;
                        _tg.UpdateDate = TDate.getNowDateTime();
                        _tg.UpdateUser = manager.username;
                        _tg.xGoodSellPrice = dprice.Value;
                        _tg.xGoodZongJia = lrJiaUD.Value;
                        _tg.Rate = 1;
                        _tg.BatchNo = TUtil.ReplaceSQLSpecialChar(BatchNo.Text.Trim());
                        //若有充足的库存(输入的出库数小于或等于库存数),则直接添加到出库订单中
                        if ((kcNum - kcNumUD.Value) >= 0)
                        {
                            // Reached when stock minus quantity is not negative. For example,
                            // stock 10 with quantity 10 saves here, while quantity 12 goes to the
                            // confirmation branch below.
                            if (this.isNew)
                            {
                                TWTOutGoodManage tgm = new TWTOutGoodManage();
                                if (tgm.Exists(_tg.xCode, _tg.xGoodCode))
                                {
                                    if (TMsgBox.showAskTip(TConst.DataIsExistErr1) != DialogResult.Yes)
                                    {
                                        return;
                                    }
                                }
                                _tg.Add();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                            else       //修改
                            {
                                _tg.Update();
                                this.DialogResult = DialogResult.OK;
                                this.Close();
                            }
                        }
                        else     //若库存小于要出库的数量，询问是否仍然添加
                        {
                            // When the quantity exceeds stock the user is asked. On any answer but
                            // Yes the form stays open and nothing is saved, though _tg already
                            // holds the entered values.
                            DialogResult isYes = TMsgBox.showAskTip(TConst.kcNumIsErr2);
                            if (isYes == DialogResult.Yes)
                            {
                                if (this.isNew)
                                {
                                    TWTOutGoodManage tgm = new TWTOutGoodManage();
                                    if (tgm.Exists(_tg.xCode, _tg.xGoodCode))
                                    {
                                        if (TMsgBox.showAskTip(TConst.DataIsExistErr1) != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    _tg.Add();
                                    this.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                                else       //修改
                                {
                                    _tg.Update();
                                    this.DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                            }
                        }
                    }
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Any failure from validation, parsing, Add or Update is shown and logged the same
                // way as in Load.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Selecting on entry lets typing replace the whole quantity.
        /// </summary>
        private void kcNumUD_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.kcNumUD);
        }

        /// <summary>
        /// Wired to dprice's ValueChanged; it applies the same price-times-quantity rule and return
        /// negation as kcNumUD_ValueChanged.
        /// </summary>
        private void maskedTextBox1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                lrJiaUD.Value = dprice.Value * kcNumUD.Value;
                if (TConst.TuihuoMark == chuku.xTuihuoMark)
                {
                    lrJiaUD.Value = 0 - lrJiaUD.Value;
                }


            }
            catch (Exception ex)
            {
                TMsgBox.showError("计算总价时出错!" + ex.Message);
            }
        }

        /// <summary>
        /// Selects the price text on entry.
        /// </summary>
        private void maskedTextBox1_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(dprice);
        }

        /// <summary>
        /// Selects the weight text on entry.
        /// </summary>
        private void JRZlUD_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(JRZlUD);
        }

        /// <summary>
        /// Selects the volume text on entry.
        /// </summary>
        private void jrTjUD_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(jrTjUD);
        }

        /// <summary>
        /// Shows the goods picture in a modal viewer. The loading screen is closed before the
        /// viewer opens, and the finally block closes it on every path.
        /// </summary>
        private void kucunBtn_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                // An empty string means no picture, and nothing opens.
                string code = TGoodPic.getPic(_tg.xGoodCode);
                if (code != "")
                {
                    System.IO.MemoryStream mstream = new System.IO.MemoryStream(Convert.FromBase64String(code));
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormatter =
                          new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // The binder is attached before Deserialize, so every type named in the stream
                    // must pass ImageOnlyBinder.
                    binFormatter.Binder = new ImageOnlyBinder();
                    System.Drawing.Image img = (System.Drawing.Image)binFormatter.Deserialize(mstream);
                    frmGoodDPicView picView = new frmGoodDPicView();
                    picView.ShowInTaskbar = false;
                    picView.SetPic(img);
                    picView.SetProjectInfo(project);
                    TLoadingHelper.CloseForm();
                    picView.ShowDialog();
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
            }

        }

        /// <summary>
        /// 反序列化图片时只允许图片类型
        /// </summary>
        private sealed class ImageOnlyBinder : System.Runtime.Serialization.SerializationBinder
        {
            /// <summary>
            /// Resolves "typeName, assemblyName" with Type.GetType. A type that does not resolve,
            /// or is not System.Drawing.Image or a subclass, throws SerializationException, which
            /// ends Deserialize and reaches kucunBtn_Click's catch.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !typeof(System.Drawing.Image).IsAssignableFrom(type))
                {
                    throw new System.Runtime.Serialization.SerializationException("不允许的类型: " + typeName);
                }
                return type;
            }
        }

        #region 窗体设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label unitLB;
        private DLenTextBox nameTBX;
        private System.Windows.Forms.Label nameLB;
        private DLenTextBox unitTBX;
        private DLenTextBox typeTBX;
        private System.Windows.Forms.Label typeLB;
        private DLenTextBox wgCodeTBX;
        private System.Windows.Forms.Label wgCodeLB;
        private DLenTextBox dateTBX;
        private System.Windows.Forms.Label dateLB;
        private DLenTextBox htNoTBX;
        private System.Windows.Forms.Label htNoLB;
        private System.Windows.Forms.Label kcNumLB;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button cancelBtn;
        private System.Windows.Forms.Button okBtn;
        private System.Windows.Forms.NumericUpDown kcNumUD;
        private DLenTextBox qdNumTxt;
        private System.Windows.Forms.Label qdNumLB;
        private System.Windows.Forms.Label warnL2;
        private DLenTextBox guigeTBX;
        private System.Windows.Forms.Label guigeLB;
        private System.Windows.Forms.NumericUpDown lrJiaUD;
        private System.Windows.Forms.Label jineLB;
        private System.Windows.Forms.NumericUpDown dprice;
        private System.Windows.Forms.Label lXJeLb;
        private DLenTextBox ysTBX;
        private System.Windows.Forms.Label ysLB;
        private DLenTextBox ccTBX;
        private System.Windows.Forms.Label ccUnitLB;
        private DLenTextBox zlTBX;
        private System.Windows.Forms.Label zlUnitLB;
        private System.Windows.Forms.NumericUpDown jrTjUD;
        private System.Windows.Forms.Label tjLB;
        private System.Windows.Forms.NumericUpDown JRZlUD;
        private System.Windows.Forms.Label zlLB;
        private DLenTextBox hNoTBX;
        private System.Windows.Forms.Label hNoLB;
        private System.Windows.Forms.Button kucunBtn;
        private DLenTextBox BatchNo;
        private System.Windows.Forms.Label batchNoLB;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Wires the ValueChanged events of kcNumUD and dprice to the total recalculation, plus the
        /// Enter, Click and Load handlers. lrJiaUD is read-only with Increment 0, so the total
        /// changes only through code; Load later raises the 5000000 maxima set here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNChukuAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.BatchNo = new DLenTextBox();
            this.batchNoLB = new System.Windows.Forms.Label();
            this.hNoTBX = new DLenTextBox();
            this.hNoLB = new System.Windows.Forms.Label();
            this.ccTBX = new DLenTextBox();
            this.ccUnitLB = new System.Windows.Forms.Label();
            this.zlTBX = new DLenTextBox();
            this.zlUnitLB = new System.Windows.Forms.Label();
            this.jrTjUD = new System.Windows.Forms.NumericUpDown();
            this.tjLB = new System.Windows.Forms.Label();
            this.JRZlUD = new System.Windows.Forms.NumericUpDown();
            this.zlLB = new System.Windows.Forms.Label();
            this.ysTBX = new DLenTextBox();
            this.ysLB = new System.Windows.Forms.Label();
            this.lrJiaUD = new System.Windows.Forms.NumericUpDown();
            this.jineLB = new System.Windows.Forms.Label();
            this.dprice = new System.Windows.Forms.NumericUpDown();
            this.lXJeLb = new System.Windows.Forms.Label();
            this.guigeTBX = new DLenTextBox();
            this.guigeLB = new System.Windows.Forms.Label();
            this.qdNumTxt = new DLenTextBox();
            this.qdNumLB = new System.Windows.Forms.Label();
            this.kcNumUD = new System.Windows.Forms.NumericUpDown();
            this.unitTBX = new DLenTextBox();
            this.kcNumLB = new System.Windows.Forms.Label();
            this.unitLB = new System.Windows.Forms.Label();
            this.nameTBX = new DLenTextBox();
            this.nameLB = new System.Windows.Forms.Label();
            this.typeTBX = new DLenTextBox();
            this.typeLB = new System.Windows.Forms.Label();
            this.wgCodeTBX = new DLenTextBox();
            this.wgCodeLB = new System.Windows.Forms.Label();
            this.dateTBX = new DLenTextBox();
            this.dateLB = new System.Windows.Forms.Label();
            this.htNoTBX = new DLenTextBox();
            this.htNoLB = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.kucunBtn = new System.Windows.Forms.Button();
            this.warnL2 = new System.Windows.Forms.Label();
            this.cancelBtn = new System.Windows.Forms.Button();
            this.okBtn = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jrTjUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.JRZlUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrJiaUD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dprice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcNumUD)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.BatchNo);
            this.groupBox1.Controls.Add(this.batchNoLB);
            this.groupBox1.Controls.Add(this.hNoTBX);
            this.groupBox1.Controls.Add(this.hNoLB);
            this.groupBox1.Controls.Add(this.ccTBX);
            this.groupBox1.Controls.Add(this.ccUnitLB);
            this.groupBox1.Controls.Add(this.zlTBX);
            this.groupBox1.Controls.Add(this.zlUnitLB);
            this.groupBox1.Controls.Add(this.jrTjUD);
            this.groupBox1.Controls.Add(this.tjLB);
            this.groupBox1.Controls.Add(this.JRZlUD);
            this.groupBox1.Controls.Add(this.zlLB);
            this.groupBox1.Controls.Add(this.ysTBX);
            this.groupBox1.Controls.Add(this.ysLB);
            this.groupBox1.Controls.Add(this.lrJiaUD);
            this.groupBox1.Controls.Add(this.jineLB);
            this.groupBox1.Controls.Add(this.dprice);
            this.groupBox1.Controls.Add(this.lXJeLb);
            this.groupBox1.Controls.Add(this.guigeTBX);
            this.groupBox1.Controls.Add(this.guigeLB);
            this.groupBox1.Controls.Add(this.qdNumTxt);
            this.groupBox1.Controls.Add(this.qdNumLB);
            this.groupBox1.Controls.Add(this.kcNumUD);
            this.groupBox1.Controls.Add(this.unitTBX);
            this.groupBox1.Controls.Add(this.kcNumLB);
            this.groupBox1.Controls.Add(this.unitLB);
            this.groupBox1.Controls.Add(this.nameTBX);
            this.groupBox1.Controls.Add(this.nameLB);
            this.groupBox1.Controls.Add(this.typeTBX);
            this.groupBox1.Controls.Add(this.typeLB);
            this.groupBox1.Controls.Add(this.wgCodeTBX);
            this.groupBox1.Controls.Add(this.wgCodeLB);
            this.groupBox1.Controls.Add(this.dateTBX);
            this.groupBox1.Controls.Add(this.dateLB);
            this.groupBox1.Controls.Add(this.htNoTBX);
            this.groupBox1.Controls.Add(this.htNoLB);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(597, 240);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "物料信息";
            // 
            // BatchNo
            // 
            this.BatchNo.Location = new System.Drawing.Point(70, 182);
            this.BatchNo.MaxLength = 64;
            this.BatchNo.Name = "BatchNo";
            this.BatchNo.Size = new System.Drawing.Size(214, 21);
            this.BatchNo.TabIndex = 5;
            // 
            // batchNoLB
            // 
            this.batchNoLB.AutoSize = true;
            this.batchNoLB.Location = new System.Drawing.Point(7, 188);
            this.batchNoLB.Name = "batchNoLB";
            this.batchNoLB.Size = new System.Drawing.Size(65, 12);
            this.batchNoLB.TabIndex = 57;
            this.batchNoLB.Text = "批次号:";
            // 
            // hNoTBX
            // 
            this.hNoTBX.BackColor = System.Drawing.Color.White;
            this.hNoTBX.Location = new System.Drawing.Point(70, 51);
            this.hNoTBX.Name = "hNoTBX";
            this.hNoTBX.ReadOnly = true;
            this.hNoTBX.Size = new System.Drawing.Size(120, 21);
            this.hNoTBX.TabIndex = 36;
            this.hNoTBX.TabStop = false;
            // 
            // hNoLB
            // 
            this.hNoLB.AutoSize = true;
            this.hNoLB.Location = new System.Drawing.Point(8, 57);
            this.hNoLB.Name = "hNoLB";
            this.hNoLB.Size = new System.Drawing.Size(65, 12);
            this.hNoLB.TabIndex = 37;
            this.hNoLB.Text = "货号:";
            // 
            // ccTBX
            // 
            this.ccTBX.BackColor = System.Drawing.Color.White;
            this.ccTBX.Location = new System.Drawing.Point(520, 149);
            this.ccTBX.Name = "ccTBX";
            this.ccTBX.ReadOnly = true;
            this.ccTBX.Size = new System.Drawing.Size(71, 21);
            this.ccTBX.TabIndex = 35;
            this.ccTBX.TabStop = false;
            // 
            // ccUnitLB
            // 
            this.ccUnitLB.AutoSize = true;
            this.ccUnitLB.Location = new System.Drawing.Point(485, 155);
            this.ccUnitLB.Name = "ccUnitLB";
            this.ccUnitLB.Size = new System.Drawing.Size(41, 12);
            this.ccUnitLB.TabIndex = 34;
            this.ccUnitLB.Text = "单位:";
            // 
            // zlTBX
            // 
            this.zlTBX.BackColor = System.Drawing.Color.White;
            this.zlTBX.Location = new System.Drawing.Point(204, 149);
            this.zlTBX.Name = "zlTBX";
            this.zlTBX.ReadOnly = true;
            this.zlTBX.Size = new System.Drawing.Size(81, 21);
            this.zlTBX.TabIndex = 33;
            this.zlTBX.TabStop = false;
            // 
            // zlUnitLB
            // 
            this.zlUnitLB.AutoSize = true;
            this.zlUnitLB.Location = new System.Drawing.Point(169, 155);
            this.zlUnitLB.Name = "zlUnitLB";
            this.zlUnitLB.Size = new System.Drawing.Size(41, 12);
            this.zlUnitLB.TabIndex = 32;
            this.zlUnitLB.Text = "单位:";
            // 
            // jrTjUD
            // 
            this.jrTjUD.DecimalPlaces = 3;
            this.jrTjUD.Location = new System.Drawing.Point(359, 149);
            this.jrTjUD.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.jrTjUD.Name = "jrTjUD";
            this.jrTjUD.Size = new System.Drawing.Size(120, 21);
            this.jrTjUD.TabIndex = 4;
            this.jrTjUD.Enter += new System.EventHandler(this.jrTjUD_Enter);
            // 
            // tjLB
            // 
            this.tjLB.AutoSize = true;
            this.tjLB.Location = new System.Drawing.Point(291, 156);
            this.tjLB.Name = "tjLB";
            this.tjLB.Size = new System.Drawing.Size(65, 12);
            this.tjLB.TabIndex = 31;
            this.tjLB.Text = "体积:";
            // 
            // JRZlUD
            // 
            this.JRZlUD.DecimalPlaces = 3;
            this.JRZlUD.Location = new System.Drawing.Point(70, 150);
            this.JRZlUD.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.JRZlUD.Name = "JRZlUD";
            this.JRZlUD.Size = new System.Drawing.Size(95, 21);
            this.JRZlUD.TabIndex = 3;
            this.JRZlUD.Enter += new System.EventHandler(this.JRZlUD_Enter);
            // 
            // zlLB
            // 
            this.zlLB.AutoSize = true;
            this.zlLB.Location = new System.Drawing.Point(8, 156);
            this.zlLB.Name = "zlLB";
            this.zlLB.Size = new System.Drawing.Size(65, 12);
            this.zlLB.TabIndex = 30;
            this.zlLB.Text = "重量:";
            // 
            // ysTBX
            // 
            this.ysTBX.BackColor = System.Drawing.Color.White;
            this.ysTBX.Location = new System.Drawing.Point(444, 85);
            this.ysTBX.Name = "ysTBX";
            this.ysTBX.ReadOnly = true;
            this.ysTBX.Size = new System.Drawing.Size(147, 21);
            this.ysTBX.TabIndex = 27;
            this.ysTBX.TabStop = false;
            // 
            // ysLB
            // 
            this.ysLB.AutoSize = true;
            this.ysLB.Location = new System.Drawing.Point(387, 91);
            this.ysLB.Name = "ysLB";
            this.ysLB.Size = new System.Drawing.Size(65, 12);
            this.ysLB.TabIndex = 26;
            this.ysLB.Text = "颜色:";
            // 
            // lrJiaUD
            // 
            this.lrJiaUD.BackColor = System.Drawing.Color.White;
            this.lrJiaUD.DecimalPlaces = 3;
            this.lrJiaUD.Increment = 0;
            this.lrJiaUD.Location = new System.Drawing.Point(359, 183);
            this.lrJiaUD.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.lrJiaUD.Name = "lrJiaUD";
            this.lrJiaUD.ReadOnly = true;
            this.lrJiaUD.Size = new System.Drawing.Size(232, 21);
            this.lrJiaUD.TabIndex = 5;
            // 
            // jineLB
            // 
            this.jineLB.AutoSize = true;
            this.jineLB.Location = new System.Drawing.Point(291, 189);
            this.jineLB.Name = "jineLB";
            this.jineLB.Size = new System.Drawing.Size(65, 12);
            this.jineLB.TabIndex = 25;
            this.jineLB.Text = "金额:";
            // 
            // dprice
            // 
            this.dprice.DecimalPlaces = 3;
            this.dprice.Location = new System.Drawing.Point(359, 118);
            this.dprice.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.dprice.Name = "dprice";
            this.dprice.Size = new System.Drawing.Size(232, 21);
            this.dprice.TabIndex = 2;
            this.dprice.ValueChanged += new System.EventHandler(this.maskedTextBox1_ValueChanged);
            this.dprice.Enter += new System.EventHandler(this.maskedTextBox1_Enter);
            // 
            // lXJeLb
            // 
            this.lXJeLb.AutoSize = true;
            this.lXJeLb.Location = new System.Drawing.Point(291, 124);
            this.lXJeLb.Name = "lXJeLb";
            this.lXJeLb.Size = new System.Drawing.Size(65, 12);
            this.lXJeLb.TabIndex = 23;
            this.lXJeLb.Text = "单价:";
            // 
            // guigeTBX
            // 
            this.guigeTBX.BackColor = System.Drawing.Color.White;
            this.guigeTBX.Location = new System.Drawing.Point(254, 85);
            this.guigeTBX.Name = "guigeTBX";
            this.guigeTBX.ReadOnly = true;
            this.guigeTBX.Size = new System.Drawing.Size(131, 21);
            this.guigeTBX.TabIndex = 21;
            this.guigeTBX.TabStop = false;
            // 
            // guigeLB
            // 
            this.guigeLB.AutoSize = true;
            this.guigeLB.Location = new System.Drawing.Point(192, 91);
            this.guigeLB.Name = "guigeLB";
            this.guigeLB.Size = new System.Drawing.Size(65, 12);
            this.guigeLB.TabIndex = 20;
            this.guigeLB.Text = "规格:";
            // 
            // qdNumTxt
            // 
            this.qdNumTxt.Location = new System.Drawing.Point(70, 214);
            this.qdNumTxt.MaxLength = 128;
            this.qdNumTxt.Name = "qdNumTxt";
            this.qdNumTxt.Size = new System.Drawing.Size(521, 21);
            this.qdNumTxt.TabIndex = 6;
            // 
            // qdNumLB
            // 
            this.qdNumLB.AutoSize = true;
            this.qdNumLB.Location = new System.Drawing.Point(9, 220);
            this.qdNumLB.Name = "qdNumLB";
            this.qdNumLB.Size = new System.Drawing.Size(65, 12);
            this.qdNumLB.TabIndex = 19;
            this.qdNumLB.Text = "签单数量:";
            // 
            // kcNumUD
            // 
            this.kcNumUD.DecimalPlaces = 3;
            this.kcNumUD.Location = new System.Drawing.Point(70, 118);
            this.kcNumUD.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.kcNumUD.Name = "kcNumUD";
            this.kcNumUD.Size = new System.Drawing.Size(214, 21);
            this.kcNumUD.TabIndex = 1;
            this.kcNumUD.ValueChanged += new System.EventHandler(this.kcNumUD_ValueChanged);
            this.kcNumUD.Enter += new System.EventHandler(this.kcNumUD_Enter);
            // 
            // unitTBX
            // 
            this.unitTBX.BackColor = System.Drawing.Color.White;
            this.unitTBX.Location = new System.Drawing.Point(444, 51);
            this.unitTBX.Name = "unitTBX";
            this.unitTBX.ReadOnly = true;
            this.unitTBX.Size = new System.Drawing.Size(147, 21);
            this.unitTBX.TabIndex = 12;
            this.unitTBX.TabStop = false;
            // 
            // kcNumLB
            // 
            this.kcNumLB.AutoSize = true;
            this.kcNumLB.Location = new System.Drawing.Point(8, 124);
            this.kcNumLB.Name = "kcNumLB";
            this.kcNumLB.Size = new System.Drawing.Size(65, 12);
            this.kcNumLB.TabIndex = 14;
            this.kcNumLB.Text = "出库数量:";
            // 
            // unitLB
            // 
            this.unitLB.AutoSize = true;
            this.unitLB.Location = new System.Drawing.Point(387, 57);
            this.unitLB.Name = "unitLB";
            this.unitLB.Size = new System.Drawing.Size(65, 12);
            this.unitLB.TabIndex = 11;
            this.unitLB.Text = "计量单位:";
            // 
            // nameTBX
            // 
            this.nameTBX.BackColor = System.Drawing.Color.White;
            this.nameTBX.Location = new System.Drawing.Point(254, 51);
            this.nameTBX.Name = "nameTBX";
            this.nameTBX.ReadOnly = true;
            this.nameTBX.Size = new System.Drawing.Size(131, 21);
            this.nameTBX.TabIndex = 10;
            this.nameTBX.TabStop = false;
            // 
            // nameLB
            // 
            this.nameLB.AutoSize = true;
            this.nameLB.Location = new System.Drawing.Point(192, 57);
            this.nameLB.Name = "nameLB";
            this.nameLB.Size = new System.Drawing.Size(65, 12);
            this.nameLB.TabIndex = 10;
            this.nameLB.Text = "名称:";
            // 
            // typeTBX
            // 
            this.typeTBX.BackColor = System.Drawing.Color.White;
            this.typeTBX.Location = new System.Drawing.Point(70, 85);
            this.typeTBX.Name = "typeTBX";
            this.typeTBX.ReadOnly = true;
            this.typeTBX.Size = new System.Drawing.Size(120, 21);
            this.typeTBX.TabIndex = 11;
            this.typeTBX.TabStop = false;
            // 
            // typeLB
            // 
            this.typeLB.AutoSize = true;
            this.typeLB.Location = new System.Drawing.Point(8, 91);
            this.typeLB.Name = "typeLB";
            this.typeLB.Size = new System.Drawing.Size(65, 12);
            this.typeLB.TabIndex = 6;
            this.typeLB.Text = "类别:";
            // 
            // wgCodeTBX
            // 
            this.wgCodeTBX.BackColor = System.Drawing.Color.White;
            this.wgCodeTBX.Location = new System.Drawing.Point(444, 19);
            this.wgCodeTBX.Name = "wgCodeTBX";
            this.wgCodeTBX.ReadOnly = true;
            this.wgCodeTBX.Size = new System.Drawing.Size(147, 21);
            this.wgCodeTBX.TabIndex = 9;
            this.wgCodeTBX.TabStop = false;
            // 
            // wgCodeLB
            // 
            this.wgCodeLB.AutoSize = true;
            this.wgCodeLB.Location = new System.Drawing.Point(386, 25);
            this.wgCodeLB.Name = "wgCodeLB";
            this.wgCodeLB.Size = new System.Drawing.Size(65, 12);
            this.wgCodeLB.TabIndex = 4;
            this.wgCodeLB.Text = "物料编码:";
            // 
            // dateTBX
            // 
            this.dateTBX.BackColor = System.Drawing.Color.White;
            this.dateTBX.Location = new System.Drawing.Point(253, 19);
            this.dateTBX.Name = "dateTBX";
            this.dateTBX.ReadOnly = true;
            this.dateTBX.Size = new System.Drawing.Size(132, 21);
            this.dateTBX.TabIndex = 8;
            this.dateTBX.TabStop = false;
            // 
            // dateLB
            // 
            this.dateLB.AutoSize = true;
            this.dateLB.Location = new System.Drawing.Point(192, 25);
            this.dateLB.Name = "dateLB";
            this.dateLB.Size = new System.Drawing.Size(65, 12);
            this.dateLB.TabIndex = 2;
            this.dateLB.Text = "出库日期:";
            // 
            // htNoTBX
            // 
            this.htNoTBX.BackColor = System.Drawing.Color.White;
            this.htNoTBX.Location = new System.Drawing.Point(70, 19);
            this.htNoTBX.Name = "htNoTBX";
            this.htNoTBX.ReadOnly = true;
            this.htNoTBX.Size = new System.Drawing.Size(120, 21);
            this.htNoTBX.TabIndex = 7;
            this.htNoTBX.TabStop = false;
            // 
            // htNoLB
            // 
            this.htNoLB.AutoSize = true;
            this.htNoLB.Location = new System.Drawing.Point(8, 25);
            this.htNoLB.Name = "htNoLB";
            this.htNoLB.Size = new System.Drawing.Size(65, 12);
            this.htNoLB.TabIndex = 0;
            this.htNoLB.Text = "出库单号:";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.kucunBtn);
            this.groupBox2.Controls.Add(this.warnL2);
            this.groupBox2.Controls.Add(this.cancelBtn);
            this.groupBox2.Controls.Add(this.okBtn);
            this.groupBox2.Location = new System.Drawing.Point(12, 255);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(597, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // kucunBtn
            // 
            this.kucunBtn.BackColor = System.Drawing.SystemColors.Control;
            this.kucunBtn.FlatAppearance.BorderSize = 0;
            this.kucunBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.kucunBtn.Location = new System.Drawing.Point(359, 13);
            this.kucunBtn.Name = "kucunBtn";
            this.kucunBtn.Size = new System.Drawing.Size(75, 23);
            this.kucunBtn.TabIndex = 9;
            this.kucunBtn.Text = "查看图片";
            this.kucunBtn.UseVisualStyleBackColor = false;
            this.kucunBtn.Click += new System.EventHandler(this.kucunBtn_Click);
            // 
            // warnL2
            // 
            this.warnL2.AutoSize = true;
            this.warnL2.ForeColor = System.Drawing.Color.Red;
            this.warnL2.Location = new System.Drawing.Point(7, 18);
            this.warnL2.Name = "warnL2";
            this.warnL2.Size = new System.Drawing.Size(0, 12);
            this.warnL2.TabIndex = 6;
            // 
            // cancelBtn
            // 
            this.cancelBtn.BackColor = System.Drawing.SystemColors.Control;
            this.cancelBtn.FlatAppearance.BorderSize = 0;
            this.cancelBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cancelBtn.Image = JXC.Properties.Resources.cancel;
            this.cancelBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.cancelBtn.Location = new System.Drawing.Point(521, 13);
            this.cancelBtn.Name = "cancelBtn";
            this.cancelBtn.Size = new System.Drawing.Size(70, 23);
            this.cancelBtn.TabIndex = 8;
            this.cancelBtn.Text = "取消";
            this.cancelBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.cancelBtn.UseVisualStyleBackColor = false;
            this.cancelBtn.Click += new System.EventHandler(this.CancelBtn_Click);
            // 
            // okBtn
            // 
            this.okBtn.BackColor = System.Drawing.SystemColors.Control;
            this.okBtn.FlatAppearance.BorderSize = 0;
            this.okBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okBtn.Image = JXC.Properties.Resources.ok;
            this.okBtn.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.okBtn.Location = new System.Drawing.Point(440, 13);
            this.okBtn.Name = "okBtn";
            this.okBtn.Size = new System.Drawing.Size(70, 23);
            this.okBtn.TabIndex = 7;
            this.okBtn.Text = "确定";
            this.okBtn.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.okBtn.UseVisualStyleBackColor = false;
            this.okBtn.Click += new System.EventHandler(this.okBtn_Click);
            // 
            // frmWNChukuAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(621, 305);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWNChukuAddNum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "销售物料明细管理";
            this.Load += new System.EventHandler(this.FrmZMyKuAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.jrTjUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.JRZlUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lrJiaUD)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dprice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.kcNumUD)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
