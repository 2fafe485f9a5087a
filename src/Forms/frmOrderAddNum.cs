/*
 * Lets the user enter or edit one goods line of an order: quantity, unit price, weight, volume, a
 * memo, and whether the item is bought from a supplier or made by a workshop. The caller hands
 * over the order, the goods line and two flags through SetInfo, plus user and project, before
 * showing the form. Load copies the line into the controls. OK validates, writes the control
 * values back into the same TOrderGood object, calls its Add or Update and sets DialogResult.OK.
 * The two ValueChanged handlers keep the total at price times quantity, and child dialogs pick a
 * supplier or show the goods picture.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ZenraTor;

namespace JXC.Forms
{
    public class frmOrderAddNum : Form
    {
        private TConfigFile config;
        /// <summary>
        /// Order header, read only for its code and date; SetInfo must set it before Load runs, or
        /// the dereference in Load throws into the catch there.
        /// </summary>
        private TOrder Or = null;
        /// <summary>
        /// The goods line being edited; btnOK_Click writes the entered values straight into this
        /// object, so the caller sees them after the dialog returns.
        /// </summary>
        private TOrderGood Rg = null;
        /// <summary>
        /// True adds a new line (quantity and total start at zero, duplicates are checked); false
        /// updates the existing one and restores its saved values.
        /// </summary>
        private bool _isNew = false;
        /// <summary>
        /// When false, the price and total boxes and their labels are hidden, but their values are
        /// still saved from whatever Load put in them.
        /// </summary>
        private bool _HasPrice = false;
        private TUser user = null;
        private TProject project = null;
        /// <summary>
        /// Filled by FillBumenComboBox alongside cbBm, so the same position in this list gives the
        /// value saved as OSupplyNo for the selected combo item.
        /// </summary>
        private ArrayList arr_BumenIndex = null;
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Label label3;
        private DLenTextBox txCode;
        private Label label1;
        private Label label8;
        private DLenTextBox txDW;
        private Label label9;
        private DLenTextBox txName;
        private Label label7;
        private DLenTextBox txGuiGe;
        private Label label6;
        private NumericUpDown nupPrice;
        private Label label5;
        private NumericUpDown nupZongJia;
        private Label label4;
        private Label label14;
        private DLenTextBox txGoodCode;
        private DLenTextBox dtDate;
        private Label label18;
        private Label label16;
        private GroupBox groupBox2;
        private Button btGetPic;
        private Label label15;
        private Button btnCalcel;
        private Button btnOK;
        private DLenTextBox txMemo;
        private Label label2;
        private ComboBoxEx cbBm;
        private NumericUpDown nupNum;
        private Label label10;
        private DLenTextBox txVolumeDanWei;
        private DLenTextBox txWeightDanWei;
        private Label label11;
        private DLenTextBox txColor;
        private NumericUpDown nupVolume;
        private Label lbVolume;
        private TextBox tbSid;
        private DLenTextBox tbPeihuoKey;
        private Label label17;
        private DLenTextBox txGoodHuoHao;
        private Label label25;
        private GroupBox groupBox4;
        private Label label12;
        private RadioButton rdNot;
        private RadioButton rdNo;
        private RadioButton rdYes;
        private Button btnSupply;
        private TextBox tbSupName;
        private NumericUpDown nupWeight;
        private Label label20;
        /// <summary>
        /// User and project get empty defaults so that later calls have an object to read even if
        /// SetUserInfo or SetProjectInfo is never called.
        /// </summary>
        public frmOrderAddNum()
        {
            InitializeComponent();
            config = TConfigFile.Instance;
            user = new TUser();
            project = new TProject();
            arr_BumenIndex = new ArrayList();
        }
        /// <summary>
        /// WS_EX_COMPOSITED makes Windows paint the form and all its child controls
        /// double-buffered, which reduces flicker when the many controls redraw.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                const int WS_EX_COMPOSITED = 0x02000000;
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= WS_EX_COMPOSITED;
                return cp;
            }
        }
        /// <summary>
        /// Must be called before the form is shown, because Load reads every field set here.
        /// </summary>
        public void SetInfo(TOrder _tr,TOrderGood _tg, bool _isNew,bool _HasPrice)
        {
            Or = _tr;
            Rg = _tg;
            this._isNew = _isNew;
            this._HasPrice = _HasPrice;
        }
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }
        /// <summary>
        /// Copies the order and goods line into the controls and sets up the purchase or workshop
        /// choice. Everything runs inside one try, so any failure shows the message and writes a
        /// log entry, leaving the form open.
        /// </summary>
        private void frmOrderAddNum_Load(object sender, EventArgs e)
        {
            try
            {
                //设置窗体上次关闭时位置
                TFormUtil.SetFormSetting(this, this.config);
                this.Text = TConst.ProgramName + "——" + "添加/修改出入库记录";
                this.AcceptButton = btnOK;
                this.CancelButton = btnCalcel;
                
                // Only controls are hidden here; the price value still drives the total and is
                // saved on OK.
                if (!_HasPrice) //如果不是主管权限
                {
                    label1.Visible = false;
                    label9.Visible = false;
                    nupZongJia.Visible = false;
                    nupPrice.Visible = false;
                }
               

                // The limits are raised here before any value is assigned, since assigning a value
                // above the designer maximum of 5000000 would throw.
                nupNum.Maximum = 10000000000;
                nupNum.Minimum = 0;

                nupPrice.Maximum = 10000000000;
                nupPrice.Minimum = 0;

                nupZongJia.Maximum = 10000000000;
                nupZongJia.Minimum = -10000000000;

                nupVolume.Minimum = 0;
                nupVolume.Maximum = 10000000000;
                nupVolume.Value = 0;

                nupWeight.Minimum = 0;
                nupWeight.Maximum = 10000000000;
                nupWeight.Value = 0;
               
                // Fills cbBm and arr_BumenIndex together for the current project's code.
                TFormUtil.FillBumenComboBox(cbBm, ref arr_BumenIndex, project.ProjectCode);

                this.txCode.Text = Or.OCode;
                this.dtDate.Text = Or.ODate;
                this.txGoodCode.Text = Rg.OGoodCode;
                txGoodHuoHao.Text = Rg.GoodHuoHao;
                this.txDW.Text = Rg.GoodDanWei;
                txName.Text = Rg.GoodName;
                tbPeihuoKey.Text = Rg.GoodType;
                this.txGuiGe.Text = Rg.GoodGuiGe;
                txVolumeDanWei.Text = Rg.GoodSizeDanWei;
                txWeightDanWei.Text = Rg.GoodWeightDanWei;
                txColor.Text = Rg.GoodColor;
                // Setting the price fires nupPrice_ValueChanged, so the total is recomputed from
                // the current quantity at this point.
                nupPrice.Value = Rg.OGoodPrice;
                
                // For a line with OIsBOM equal to TConst.Yes, the purchase group is locked and
                // "none" is forced; btnOK_Click then saves an empty supplier and purchase flag.
                if(Rg.OIsBOM == TConst.Yes)
                {
                    groupBox4.Enabled = false;
                    rdNo.Checked = true;
                    tbSupName.Text = "";
                    tbSid.Text = "";
                }
                else
                {
                    groupBox4.Enabled = true;
                    
                    rdNo.Checked = true;
                }

                decimal num = 0;
                if (!_isNew)
                {
                    this.txMemo.Text = Rg.OGoodMemo;
                    num = Rg.OGoodNum;
                    nupNum.Value = num;

                    // The stored total is assigned after the quantity, so it overrides the price
                    // times quantity just computed by nupNum_ValueChanged.
                    nupZongJia.Value = Rg.OGoodZongJia;
                    nupWeight.Value = Rg.OGoodWeight;
                    nupVolume.Value = Rg.OGoodSize;
                    // OSupplyNo holds a supplier number when the line is purchased and a workshop
                    // code when it is not; the name shown is looked up accordingly.
                    if (Rg.OIsCaigou == TConst.IsCaigou)
                    {
                        tbSid.Text = Rg.OSupplyNo;
                        TSupplyManage sm = new TSupplyManage();
                        tbSupName.Text = sm.GetOneSupplierName(Rg.OSupplyNo);
                        rdYes.Checked = true;
                    }
                    else if (Rg.OIsCaigou == TConst.NotCaigou)
                    {
                        tbSid.Text = Rg.OSupplyNo;
                        TBumenManage bm = new TBumenManage();
                        cbBm.Text = bm.GetBumenName(Rg.OSupplyNo);
                        rdNot.Checked = true;
                    }
                    else
                    {
                        rdNo.Checked = true;
                    }
                }
                else
                {
                    // A new line starts with zero quantity and total but inherits the goods'
                    // default weight and volume.
                    nupNum.Value = 0;
                    nupZongJia.Value = 0;
                    nupWeight.Value = Rg.OGoodWeight;
                    nupVolume.Value = Rg.OGoodSize;
                }
                // Focus goes to the quantity and its text is selected, so typing replaces it.
                nupNum.Focus();
                NumericUpDown nup = nupNum;
                nup.Select(0, nup.Text.Length);
            }
            catch (Exception err)
            {
                // Any failure while loading is shown and logged with the form title as the page
                // name.
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        private void nupNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // For example, price 2.5 and quantity 4 give 10. If the product is beyond the
                // total's range, such as 200000 times 100000, the assignment throws and the catch
                // reports it.
                nupZongJia.Value = nupPrice.Value * nupNum.Value;
            }
            catch (Exception err)
            {
                TMsgBox.showError("计算总价格错误：" + err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = this.txCode.Text + err.Message;
                log.ErrorLog();
            }
        }

        private void nupPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                nupZongJia.Value = nupPrice.Value * nupNum.Value;
            }
            catch (Exception err)
            {
                TMsgBox.showError("计算总价格错误：" + err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = this.txCode.Text + err.Message;
                log.ErrorLog();
            }
        }

        private void btnCalcel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The quantity minimum is 0, so this rejects the only non-positive value the box
                // allows.
                if(nupNum.Value == 0)
                {
                    TMsgBox.showMsg("订单数量不能为0！");
                    return;
                }
                // For non-BOM lines, the checked radio button decides what goes into OSupplyNo and
                // OIsCaigou; each check is separate, so with none checked both fields keep their
                // loaded values.
                if (Rg.OIsBOM != TConst.Yes)
                {
                    if (rdYes.Checked)
                    {
                        if(tbSid.Text == "")
                        {
                            TMsgBox.showMsg("此产品需要采购，但选择的供应商为空！可先添加供应商，然后再次选择！");
                            return;
                        }
                        Rg.OSupplyNo = tbSid.Text;
                        Rg.OIsCaigou = TConst.IsCaigou;
                    }

                    if (rdNot.Checked)
                    {
                        if (cbBm.Items.Count <= 0)
                        {
                            TMsgBox.showMsg("此产品不需要采购，但选择的车间为空！可先添加车间数据，然后再次选择！");
                            return;
                        }
                        // The combo's selected position indexes arr_BumenIndex to get the workshop
                        // code that is stored in place of a supplier number.
                        Rg.OSupplyNo = arr_BumenIndex[cbBm.SelectedIndex].ToString();
                        Rg.OIsCaigou = TConst.NotCaigou;//不是采购 BOM
                    }

                    // "None" clears both the supplier reference and the purchase flag.
                    if (rdNo.Checked)
                    {
                        Rg.OSupplyNo = "";
                        Rg.OIsCaigou = "";
                    }
                }
                else
                {
                    Rg.OSupplyNo = "";
                    Rg.OIsCaigou = "";
                }

                // The trimmed memo goes through TUtil.ReplaceSQLSpecialChar before being stored,
                // and the update time and user are stamped on every save.
                Rg.OGoodMemo = TUtil.ReplaceSQLSpecialChar(txMemo.Text.Trim());
                Rg.OGoodNum = nupNum.Value;
                Rg.OGoodPrice = nupPrice.Value;
                Rg.OGoodZongJia = nupZongJia.Value;
                Rg.OGoodWeight = nupWeight.Value;
                Rg.OGoodSize = nupVolume.Value;
                Rg.OUpdateDate = TDate.getNowDateTime();
                Rg.OUpdateUser = user.username;

                if (_isNew)
                {
                    TOrderGoodManage tordergm = new TOrderGoodManage();
                    // A line with the same order code and goods code already exists; adding it
                    // again needs explicit confirmation, and answering No leaves the dialog open
                    // with nothing saved.
                    if (tordergm.Exists(Rg.OCode,Rg.OGoodCode))
                    {
                        if(TMsgBox.showAskTip("已经存在该记录，重复添加将影响对订单的盘点，建议先修改已经存在的记录。真的要重复添加吗？") == DialogResult.Yes) 
                        {
                            //添加
                            Rg.Add();
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                    else
                    {
                        Rg.Add();
                        this.DialogResult = DialogResult.OK;
                    }
                }
                else
                {
                    //修改
                    Rg.Update();
                    // In edit mode the line is updated without a duplicate check.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        private void nupNum_Enter(object sender, EventArgs e)
        {
            // Each of these Enter handlers selects the whole value on entry so a new number
            // overwrites it.
            TCUtil.SelectAll(nupNum);
        }

        private void nupPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nupPrice);
        }

        private void nupVolume_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nupVolume);
        }

        private void nupWeight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(nupWeight);
        }

        /// <summary>
        /// Callback from frmSupplySelect; the event text must split on TConst.splitMark into at
        /// least two parts, supplier number first and name second.
        /// </summary>
        private void SupplyGetEvent(string eventText)
        {
            List<string> li = TString.Split(eventText, TConst.splitMark);
            tbSupName.Text = li[1].ToString();
            tbSid.Text = li[0].ToString();
            // Choosing a supplier also switches the choice to "purchase".
            rdYes.Checked = true;
        }

        private void btnSupply_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplySelect fs = new frmSupplySelect();
                fs.SetUserInfo(user);
                fs.SetProjectInfo(project);
                fs.ShowInTaskbar = false;
                fs.SetGetStatus(true);
                // The handler is attached before ShowDialog so the selection made inside the child
                // dialog reaches SupplyGetEvent while it is open.
                fs.TransfEvent += new frmSupplySelect.TransfDelegate(SupplyGetEvent);
                fs.ShowDialog();
            }
            catch (Exception err)
            {
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// Wired to cbBm.SelectedIndexChanged, so picking a workshop automatically selects the
        /// non-purchase option.
        /// </summary>
        private void rdNot_CheckedChanged(object sender, EventArgs e)
        {
            rdNot.Checked = true;
        }

        private void btGetPic_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage tg = new TGoodsManage();
                TLoadingHelper.ShowLoadingScreen();
                // An empty string means no picture and nothing is shown; otherwise the text is
                // Base64 of a BinaryFormatter-serialized Image.
                String nbytes = TGoodPic.getPic(Rg.OGoodCode);
                if(nbytes != "")
                {
                    MemoryStream ms = new MemoryStream(Convert.FromBase64String(nbytes));
                    BinaryFormatter formatter = new BinaryFormatter();
                    // The binder limits the types the formatter will bind to Image and its
                    // subclasses, so other type names stop deserialization with an exception.
                    formatter.Binder = new PicImageBinder();

                    System.Drawing.Image img = (System.Drawing.Image)formatter.Deserialize(ms);
                    frmGoodDPicView gdisplay = new frmGoodDPicView();
                    gdisplay.ShowInTaskbar = false;
                    gdisplay.SetPic(img);
                    gdisplay.SetProjectInfo(project);
                    // The loading screen is closed before the modal viewer opens so it does not
                    // stay up behind the picture.
                    TLoadingHelper.CloseForm();
                    gdisplay.ShowDialog();
                }                
            }
            catch (Exception err)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(err.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = err.Message;
                log.ErrorLog();
            }
            finally
            {
                // Also closes the loading screen on the empty-picture path, which never reaches
                // the close calls above.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// BindToType resolves the requested type by name and assembly, then rejects it unless it
        /// resolves and can be assigned to System.Drawing.Image.
        /// </summary>
        private sealed class PicImageBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !typeof(System.Drawing.Image).IsAssignableFrom(type))
                {
                    throw new SerializationException("不支持的图片数据类型：" + typeName);
                }
                return type;
            }
        }

        /// <summary>
        /// Standard designer disposal of the component container before the base form's own
        /// cleanup.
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
        /// Designer-built layout; the numeric ranges set here are replaced in Load, and the event
        /// wiring here connects the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txGoodHuoHao = new JXC.Controls.DLenTextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txGoodCode = new JXC.Controls.DLenTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txColor = new JXC.Controls.DLenTextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txVolumeDanWei = new JXC.Controls.DLenTextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txWeightDanWei = new JXC.Controls.DLenTextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.nupVolume = new System.Windows.Forms.NumericUpDown();
            this.lbVolume = new System.Windows.Forms.Label();
            this.nupWeight = new System.Windows.Forms.NumericUpDown();
            this.label20 = new System.Windows.Forms.Label();
            this.txGuiGe = new JXC.Controls.DLenTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txMemo = new JXC.Controls.DLenTextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.nupNum = new System.Windows.Forms.NumericUpDown();
            this.nupZongJia = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.nupPrice = new System.Windows.Forms.NumericUpDown();
            this.label9 = new System.Windows.Forms.Label();
            this.txDW = new JXC.Controls.DLenTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.txName = new JXC.Controls.DLenTextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.tbPeihuoKey = new JXC.Controls.DLenTextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dtDate = new JXC.Controls.DLenTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txCode = new JXC.Controls.DLenTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btGetPic = new System.Windows.Forms.Button();
            this.label15 = new System.Windows.Forms.Label();
            this.btnCalcel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tbSid = new System.Windows.Forms.TextBox();
            this.cbBm = new ZenraTor.ComboBoxEx();
            this.label12 = new System.Windows.Forms.Label();
            this.rdNo = new System.Windows.Forms.RadioButton();
            this.rdNot = new System.Windows.Forms.RadioButton();
            this.rdYes = new System.Windows.Forms.RadioButton();
            this.btnSupply = new System.Windows.Forms.Button();
            this.tbSupName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPrice)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txGoodHuoHao);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.txGoodCode);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.txColor);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.txVolumeDanWei);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.txWeightDanWei);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.nupVolume);
            this.groupBox1.Controls.Add(this.lbVolume);
            this.groupBox1.Controls.Add(this.nupWeight);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.txGuiGe);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.txMemo);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.nupNum);
            this.groupBox1.Controls.Add(this.nupZongJia);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.nupPrice);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.txDW);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label14);
            this.groupBox1.Controls.Add(this.txName);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.tbPeihuoKey);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.dtDate);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.txCode);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(585, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "单据信息";
            // 
            // txGoodHuoHao
            // 
            this.txGoodHuoHao.BackColor = System.Drawing.Color.White;
            this.txGoodHuoHao.Location = new System.Drawing.Point(71, 52);
            this.txGoodHuoHao.Name = "txGoodHuoHao";
            this.txGoodHuoHao.ReadOnly = true;
            this.txGoodHuoHao.Size = new System.Drawing.Size(139, 21);
            this.txGoodHuoHao.TabIndex = 47;
            this.txGoodHuoHao.TabStop = false;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 58);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 46;
            this.label25.Text = "货      号：";
            // 
            // txGoodCode
            // 
            this.txGoodCode.BackColor = System.Drawing.Color.White;
            this.txGoodCode.Location = new System.Drawing.Point(447, 18);
            this.txGoodCode.Name = "txGoodCode";
            this.txGoodCode.ReadOnly = true;
            this.txGoodCode.Size = new System.Drawing.Size(132, 21);
            this.txGoodCode.TabIndex = 9;
            this.txGoodCode.TabStop = false;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(387, 26);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 4;
            this.label17.Text = "配货类型：";
            // 
            // txColor
            // 
            this.txColor.BackColor = System.Drawing.Color.White;
            this.txColor.Location = new System.Drawing.Point(446, 84);
            this.txColor.Name = "txColor";
            this.txColor.ReadOnly = true;
            this.txColor.Size = new System.Drawing.Size(133, 21);
            this.txColor.TabIndex = 45;
            this.txColor.TabStop = false;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(387, 90);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(65, 12);
            this.label11.TabIndex = 44;
            this.label11.Text = "颜      色：";
            // 
            // txVolumeDanWei
            // 
            this.txVolumeDanWei.BackColor = System.Drawing.Color.White;
            this.txVolumeDanWei.Location = new System.Drawing.Point(475, 152);
            this.txVolumeDanWei.Name = "txVolumeDanWei";
            this.txVolumeDanWei.ReadOnly = true;
            this.txVolumeDanWei.Size = new System.Drawing.Size(104, 21);
            this.txVolumeDanWei.TabIndex = 43;
            this.txVolumeDanWei.TabStop = false;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(440, 158);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 42;
            this.label10.Text = "单 位：";
            // 
            // txWeightDanWei
            // 
            this.txWeightDanWei.BackColor = System.Drawing.Color.White;
            this.txWeightDanWei.Location = new System.Drawing.Point(205, 151);
            this.txWeightDanWei.Name = "txWeightDanWei";
            this.txWeightDanWei.ReadOnly = true;
            this.txWeightDanWei.Size = new System.Drawing.Size(74, 21);
            this.txWeightDanWei.TabIndex = 41;
            this.txWeightDanWei.TabStop = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(170, 157);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(41, 12);
            this.label8.TabIndex = 40;
            this.label8.Text = "单 位：";
            // 
            // nupVolume
            // 
            this.nupVolume.DecimalPlaces = 3;
            this.nupVolume.Location = new System.Drawing.Point(347, 152);
            this.nupVolume.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nupVolume.Name = "nupVolume";
            this.nupVolume.Size = new System.Drawing.Size(87, 21);
            this.nupVolume.TabIndex = 4;
            this.nupVolume.Enter += new System.EventHandler(this.nupVolume_Enter);
            // 
            // lbVolume
            // 
            this.lbVolume.AutoSize = true;
            this.lbVolume.Location = new System.Drawing.Point(285, 158);
            this.lbVolume.Name = "lbVolume";
            this.lbVolume.Size = new System.Drawing.Size(65, 12);
            this.lbVolume.TabIndex = 39;
            this.lbVolume.Text = "体      积：";
            // 
            // nupWeight
            // 
            this.nupWeight.DecimalPlaces = 3;
            this.nupWeight.Location = new System.Drawing.Point(71, 152);
            this.nupWeight.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nupWeight.Name = "nupWeight";
            this.nupWeight.Size = new System.Drawing.Size(95, 21);
            this.nupWeight.TabIndex = 3;
            this.nupWeight.Enter += new System.EventHandler(this.nupWeight_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 158);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 38;
            this.label20.Text = "重      量：";
            // 
            // txGuiGe
            // 
            this.txGuiGe.BackColor = System.Drawing.Color.White;
            this.txGuiGe.Location = new System.Drawing.Point(275, 85);
            this.txGuiGe.Name = "txGuiGe";
            this.txGuiGe.ReadOnly = true;
            this.txGuiGe.Size = new System.Drawing.Size(109, 21);
            this.txGuiGe.TabIndex = 21;
            this.txGuiGe.TabStop = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(214, 91);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 20;
            this.label6.Text = "体      积：";
            // 
            // txMemo
            // 
            this.txMemo.Location = new System.Drawing.Point(70, 184);
            this.txMemo.MaxLength = 128;
            this.txMemo.Name = "txMemo";
            this.txMemo.Size = new System.Drawing.Size(209, 21);
            this.txMemo.TabIndex = 5;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(9, 190);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(65, 12);
            this.label7.TabIndex = 19;
            this.label7.Text = "规格备注：";
            // 
            // nupNum
            // 
            this.nupNum.DecimalPlaces = 3;
            this.nupNum.Location = new System.Drawing.Point(72, 118);
            this.nupNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nupNum.Name = "nupNum";
            this.nupNum.Size = new System.Drawing.Size(207, 21);
            this.nupNum.TabIndex = 1;
            this.nupNum.ValueChanged += new System.EventHandler(this.nupNum_ValueChanged);
            this.nupNum.Enter += new System.EventHandler(this.nupNum_Enter);
            // 
            // nupZongJia
            // 
            this.nupZongJia.BackColor = System.Drawing.Color.White;
            this.nupZongJia.DecimalPlaces = 3;
            this.nupZongJia.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.nupZongJia.Location = new System.Drawing.Point(348, 185);
            this.nupZongJia.Maximum = new decimal(new int[] {
            100000000,
            0,
            0,
            0});
            this.nupZongJia.Minimum = new decimal(new int[] {
            100000000,
            0,
            0,
            -2147483648});
            this.nupZongJia.Name = "nupZongJia";
            this.nupZongJia.ReadOnly = true;
            this.nupZongJia.Size = new System.Drawing.Size(231, 21);
            this.nupZongJia.TabIndex = 5;
            this.nupZongJia.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(285, 190);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 18;
            this.label1.Text = "分      类：";
            // 
            // nupPrice
            // 
            this.nupPrice.DecimalPlaces = 3;
            this.nupPrice.Location = new System.Drawing.Point(348, 118);
            this.nupPrice.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.nupPrice.Name = "nupPrice";
            this.nupPrice.Size = new System.Drawing.Size(231, 21);
            this.nupPrice.TabIndex = 2;
            this.nupPrice.ValueChanged += new System.EventHandler(this.nupPrice_ValueChanged);
            this.nupPrice.Enter += new System.EventHandler(this.nupPrice_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(287, 124);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "名      称：";
            // 
            // txDW
            // 
            this.txDW.BackColor = System.Drawing.Color.White;
            this.txDW.Location = new System.Drawing.Point(446, 52);
            this.txDW.Name = "txDW";
            this.txDW.ReadOnly = true;
            this.txDW.Size = new System.Drawing.Size(133, 21);
            this.txDW.TabIndex = 12;
            this.txDW.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(10, 124);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "数      量：";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(387, 58);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 11;
            this.label14.Text = "";
            // 
            // txName
            // 
            this.txName.BackColor = System.Drawing.Color.White;
            this.txName.Location = new System.Drawing.Point(275, 52);
            this.txName.Name = "txName";
            this.txName.ReadOnly = true;
            this.txName.Size = new System.Drawing.Size(109, 21);
            this.txName.TabIndex = 10;
            this.txName.TabStop = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(214, 58);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 10;
            this.label5.Text = "商      品：";
            // 
            // tbPeihuoKey
            // 
            this.tbPeihuoKey.BackColor = System.Drawing.Color.White;
            this.tbPeihuoKey.Location = new System.Drawing.Point(72, 85);
            this.tbPeihuoKey.Name = "tbPeihuoKey";
            this.tbPeihuoKey.ReadOnly = true;
            this.tbPeihuoKey.Size = new System.Drawing.Size(139, 21);
            this.tbPeihuoKey.TabIndex = 11;
            this.tbPeihuoKey.TabStop = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(10, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "编      码：";
            // 
            // dtDate
            // 
            this.dtDate.BackColor = System.Drawing.Color.White;
            this.dtDate.Location = new System.Drawing.Point(275, 20);
            this.dtDate.Name = "dtDate";
            this.dtDate.ReadOnly = true;
            this.dtDate.Size = new System.Drawing.Size(109, 21);
            this.dtDate.TabIndex = 8;
            this.dtDate.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(214, 26);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 2;
            this.label18.Text = "日      期：";
            // 
            // txCode
            // 
            this.txCode.BackColor = System.Drawing.Color.White;
            this.txCode.Location = new System.Drawing.Point(72, 20);
            this.txCode.Name = "txCode";
            this.txCode.ReadOnly = true;
            this.txCode.Size = new System.Drawing.Size(139, 21);
            this.txCode.TabIndex = 7;
            this.txCode.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 26);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "单      号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btGetPic);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.btnCalcel);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(11, 340);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(586, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btGetPic
            // 
            this.btGetPic.BackColor = System.Drawing.SystemColors.Control;
            this.btGetPic.FlatAppearance.BorderSize = 0;
            this.btGetPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btGetPic.Location = new System.Drawing.Point(353, 13);
            this.btGetPic.Name = "btGetPic";
            this.btGetPic.Size = new System.Drawing.Size(75, 23);
            this.btGetPic.TabIndex = 13;
            this.btGetPic.Text = "商品图片";
            this.btGetPic.UseVisualStyleBackColor = false;
            this.btGetPic.Click += new System.EventHandler(this.btGetPic_Click);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Red;
            this.label15.Location = new System.Drawing.Point(7, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(0, 12);
            this.label15.TabIndex = 6;
            // 
            // btnCalcel
            // 
            this.btnCalcel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCalcel.FlatAppearance.BorderSize = 0;
            this.btnCalcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCalcel.Image = global::JXC.Properties.Resources.cancel;
            this.btnCalcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCalcel.Location = new System.Drawing.Point(510, 13);
            this.btnCalcel.Name = "btnCalcel";
            this.btnCalcel.Size = new System.Drawing.Size(70, 23);
            this.btnCalcel.TabIndex = 12;
            this.btnCalcel.Text = "取 消";
            this.btnCalcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCalcel.UseVisualStyleBackColor = false;
            this.btnCalcel.Click += new System.EventHandler(this.btnCalcel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.ok;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(434, 13);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 11;
            this.btnOK.Text = "确 定";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tbSid);
            this.groupBox4.Controls.Add(this.cbBm);
            this.groupBox4.Controls.Add(this.label12);
            this.groupBox4.Controls.Add(this.rdNo);
            this.groupBox4.Controls.Add(this.rdNot);
            this.groupBox4.Controls.Add(this.rdYes);
            this.groupBox4.Controls.Add(this.btnSupply);
            this.groupBox4.Controls.Add(this.tbSupName);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Location = new System.Drawing.Point(12, 236);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(585, 100);
            this.groupBox4.TabIndex = 73;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "其他信息";
            // 
            // tbSid
            // 
            this.tbSid.Location = new System.Drawing.Point(163, 75);
            this.tbSid.Name = "tbSid";
            this.tbSid.Size = new System.Drawing.Size(85, 21);
            this.tbSid.TabIndex = 4;
            this.tbSid.Visible = false;
            // 
            // cbBm
            // 
            this.cbBm.FormattingEnabled = true;
            this.cbBm.Location = new System.Drawing.Point(163, 49);
            this.cbBm.Name = "cbBm";
            this.cbBm.Size = new System.Drawing.Size(354, 20);
            this.cbBm.TabIndex = 9;
            this.cbBm.SelectedIndexChanged += new System.EventHandler(this.rdNot_CheckedChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(96, 54);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 70;
            this.label12.Text = "车      间：";
            // 
            // rdNo
            // 
            this.rdNo.AutoSize = true;
            this.rdNo.Location = new System.Drawing.Point(15, 78);
            this.rdNo.Name = "rdNo";
            this.rdNo.Size = new System.Drawing.Size(71, 16);
            this.rdNo.TabIndex = 10;
            this.rdNo.TabStop = true;
            this.rdNo.Text = "请选择》";
            this.rdNo.UseVisualStyleBackColor = true;
            // 
            // rdNot
            // 
            this.rdNot.AutoSize = true;
            this.rdNot.Location = new System.Drawing.Point(15, 50);
            this.rdNot.Name = "rdNot";
            this.rdNot.Size = new System.Drawing.Size(71, 16);
            this.rdNot.TabIndex = 8;
            this.rdNot.TabStop = true;
            this.rdNot.Text = "非采购";
            this.rdNot.UseVisualStyleBackColor = true;
            // 
            // rdYes
            // 
            this.rdYes.AutoSize = true;
            this.rdYes.Location = new System.Drawing.Point(15, 20);
            this.rdYes.Name = "rdYes";
            this.rdYes.Size = new System.Drawing.Size(71, 16);
            this.rdYes.TabIndex = 6;
            this.rdYes.TabStop = true;
            this.rdYes.Text = "采购》";
            this.rdYes.UseVisualStyleBackColor = true;
            // 
            // btnSupply
            // 
            this.btnSupply.BackColor = System.Drawing.SystemColors.Control;
            this.btnSupply.FlatAppearance.BorderSize = 0;
            this.btnSupply.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSupply.Image = global::JXC.Properties.Resources.supply;
            this.btnSupply.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnSupply.Location = new System.Drawing.Point(524, 13);
            this.btnSupply.Name = "btnSupply";
            this.btnSupply.Size = new System.Drawing.Size(55, 23);
            this.btnSupply.TabIndex = 7;
            this.btnSupply.Text = "名称";
            this.btnSupply.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnSupply.UseVisualStyleBackColor = false;
            this.btnSupply.Click += new System.EventHandler(this.btnSupply_Click);
            // 
            // tbSupName
            // 
            this.tbSupName.BackColor = System.Drawing.Color.White;
            this.tbSupName.Location = new System.Drawing.Point(163, 14);
            this.tbSupName.Name = "tbSupName";
            this.tbSupName.ReadOnly = true;
            this.tbSupName.Size = new System.Drawing.Size(354, 21);
            this.tbSupName.TabIndex = 69;
            this.tbSupName.TabStop = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(96, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 66;
            this.label2.Text = "供 应 商：";
            // 
            // frmOrderAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(609, 392);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrderAddNum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "出/入库单详细信息";
            this.Load += new System.EventHandler(this.frmOrderAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nupVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nupPrice)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
