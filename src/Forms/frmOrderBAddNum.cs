/*
 * A dialog that edits one goods line of an order: its quantity, price, numTiji, numZhongliang and
 * memo. Then it saves that line. The caller must pass the order header and the line through
 * SetInfo before the form loads, because the Load handler reads both objects without a null check.
 * SetUserInfo and SetProjectInfo are optional. Load fills the read-only detail boxes and the
 * numeric ranges. The two ValueChanged handlers keep the total equal to price times quantity. The
 * OK handler copies the control values back into the same line object and adds or updates it.
 */
using JXC.Controls;
using JXC.Models;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
	//=====================出库单编辑数量=========================
	public class frmOrderBAddNum : Form
	{
		#region //变量定义

		private TConfigFile tc;    //客户端配置文件
        /// <summary>
        /// Order header; only its code and date are shown, in TRK and txtDate.
        /// </summary>
        private TOrderB tob;         //订单的值
	    /// <summary>
	    /// The line being edited. Load reads it, OK writes the edited values into it and persists
	    /// it, and the picture button looks up its goods code.
	    /// </summary>
	    private TOrderGoodB tob2;        //订单表中商品的值
        /// <summary>
        /// True selects Add on save and starts quantity and total at 0; false loads the stored
        /// memo, quantity and total and saves with Update.
        /// </summary>
        private bool lblnIsNew;			//是否新增加
        /// <summary>
        /// False only hides the price and total controls. Their values are still computed and
        /// written back on save.
        /// </summary>
        private bool lblnHasPrice;			//是否查看价格
        private TUser user;              //当前用户 
        private TProject project;        //当前的项目
        private System.Collections.ArrayList listUnits;

        #endregion //变量定义

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblDW;
        private JXC.Controls.DLenTextBox goodNametxt;
        private System.Windows.Forms.Label lblGoodName;
        private JXC.Controls.DLenTextBox dwtxt;
        private JXC.Controls.DLenTextBox typetxt;
        private System.Windows.Forms.Label lblType;
        private JXC.Controls.DLenTextBox goodCodetxt;
        private System.Windows.Forms.Label lblGoodCode;
        private JXC.Controls.DLenTextBox txtDate;
        private System.Windows.Forms.Label lblDate;
        private JXC.Controls.DLenTextBox TRK;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.NumericUpDown numPrice;
        private System.Windows.Forms.Label lblJia;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.NumericUpDown numZongJia;
        private System.Windows.Forms.Label lblZongJia;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.NumericUpDown numNum;
        private JXC.Controls.DLenTextBox memotxt;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Label lblTip;
        private JXC.Controls.DLenTextBox spectxt;
        private System.Windows.Forms.Label lblSpec;
        private JXC.Controls.DLenTextBox guigetxt;
        private System.Windows.Forms.Label lblGuiGeDW;
        private JXC.Controls.DLenTextBox zldwtxt;
        private System.Windows.Forms.Label lblZLDW;
        private System.Windows.Forms.NumericUpDown numTiji;
        private System.Windows.Forms.Label lblTiji;
        private System.Windows.Forms.NumericUpDown numZhongliang;
        private System.Windows.Forms.Label lblZhongliang;
        private JXC.Controls.DLenTextBox colortxt;
        private System.Windows.Forms.Label lblColor;
        private JXC.Controls.DLenTextBox huohaotxt;
        private System.Windows.Forms.Label lblHuoHao;
        private System.Windows.Forms.Button btnCK;

        public frmOrderBAddNum()
        {
            InitializeComponent();
            tc = TConfigFile.Instance;
            // Default user and project objects, so the fields are never null when SetUserInfo or
            // SetProjectInfo is not called.
            user = new TUser();
            project = new TProject();
            listUnits = new ArrayList();
        }

        /// <summary>
        /// Stores the references without copying them. The OK handler changes _tg in place, so the
        /// caller sees the edited values after the dialog closes.
        /// </summary>
        public void SetInfo(TOrderB _tr,TOrderGoodB _tg, Boolean _isNew, Boolean _HasPrice)
        {
            tob = _tr;
            tob2 = _tg;
            lblnIsNew = _isNew;
            lblnHasPrice = _HasPrice;
        }


        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            project = _tp;
        }

        //====================加载后,先把系统的配置加载到窗口上=========================
        private void frmEditTXRK_Load(object sender, EventArgs e)
        {
            try
            {
                //对话框大小与位置的初始化
                TFormUtil.SetFormSetting(this, tc);
                this.Text = TConst.ProgramName + "-库存编辑";
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;

                if (!lblnHasPrice)
                {
                    lblJia.Visible = false;
                    lblZongJia.Visible = false;
                    numPrice.Visible = false;
                    numZongJia.Visible = false;
                }

                // These ranges replace the smaller maximums set in InitializeComponent. They must
                // be set before any Value below is assigned, or stored values above the designer
                // limits would throw.
                numNum.Maximum = 10000000000;
                numNum.Minimum = 0;
                numPrice.Maximum = 10000000000;
                numPrice.Minimum = 0;
                numZongJia.Maximum = 10000000000;
                numZongJia.Minimum = -10000000000;
                numTiji.Minimum = 0;
                numTiji.Maximum = 10000000000;
                numTiji.Value = 0;
                numZhongliang.Minimum = 0;
                numZhongliang.Maximum = 10000000000;
                numZhongliang.Value = 0;

                TRK.Text = tob.OCode;
                txtDate.Text = tob.ODate;
                goodCodetxt.Text = tob2.OGoodCode;
                huohaotxt.Text = tob2.GoodHuoHao;
                dwtxt.Text = tob2.GoodDanWei;
                goodNametxt.Text = tob2.GoodName;  
                typetxt.Text = tob2.GoodType;
                spectxt.Text = tob2.GoodGuiGe;
                guigetxt.Text = tob2.GoodSizeDanWei;
                zldwtxt.Text = tob2.GoodWeightDanWei;
                colortxt.Text = tob2.GoodColor;
                // Assigning the price fires numPrice_ValueChanged. At this point numNum is still
                // at its previous value, so the total is recomputed here and again below.
                numPrice.Value = tob2.OGoodPrice;

                if (!lblnIsNew)
                {
                    memotxt.Text = tob2.OGoodMemo;
                    Decimal d = tob2.OGoodNum;

                    // Setting the quantity fires numNum_ValueChanged, which overwrites the total
                    // with price times quantity. The next line then restores the stored total, so
                    // a saved total that differs from the product is kept. For example, stored
                    // price 2, quantity 5 and total 9 displays 9, not 10.
                    numNum.Value = d;
                    numZongJia.Value = tob2.OGoodZongJia;
                    numZhongliang.Value = tob2.OGoodWeight;
                    numTiji.Value = tob2.OGoodSize;
                    
                }
                else
                {
                 
                    // A new line starts with quantity 0 and total 0, but it keeps any weight and
                    // size already on the line object.
                    numNum.Value = 0;
                    numZongJia.Value = 0;
                    numZhongliang.Value = tob2.OGoodWeight;
                    numTiji.Value = tob2.OGoodSize;
                }
                           
                numNum.Focus();
                
                // UpDownBase.Select highlights the whole number, so the first keystroke replaces
                // it instead of appending.
                UpDownBase tb = numNum;
                tb.Select(0, tb.Text.Length);
                              
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>  
        /// 重新计算总价  
        /// </summary>  
        private void numNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The total follows price × quantity. Price 2.5 and quantity 4 give 10. If the
                // product exceeds the total's maximum of 10000000000 (for example 200000 ×
                // 100000), the Value setter throws ArgumentOutOfRangeException, which is caught
                // here and shown to the user.
                numZongJia.Value = numPrice.Value * numNum.Value;
            }
            catch (Exception ex)
            {
                TMsgBox.showError("请填写正确个数! \n" + ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = TRK.Text + ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Same recomputation as numNum_ValueChanged, run when the price changes.
        /// </summary>
        private void numPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numZongJia.Value = numPrice.Value * numNum.Value;
            }
            catch (Exception ex)
            {
                TMsgBox.showError("请填写正确个数! \n" + ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = TRK.Text + ex.Message }.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //==============================保存存储记录==================================
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                //==============================输入合法性检查=====================
                if (numNum.Value == 0)
                {
                    TMsgBox.showMsg("入库数量不能为0！");
                    return;
                }
               
                //订单货物里面的商品
                tob2.OSupplyNo = "";
                tob2.OIsCaigou = "";
                // The memo is trimmed and passed through TUtil.ReplaceSQLSpecialChar before it is
                // stored.
                tob2.OGoodMemo = TUtil.ReplaceSQLSpecialChar(memotxt.Text.Trim());
                tob2.OGoodNum = numNum.Value;
                tob2.OGoodPrice =numPrice.Value;
                tob2.OGoodZongJia = numZongJia.Value;
                tob2.OGoodWeight = numZhongliang.Value;
                tob2.OGoodSize = numTiji.Value;
                tob2.OUpdateDate = TDate.getNowDateTime();
                tob2.OUpdateUser = user.username;
                

                if (lblnIsNew)
                {
                    TOrderGoodManageB  tobgm = new TOrderGoodManageB();
                    // When this order already holds the same goods code, the user must answer Yes
                    // to add a second line. Any other answer returns with nothing saved and the
                    // dialog still open.
                    Boolean lblnExists = tobgm.Exists(tob2.OCode, tob2.OGoodCode);
                    if (lblnExists)
                    {
                        if (TMsgBox.showAskTip("该产品供应已存在，是否还要添加吗？") != DialogResult.Yes)
                        {
                            return;
                        }
                    }
                    tob2.Add();
                    // Setting DialogResult closes the modal dialog and tells the caller the line
                    // was saved. On an exception it stays unset and the form stays open.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
                else
                {
                    tob2.Update();
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }

            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// All four Enter handlers pass their control to TCUtil.SelectAll when it receives focus.
        /// </summary>
        private void numNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numNum);
        }

        private void numPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numPrice);
        }

        private void numTiji_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numTiji);
        }

        private void numZhongliang_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(numZhongliang);
        }

        //==================参考图片处理=================
        private void btnCK_Click(object sender, EventArgs e)
        {
            try
            {
                TGoodsManage tgm = new TGoodsManage();

                TLoadingHelper.ShowLoadingScreen();
             
                // The picture arrives as a Base64 string. When the string is empty, no viewer
                // opens and only the finally block runs to close the loading screen.
                string str = TGoodPic.getPic(tob2.OGoodCode);                
                if (str != "")
                {                   
                    MemoryStream ms =new MemoryStream( Convert.FromBase64String( str ) );
                    BinaryFormatter bf = new BinaryFormatter();
                    // The binder limits what BinaryFormatter may rebuild: only Bitmap is allowed,
                    // and any other type in the stream throws and lands in the catch block.
                    bf.Binder = new ImageBinder();
                    Image img = (Image)bf.Deserialize(ms);                    

                    frmGoodDPicView f = new frmGoodDPicView();
                    f.ShowInTaskbar = false;
                    f.SetPic(img);
                    f.SetProjectInfo(project);
                    
                    // The loading screen is closed before ShowDialog, because the viewer is modal
                    // and would otherwise sit behind it until it is dismissed.
                    TLoadingHelper.CloseForm();
                    f.ShowDialog();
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

        //只允许还原图片类型
        private sealed class ImageBinder : SerializationBinder
        {
            /// <summary>
            /// Matches only on the full type name and ignores assemblyName. It returns
            /// typeof(Bitmap) for that name and throws SerializationException for every other type.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }
                throw new SerializationException("不允许的类型: " + typeName);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The numeric maximums set here (5000000, and 100000000 for the total)
        /// are replaced by the Load handler. numZongJia is read-only with an increment of 0, so it
        /// changes only through the ValueChanged handlers and Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderBAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.huohaotxt = new JXC.Controls.DLenTextBox();
            this.lblHuoHao = new System.Windows.Forms.Label();
            this.goodCodetxt = new JXC.Controls.DLenTextBox();
            this.lblGoodCode = new System.Windows.Forms.Label();
            this.colortxt = new JXC.Controls.DLenTextBox();
            this.lblColor = new System.Windows.Forms.Label();
            this.guigetxt = new JXC.Controls.DLenTextBox();
            this.lblGuiGeDW = new System.Windows.Forms.Label();
            this.zldwtxt = new JXC.Controls.DLenTextBox();
            this.lblZLDW = new System.Windows.Forms.Label();
            this.numTiji = new System.Windows.Forms.NumericUpDown();
            this.lblTiji = new System.Windows.Forms.Label();
            this.numZhongliang = new System.Windows.Forms.NumericUpDown();
            this.lblZhongliang = new System.Windows.Forms.Label();
            this.spectxt = new JXC.Controls.DLenTextBox();
            this.lblSpec = new System.Windows.Forms.Label();
            this.memotxt = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.numNum = new System.Windows.Forms.NumericUpDown();
            this.numZongJia = new System.Windows.Forms.NumericUpDown();
            this.lblZongJia = new System.Windows.Forms.Label();
            this.numPrice = new System.Windows.Forms.NumericUpDown();
            this.lblJia = new System.Windows.Forms.Label();
            this.dwtxt = new JXC.Controls.DLenTextBox();
            this.lblNum = new System.Windows.Forms.Label();
            this.lblDW = new System.Windows.Forms.Label();
            this.goodNametxt = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.typetxt = new JXC.Controls.DLenTextBox();
            this.lblType = new System.Windows.Forms.Label();
            this.txtDate = new JXC.Controls.DLenTextBox();
            this.lblDate = new System.Windows.Forms.Label();
            this.TRK = new JXC.Controls.DLenTextBox();
            this.lblCode = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnCK = new System.Windows.Forms.Button();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTiji)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZhongliang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.huohaotxt);
            this.groupBox1.Controls.Add(this.lblHuoHao);
            this.groupBox1.Controls.Add(this.goodCodetxt);
            this.groupBox1.Controls.Add(this.lblGoodCode);
            this.groupBox1.Controls.Add(this.colortxt);
            this.groupBox1.Controls.Add(this.lblColor);
            this.groupBox1.Controls.Add(this.guigetxt);
            this.groupBox1.Controls.Add(this.lblGuiGeDW);
            this.groupBox1.Controls.Add(this.zldwtxt);
            this.groupBox1.Controls.Add(this.lblZLDW);
            this.groupBox1.Controls.Add(this.numTiji);
            this.groupBox1.Controls.Add(this.lblTiji);
            this.groupBox1.Controls.Add(this.numZhongliang);
            this.groupBox1.Controls.Add(this.lblZhongliang);
            this.groupBox1.Controls.Add(this.spectxt);
            this.groupBox1.Controls.Add(this.lblSpec);
            this.groupBox1.Controls.Add(this.memotxt);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.numNum);
            this.groupBox1.Controls.Add(this.numZongJia);
            this.groupBox1.Controls.Add(this.lblZongJia);
            this.groupBox1.Controls.Add(this.numPrice);
            this.groupBox1.Controls.Add(this.lblJia);
            this.groupBox1.Controls.Add(this.dwtxt);
            this.groupBox1.Controls.Add(this.lblNum);
            this.groupBox1.Controls.Add(this.lblDW);
            this.groupBox1.Controls.Add(this.goodNametxt);
            this.groupBox1.Controls.Add(this.lblGoodName);
            this.groupBox1.Controls.Add(this.typetxt);
            this.groupBox1.Controls.Add(this.lblType);
            this.groupBox1.Controls.Add(this.txtDate);
            this.groupBox1.Controls.Add(this.lblDate);
            this.groupBox1.Controls.Add(this.TRK);
            this.groupBox1.Controls.Add(this.lblCode);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(585, 218);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "";
            // 
            // huohaotxt
            // 
            this.huohaotxt.BackColor = System.Drawing.Color.White;
            this.huohaotxt.Location = new System.Drawing.Point(71, 52);
            this.huohaotxt.Name = "huohaotxt";
            this.huohaotxt.ReadOnly = true;
            this.huohaotxt.Size = new System.Drawing.Size(139, 21);
            this.huohaotxt.TabIndex = 47;
            this.huohaotxt.TabStop = false;
            // 
            // lblHuoHao
            // 
            this.lblHuoHao.AutoSize = true;
            this.lblHuoHao.Location = new System.Drawing.Point(9, 58);
            this.lblHuoHao.Name = "lblHuoHao";
            this.lblHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblHuoHao.TabIndex = 46;
            this.lblHuoHao.Text = "";
            // 
            // goodCodetxt
            // 
            this.goodCodetxt.BackColor = System.Drawing.Color.White;
            this.goodCodetxt.Location = new System.Drawing.Point(447, 18);
            this.goodCodetxt.Name = "goodCodetxt";
            this.goodCodetxt.ReadOnly = true;
            this.goodCodetxt.Size = new System.Drawing.Size(132, 21);
            this.goodCodetxt.TabIndex = 9;
            this.goodCodetxt.TabStop = false;
            // 
            // lblGoodCode
            // 
            this.lblGoodCode.AutoSize = true;
            this.lblGoodCode.Location = new System.Drawing.Point(387, 26);
            this.lblGoodCode.Name = "lblGoodCode";
            this.lblGoodCode.Size = new System.Drawing.Size(65, 12);
            this.lblGoodCode.TabIndex = 4;
            this.lblGoodCode.Text = "";
            // 
            // colortxt
            // 
            this.colortxt.BackColor = System.Drawing.Color.White;
            this.colortxt.Location = new System.Drawing.Point(446, 84);
            this.colortxt.Name = "colortxt";
            this.colortxt.ReadOnly = true;
            this.colortxt.Size = new System.Drawing.Size(133, 21);
            this.colortxt.TabIndex = 45;
            this.colortxt.TabStop = false;
            // 
            // lblColor
            // 
            this.lblColor.AutoSize = true;
            this.lblColor.Location = new System.Drawing.Point(387, 90);
            this.lblColor.Name = "lblColor";
            this.lblColor.Size = new System.Drawing.Size(65, 12);
            this.lblColor.TabIndex = 44;
            this.lblColor.Text = "";
            // 
            // guigetxt
            // 
            this.guigetxt.BackColor = System.Drawing.Color.White;
            this.guigetxt.Location = new System.Drawing.Point(475, 152);
            this.guigetxt.Name = "guigetxt";
            this.guigetxt.ReadOnly = true;
            this.guigetxt.Size = new System.Drawing.Size(104, 21);
            this.guigetxt.TabIndex = 43;
            this.guigetxt.TabStop = false;
            // 
            // lblGuiGeDW
            // 
            this.lblGuiGeDW.AutoSize = true;
            this.lblGuiGeDW.Location = new System.Drawing.Point(440, 158);
            this.lblGuiGeDW.Name = "lblGuiGeDW";
            this.lblGuiGeDW.Size = new System.Drawing.Size(41, 12);
            this.lblGuiGeDW.TabIndex = 42;
            this.lblGuiGeDW.Text = "";
            // 
            // zldwtxt
            // 
            this.zldwtxt.BackColor = System.Drawing.Color.White;
            this.zldwtxt.Location = new System.Drawing.Point(205, 151);
            this.zldwtxt.Name = "zldwtxt";
            this.zldwtxt.ReadOnly = true;
            this.zldwtxt.Size = new System.Drawing.Size(74, 21);
            this.zldwtxt.TabIndex = 41;
            this.zldwtxt.TabStop = false;
            // 
            // lblZLDW
            // 
            this.lblZLDW.AutoSize = true;
            this.lblZLDW.Location = new System.Drawing.Point(170, 157);
            this.lblZLDW.Name = "lblZLDW";
            this.lblZLDW.Size = new System.Drawing.Size(41, 12);
            this.lblZLDW.TabIndex = 40;
            this.lblZLDW.Text = "";
            // 
            // numTiji
            // 
            this.numTiji.DecimalPlaces = 3;
            this.numTiji.Location = new System.Drawing.Point(347, 152);
            this.numTiji.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numTiji.Name = "numTiji";
            this.numTiji.Size = new System.Drawing.Size(87, 21);
            this.numTiji.TabIndex = 4;
            this.numTiji.Enter += new System.EventHandler(this.numTiji_Enter);
            // 
            // lblTiji
            // 
            this.lblTiji.AutoSize = true;
            this.lblTiji.Location = new System.Drawing.Point(285, 158);
            this.lblTiji.Name = "lblTiji";
            this.lblTiji.Size = new System.Drawing.Size(65, 12);
            this.lblTiji.TabIndex = 39;
            this.lblTiji.Text = "";
            // 
            // numZhongliang
            // 
            this.numZhongliang.DecimalPlaces = 3;
            this.numZhongliang.Location = new System.Drawing.Point(71, 152);
            this.numZhongliang.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numZhongliang.Name = "numZhongliang";
            this.numZhongliang.Size = new System.Drawing.Size(95, 21);
            this.numZhongliang.TabIndex = 3;
            this.numZhongliang.Enter += new System.EventHandler(this.numZhongliang_Enter);
            // 
            // lblZhongliang
            // 
            this.lblZhongliang.AutoSize = true;
            this.lblZhongliang.Location = new System.Drawing.Point(9, 158);
            this.lblZhongliang.Name = "lblZhongliang";
            this.lblZhongliang.Size = new System.Drawing.Size(65, 12);
            this.lblZhongliang.TabIndex = 38;
            this.lblZhongliang.Text = "";
            // 
            // spectxt
            // 
            this.spectxt.BackColor = System.Drawing.Color.White;
            this.spectxt.Location = new System.Drawing.Point(275, 85);
            this.spectxt.Name = "spectxt";
            this.spectxt.ReadOnly = true;
            this.spectxt.Size = new System.Drawing.Size(109, 21);
            this.spectxt.TabIndex = 21;
            this.spectxt.TabStop = false;
            // 
            // lblSpec
            // 
            this.lblSpec.AutoSize = true;
            this.lblSpec.Location = new System.Drawing.Point(214, 91);
            this.lblSpec.Name = "lblSpec";
            this.lblSpec.Size = new System.Drawing.Size(65, 12);
            this.lblSpec.TabIndex = 20;
            this.lblSpec.Text = "";
            // 
            // memotxt
            // 
            this.memotxt.Location = new System.Drawing.Point(70, 184);
            this.memotxt.MaxLength = 128;
            this.memotxt.Name = "memotxt";
            this.memotxt.Size = new System.Drawing.Size(209, 21);
            this.memotxt.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(9, 190);
            this.lblMemo.Name = "lblMemo";
            this.lblMemo.Size = new System.Drawing.Size(65, 12);
            this.lblMemo.TabIndex = 19;
            this.lblMemo.Text = "";
            // 
            // numNum
            // 
            this.numNum.DecimalPlaces = 3;
            this.numNum.Location = new System.Drawing.Point(72, 118);
            this.numNum.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numNum.Name = "numNum";
            this.numNum.Size = new System.Drawing.Size(207, 21);
            this.numNum.TabIndex = 1;
            this.numNum.ValueChanged += new System.EventHandler(this.numNum_ValueChanged);
            this.numNum.Enter += new System.EventHandler(this.numNum_Enter);
            // 
            // numZongJia
            // 
            this.numZongJia.BackColor = System.Drawing.Color.White;
            this.numZongJia.DecimalPlaces = 3;
            this.numZongJia.Increment = new decimal(new int[] { 0, 0, 0, 0 });
            this.numZongJia.Location = new System.Drawing.Point(348, 185);
            this.numZongJia.Maximum = new decimal(new int[] { 100000000, 0, 0, 0 });
            this.numZongJia.Minimum = new decimal(new int[] { 100000000, 0, 0, -2147483648 });
            this.numZongJia.Name = "numZongJia";
            this.numZongJia.ReadOnly = true;
            this.numZongJia.Size = new System.Drawing.Size(231, 21);
            this.numZongJia.TabIndex = 5;
            this.numZongJia.TabStop = false;
            // 
            // lblZongJia
            // 
            this.lblZongJia.AutoSize = true;
            this.lblZongJia.Location = new System.Drawing.Point(285, 190);
            this.lblZongJia.Name = "lblZongJia";
            this.lblZongJia.Size = new System.Drawing.Size(65, 12);
            this.lblZongJia.TabIndex = 18;
            this.lblZongJia.Text = "";
            // 
            // numPrice
            // 
            this.numPrice.DecimalPlaces = 3;
            this.numPrice.Location = new System.Drawing.Point(348, 118);
            this.numPrice.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.numPrice.Name = "numPrice";
            this.numPrice.Size = new System.Drawing.Size(231, 21);
            this.numPrice.TabIndex = 2;
            this.numPrice.ValueChanged += new System.EventHandler(this.numPrice_ValueChanged);
            this.numPrice.Enter += new System.EventHandler(this.numPrice_Enter);
            // 
            // lblJia
            // 
            this.lblJia.AutoSize = true;
            this.lblJia.Location = new System.Drawing.Point(287, 124);
            this.lblJia.Name = "lblJia";
            this.lblJia.Size = new System.Drawing.Size(65, 12);
            this.lblJia.TabIndex = 16;
            this.lblJia.Text = "";
            // 
            // dwtxt
            // 
            this.dwtxt.BackColor = System.Drawing.Color.White;
            this.dwtxt.Location = new System.Drawing.Point(446, 52);
            this.dwtxt.Name = "dwtxt";
            this.dwtxt.ReadOnly = true;
            this.dwtxt.Size = new System.Drawing.Size(133, 21);
            this.dwtxt.TabIndex = 12;
            this.dwtxt.TabStop = false;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(10, 124);
            this.lblNum.Name = "lblNum";
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 14;
            this.lblNum.Text = "";
            // 
            // lblDW
            // 
            this.lblDW.AutoSize = true;
            this.lblDW.Location = new System.Drawing.Point(387, 58);
            this.lblDW.Name = "lblDW";
            this.lblDW.Size = new System.Drawing.Size(65, 12);
            this.lblDW.TabIndex = 11;
            this.lblDW.Text = "";
            // 
            // goodNametxt
            // 
            this.goodNametxt.BackColor = System.Drawing.Color.White;
            this.goodNametxt.Location = new System.Drawing.Point(275, 52);
            this.goodNametxt.Name = "goodNametxt";
            this.goodNametxt.ReadOnly = true;
            this.goodNametxt.Size = new System.Drawing.Size(109, 21);
            this.goodNametxt.TabIndex = 10;
            this.goodNametxt.TabStop = false;
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(214, 58);
            this.lblGoodName.Name = "lblGoodName";
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 10;
            this.lblGoodName.Text = "";
            // 
            // typetxt
            // 
            this.typetxt.BackColor = System.Drawing.Color.White;
            this.typetxt.Location = new System.Drawing.Point(72, 85);
            this.typetxt.Name = "typetxt";
            this.typetxt.ReadOnly = true;
            this.typetxt.Size = new System.Drawing.Size(139, 21);
            this.typetxt.TabIndex = 11;
            this.typetxt.TabStop = false;
            // 
            // lblType
            // 
            this.lblType.AutoSize = true;
            this.lblType.Location = new System.Drawing.Point(10, 91);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(65, 12);
            this.lblType.TabIndex = 6;
            this.lblType.Text = "";
            // 
            // txtDate
            // 
            this.txtDate.BackColor = System.Drawing.Color.White;
            this.txtDate.Location = new System.Drawing.Point(275, 20);
            this.txtDate.Name = "txtDate";
            this.txtDate.ReadOnly = true;
            this.txtDate.Size = new System.Drawing.Size(109, 21);
            this.txtDate.TabIndex = 8;
            this.txtDate.TabStop = false;
            // 
            // lblDate
            // 
            this.lblDate.AutoSize = true;
            this.lblDate.Location = new System.Drawing.Point(214, 26);
            this.lblDate.Name = "lblDate";
            this.lblDate.Size = new System.Drawing.Size(65, 12);
            this.lblDate.TabIndex = 2;
            this.lblDate.Text = "";
            // 
            // TRK
            // 
            this.TRK.BackColor = System.Drawing.Color.White;
            this.TRK.Location = new System.Drawing.Point(72, 20);
            this.TRK.Name = "TRK";
            this.TRK.ReadOnly = true;
            this.TRK.Size = new System.Drawing.Size(139, 21);
            this.TRK.TabIndex = 7;
            this.TRK.TabStop = false;
            // 
            // lblCode
            // 
            this.lblCode.AutoSize = true;
            this.lblCode.Location = new System.Drawing.Point(10, 26);
            this.lblCode.Name = "lblCode";
            this.lblCode.Size = new System.Drawing.Size(65, 12);
            this.lblCode.TabIndex = 0;
            this.lblCode.Text = "";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnCK);
            this.groupBox2.Controls.Add(this.lblTip);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(11, 232);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(586, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnCK
            // 
            this.btnCK.BackColor = System.Drawing.SystemColors.Control;
            this.btnCK.FlatAppearance.BorderSize = 0;
            this.btnCK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCK.Location = new System.Drawing.Point(353, 13);
            this.btnCK.Name = "btnCK";
            this.btnCK.Size = new System.Drawing.Size(75, 23);
            this.btnCK.TabIndex = 13;
            this.btnCK.Text = "";
            this.btnCK.UseVisualStyleBackColor = false;
            this.btnCK.Click += new System.EventHandler(this.btnCK_Click);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(7, 18);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(0, 12);
            this.lblTip.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.cancel;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(510, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 12;
            this.btnCancel.Text = "";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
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
            this.btnOK.Text = "";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmOrderBAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(609, 282);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOrderBAddNum";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.frmEditTXRK_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTiji)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZhongliang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numPrice)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
