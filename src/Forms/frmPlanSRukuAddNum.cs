/*
 * A modal dialog for entering or editing the quantity, weight, size and memo of one goods line in
 * a plan. The caller hands over the plan, the goods line and a new-or-edit flag through SetInfo,
 * plus the user and project, before showing it; the Load handler then copies these into read-only
 * boxes and the numeric fields. On OK the quantity is checked, the edited values and the derived
 * total are written back onto the same goods object, and it is either added or updated, closing
 * with DialogResult.OK. A preview button loads the goods picture, deserializes it and shows it in
 * a viewer.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using JXC.Controls;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Properties;
using JXC.Models;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;


namespace JXC.Forms
{
    public class frmPlanSRukuAddNum : Form
    {
        #region 公共变量
        TConfigFile tf;
        /// <summary>
        /// Plan and goods line supplied by SetInfo; Load and the OK handler dereference both, so
        /// SetInfo must be called before the form is shown.
        /// </summary>
        TPlan tRuku;
        TPlanGood tGood;
        /// <summary>
        /// Chooses the path: true pre-fills quantity 0 and saves through Add after a duplicate
        /// check, false restores saved values and saves through Update.
        /// </summary>
        bool isNew_ = false;
        /// <summary>
        /// Its username is stamped as the updating user on save, so SetUserInfo should run before
        /// OK is pressed.
        /// </summary>
        TUser tUser = new TUser ();
        private TProject tp = new TProject();        
        #endregion

        #region 控件
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lblGoodDanWei;
        private JXC.Controls.DLenTextBox tGoodName;
        private System.Windows.Forms.Label lblGoodName;
        private JXC.Controls.DLenTextBox tGoodDanWei;
        private JXC.Controls.DLenTextBox tGoodType;
        private System.Windows.Forms.Label lblGoodType;
        private JXC.Controls.DLenTextBox tPlanDate;
        private System.Windows.Forms.Label lblPlanDate;
        private JXC.Controls.DLenTextBox tPlanNo;
        private System.Windows.Forms.Label lblPlanNo;
        private System.Windows.Forms.Label lblNum;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.NumericUpDown gNumNum;
        private JXC.Controls.DLenTextBox tOMemo;
        private System.Windows.Forms.Label lblMemo;
        private System.Windows.Forms.Label lblTip;
        private JXC.Controls.DLenTextBox tGoodGuiGe;
        private System.Windows.Forms.Label lblGoodGuiGe;
        private JXC.Controls.DLenTextBox tGoodColor;
        private System.Windows.Forms.Label lblGoodColor;
        private JXC.Controls.DLenTextBox tGoodSizeDanWei;
        private System.Windows.Forms.Label lblSizeDanWei;
        private JXC.Controls.DLenTextBox tGoodWeightDanWei;
        private System.Windows.Forms.Label lblWeightDanWei;
        private System.Windows.Forms.NumericUpDown gNumSize;
        private System.Windows.Forms.Label lblSize;
        private System.Windows.Forms.NumericUpDown gNumWeight;
        private System.Windows.Forms.Label lblWeight;
        private JXC.Controls.DLenTextBox tGoodHuoHao;
        private System.Windows.Forms.Label lblGoodHuoHao;
        private JXC.Controls.DLenTextBox tGoodNo;
        private System.Windows.Forms.Label lblGoodNo;
        private System.Windows.Forms.Button btnPreview;
        #endregion

        #region 初始化函数
        public frmPlanSRukuAddNum()
        {
            tf = TConfigFile.Instance; 

            InitializeComponent(); 
        }
        #endregion

        #region public
        public void SetUserInfo(TUser user)
        {
            this.tUser = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            this.tp = _tp;
        }
        public void SetInfo(TPlan _tr, TPlanGood _tg,bool _isNew)
        {
            // Stores the caller's goods object itself; the OK handler writes straight into it, so
            // the caller sees the edited values afterwards.
            tRuku = _tr;
            tGood = _tg;
            isNew_ = _isNew;
        }
        #endregion

        #region 事件

        private void frmChuKu1_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, tf);
                this.Text = TConst.ProgramName + JXC.Controls.TLangSwh.pvlE7kMsLZB(143802);

                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;

                gNumNum.Focus();
                // 有效数据范围限制
                gNumNum.Maximum = 10000000000;
                gNumNum.Minimum = 0;
                gNumWeight.Minimum = 0;
                gNumWeight.Maximum = 10000000000;
                gNumWeight.Value = 0;
                gNumSize.Minimum = 0;
                gNumSize.Maximum = 10000000000;
                gNumSize.Value = 0;        


                //显示基本资料信息
                tPlanNo.Text = tRuku.OCode;
                tPlanDate.Text = tRuku.ODate;

                tGoodNo.Text = tGood.OGoodCode;
                tGoodHuoHao.Text = tGood.GoodHuoHao;
                tGoodDanWei.Text = tGood.GoodDanWei;
                tGoodName.Text = tGood.GoodName;
                // Type, spec and colour pass through TUtil.reSpecialFlagConvert before display,
                // while the other goods fields are shown as stored.
                tGoodType.Text = TUtil.reSpecialFlagConvert(tGood.GoodType);
                tGoodGuiGe.Text = TUtil.reSpecialFlagConvert(tGood.GoodGuiGe);
                tGoodSizeDanWei.Text = tGood.GoodSizeDanWei;
                tGoodWeightDanWei.Text = tGood.GoodWeightDanWei;
                tGoodColor.Text = TUtil.reSpecialFlagConvert(tGood.GoodColor);

                if (!isNew_)//修改
                {
                    // Editing restores all saved values; the new-line branch below keeps weight
                    // and size from the goods object but starts quantity at 0, so the user must
                    // enter it.
                    tOMemo.Text = tGood.OGoodMemo;
                    decimal i = tGood.OGoodNum;
                    gNumNum.Value = i;
                    gNumWeight.Value = tGood.OGoodWeight;
                    gNumSize.Value = tGood.OGoodSize;
                }
                else//新增
                {
                    gNumNum.Value = 0;
                    gNumWeight.Value = tGood.OGoodWeight;
                    gNumSize.Value = tGood.OGoodSize;
                }

                gNumNum.Focus();
                var tmpFocus = gNumNum;
                // Selects the whole quantity text so typing replaces it at once.
                gNumNum.Select(0, tmpFocus.Text.Length);
            }
            catch (Exception ex)
            {
                // Any failure while filling the form, such as a stored value out of range, is
                // shown and logged but leaves the form open.
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void gNum_ValueChanged(object sender, EventArgs e)
        {

        }

        private void tGoodMemo_TextChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region 按键
        private void gNum_KeyUp(object sender, KeyEventArgs e)
        {

        }
        private void tGoodMemo_KeyUp(object sender, KeyEventArgs e)
        {

        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                #region 检查输入的数据
                // Zero is the lowest value the control allows, so this rejects only an untouched
                // or zeroed quantity; the form stays open with focus back on the field.
                if (gNumNum.Value <= 0)
                {
                    TMsgBox.showMsg(JXC.Controls.TLangSwh.pvlE7kMsLZB(90364));
                    gNumNum.Focus();
                    return;
                }
                #endregion

                #region 组装
                // Copies the plan code and date onto the line and stamps the project, fixed status
                // constants, current time and user.
                tGood.OCode = tRuku.OCode;
                tGood.OGoodDate = tRuku.ODate;
                // The memo is trimmed and passed through TUtil.ReplaceSQLSpecialChar before being
                // stored.
                tGood.OGoodMemo = TUtil.ReplaceSQLSpecialChar(tOMemo.Text.Trim());
                tGood.OGoodNum = gNumNum.Value;
                tGood.OGoodWeight = gNumWeight.Value ;
                tGood.OGoodSize = gNumSize.Value;
                tGood.ProjectCode = tp.ProjectCode;
                tGood.OIsCaigou = TConst.NotCaigou;
                tGood.OGoodIsOk = TConst.GoodIsOk;
                tGood.OUpdateDate = TDate.getNowDateTime();
                tGood.OUpdateUser = tUser.username;
                tGood.OGoodPrice = tGood.OGoodPrice;
                tGood.OGoodZongJia = 0;
                tGood.OSupplyNo = "";
                tGood.OOrderNo = "";

                // Total is quantity times unit price, e.g. 2.5 × 4 = 10; it overwrites the 0
                // assigned just above.
                decimal tmpPrice = gNumNum.Value * tGood.OGoodPrice;
                tGood.OGoodZongJia = tmpPrice;

                #endregion

                try
                {
                    // Both branches set DialogResult.OK before closing, which lets the caller tell
                    // a save from a cancel.
                    if (isNew_)//新增

                    {
                        //如果存在重复就提示
                        TPlanGoodManage tgm = new TPlanGoodManage();
                        // Looks for an existing line with the same plan code and goods code; only
                        // an explicit Yes to the prompt goes on to Add. Any other answer returns
                        // with the form open, though the fields above have already been written
                        // into the goods object.
                        if (tgm.Exists(tGood.OCode, tGood.OGoodCode))
                        {
                            if (TMsgBox.showAskTip(JXC.Controls.TLangSwh.pvlE7kMsLZB(90390)) != System.Windows.Forms.DialogResult.Yes)
                            {
                                return;
                            }
                        }

                        tGood.Add();

                        this.DialogResult = DialogResult.OK;
                        Close();
                    }
                    else
                    {
                        tGood.Update();

                        this.DialogResult = DialogResult.OK;
                        Close();
                    }

                }
                catch (Exception exception)
                {
                    TMsgBox.showError(exception.Message);
                    // Save errors are logged with the plan number in front of the message, unlike
                    // the outer handler.
                    new TLog(TConst.LogFileName) { PageName = this.Text, Message = tPlanNo.Text + exception.Message }.ErrorLog();
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        private void gNum_Enter(object sender, EventArgs e)
        {
            // Each numeric field selects its whole content on entry, matching the selection made
            // in Load.
            TCUtil.SelectAll(gNumNum);
        }

        private void gGoodWeight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(gNumWeight);
        }

        private void gGoodSize_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(gNumSize);
        }


        #endregion

        #region 预览按钮点击事件

        private void btnPreview_Click(object sender, EventArgs e)
        {
            try
            {
                // The loading screen is closed before the viewer's ShowDialog so it does not stay
                // up behind the modal viewer, and again in finally for the paths that never reach
                // that point.
                TLoadingHelper.ShowLoadingScreen();
                string imgstring = TGoodPic.getPic(tGood.OGoodCode);
                // An empty result from TGoodPic.getPic skips the viewer without any message.
                if (imgstring!="")
                {
                    // The stored string is Base64 text of a BinaryFormatter-serialized image;
                    // decoding and deserializing must both succeed or the catch below reports the
                    // error.
                    byte[] bytes = Convert.FromBase64String(imgstring);
                    MemoryStream ms = new MemoryStream(bytes);

                    // 得到对应的图片内容
                    BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    // With this binder only Bitmap type names resolve, so a payload naming any
                    // other type throws instead of being created.
                    formatter.Binder = new PicBinder();
                    Image img = (Image)formatter.Deserialize(ms);

                    frmGoodDPicView frm = new frmGoodDPicView()
                    {
                        ShowInTaskbar = false,
                    };
                    frm.SetPic(img);
                    frm.SetProjectInfo(tp);
                    TLoadingHelper.CloseForm();
                    frm.ShowDialog();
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

        // 只允许反序列化图片类型
        private sealed class PicBinder : SerializationBinder
        {
            /// <summary>
            /// Compares the full type name only and ignores the assembly name; every other name
            /// throws a SerializationException carrying that name.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }
                throw new SerializationException(typeName);
            }
        }
        #endregion

        #region 窗体设计
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer component container only during an explicit dispose, then lets
            // the base Form release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout. Tab order runs quantity, weight, size, memo, OK, Cancel; every
        /// read-only box has TabStop off, so Tab moves only through editable fields. The designer's
        /// 5000000 maximums are raised in Load.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPlanSRukuAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tGoodHuoHao = new JXC.Controls.DLenTextBox();
            this.lblGoodHuoHao = new System.Windows.Forms.Label();
            this.tGoodNo = new JXC.Controls.DLenTextBox();
            this.lblGoodNo = new System.Windows.Forms.Label();
            this.tGoodSizeDanWei = new JXC.Controls.DLenTextBox();
            this.lblSizeDanWei = new System.Windows.Forms.Label();
            this.tGoodWeightDanWei = new JXC.Controls.DLenTextBox();
            this.lblWeightDanWei = new System.Windows.Forms.Label();
            this.gNumSize = new System.Windows.Forms.NumericUpDown();
            this.lblSize = new System.Windows.Forms.Label();
            this.gNumWeight = new System.Windows.Forms.NumericUpDown();
            this.lblWeight = new System.Windows.Forms.Label();
            this.tGoodColor = new JXC.Controls.DLenTextBox();
            this.lblGoodColor = new System.Windows.Forms.Label();
            this.tGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.lblGoodGuiGe = new System.Windows.Forms.Label();
            this.tOMemo = new JXC.Controls.DLenTextBox();
            this.lblMemo = new System.Windows.Forms.Label();
            this.gNumNum = new System.Windows.Forms.NumericUpDown();
            this.tGoodDanWei = new JXC.Controls.DLenTextBox();
            this.lblNum = new System.Windows.Forms.Label();
            this.lblGoodDanWei = new System.Windows.Forms.Label();
            this.tGoodName = new JXC.Controls.DLenTextBox();
            this.lblGoodName = new System.Windows.Forms.Label();
            this.tGoodType = new JXC.Controls.DLenTextBox();
            this.lblGoodType = new System.Windows.Forms.Label();
            this.tPlanDate = new JXC.Controls.DLenTextBox();
            this.lblPlanDate = new System.Windows.Forms.Label();
            this.tPlanNo = new JXC.Controls.DLenTextBox();
            this.lblPlanNo = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnPreview = new System.Windows.Forms.Button();
            this.lblTip = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gNumSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gNumWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gNumNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tGoodHuoHao);
            this.groupBox1.Controls.Add(this.lblGoodHuoHao);
            this.groupBox1.Controls.Add(this.tGoodNo);
            this.groupBox1.Controls.Add(this.lblGoodNo);
            this.groupBox1.Controls.Add(this.tGoodSizeDanWei);
            this.groupBox1.Controls.Add(this.lblSizeDanWei);
            this.groupBox1.Controls.Add(this.tGoodWeightDanWei);
            this.groupBox1.Controls.Add(this.lblWeightDanWei);
            this.groupBox1.Controls.Add(this.gNumSize);
            this.groupBox1.Controls.Add(this.lblSize);
            this.groupBox1.Controls.Add(this.gNumWeight);
            this.groupBox1.Controls.Add(this.lblWeight);
            this.groupBox1.Controls.Add(this.tGoodColor);
            this.groupBox1.Controls.Add(this.lblGoodColor);
            this.groupBox1.Controls.Add(this.tGoodGuiGe);
            this.groupBox1.Controls.Add(this.lblGoodGuiGe);
            this.groupBox1.Controls.Add(this.tOMemo);
            this.groupBox1.Controls.Add(this.lblMemo);
            this.groupBox1.Controls.Add(this.gNumNum);
            this.groupBox1.Controls.Add(this.tGoodDanWei);
            this.groupBox1.Controls.Add(this.lblNum);
            this.groupBox1.Controls.Add(this.lblGoodDanWei);
            this.groupBox1.Controls.Add(this.tGoodName);
            this.groupBox1.Controls.Add(this.lblGoodName);
            this.groupBox1.Controls.Add(this.tGoodType);
            this.groupBox1.Controls.Add(this.lblGoodType);
            this.groupBox1.Controls.Add(this.tPlanDate);
            this.groupBox1.Controls.Add(this.lblPlanDate);
            this.groupBox1.Controls.Add(this.tPlanNo);
            this.groupBox1.Controls.Add(this.lblPlanNo);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(53524);
            this.groupBox1.Size = new System.Drawing.Size(598, 214);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(90682);
            // 
            // tGoodHuoHao
            // 
            this.tGoodHuoHao.BackColor = System.Drawing.Color.White;
            this.tGoodHuoHao.Location = new System.Drawing.Point(75, 51);
            this.tGoodHuoHao.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(74920);
            this.tGoodHuoHao.ReadOnly = true;
            this.tGoodHuoHao.Size = new System.Drawing.Size(132, 21);
            this.tGoodHuoHao.TabIndex = 47;
            this.tGoodHuoHao.TabStop = false;
            // 
            // lblGoodHuoHao
            // 
            this.lblGoodHuoHao.AutoSize = true;
            this.lblGoodHuoHao.Location = new System.Drawing.Point(13, 57);
            this.lblGoodHuoHao.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(74942);
            this.lblGoodHuoHao.Size = new System.Drawing.Size(65, 12);
            this.lblGoodHuoHao.TabIndex = 46;
            this.lblGoodHuoHao.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(73068);
            // 
            // tGoodNo
            // 
            this.tGoodNo.BackColor = System.Drawing.Color.White;
            this.tGoodNo.Location = new System.Drawing.Point(444, 19);
            this.tGoodNo.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(74960);
            this.tGoodNo.ReadOnly = true;
            this.tGoodNo.Size = new System.Drawing.Size(148, 21);
            this.tGoodNo.TabIndex = 45;
            this.tGoodNo.TabStop = false;
            // 
            // lblGoodNo
            // 
            this.lblGoodNo.AutoSize = true;
            this.lblGoodNo.Location = new System.Drawing.Point(382, 25);
            this.lblGoodNo.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(73474);
            this.lblGoodNo.Size = new System.Drawing.Size(65, 12);
            this.lblGoodNo.TabIndex = 44;
            this.lblGoodNo.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(74986);
            // 
            // tGoodSizeDanWei
            // 
            this.tGoodSizeDanWei.BackColor = System.Drawing.Color.White;
            this.tGoodSizeDanWei.Location = new System.Drawing.Point(526, 151);
            this.tGoodSizeDanWei.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75034);
            this.tGoodSizeDanWei.ReadOnly = true;
            this.tGoodSizeDanWei.Size = new System.Drawing.Size(66, 21);
            this.tGoodSizeDanWei.TabIndex = 43;
            this.tGoodSizeDanWei.TabStop = false;
            // 
            // lblSizeDanWei
            // 
            this.lblSizeDanWei.AutoSize = true;
            this.lblSizeDanWei.Location = new System.Drawing.Point(491, 157);
            this.lblSizeDanWei.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75058);
            this.lblSizeDanWei.Size = new System.Drawing.Size(41, 12);
            this.lblSizeDanWei.TabIndex = 42;
            this.lblSizeDanWei.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75076);
            // 
            // tGoodWeightDanWei
            // 
            this.tGoodWeightDanWei.BackColor = System.Drawing.Color.White;
            this.tGoodWeightDanWei.Location = new System.Drawing.Point(271, 151);
            this.tGoodWeightDanWei.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75086);
            this.tGoodWeightDanWei.ReadOnly = true;
            this.tGoodWeightDanWei.Size = new System.Drawing.Size(58, 21);
            this.tGoodWeightDanWei.TabIndex = 41;
            this.tGoodWeightDanWei.TabStop = false;
            // 
            // lblWeightDanWei
            // 
            this.lblWeightDanWei.AutoSize = true;
            this.lblWeightDanWei.Location = new System.Drawing.Point(231, 157);
            this.lblWeightDanWei.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(73316);
            this.lblWeightDanWei.Size = new System.Drawing.Size(41, 12);
            this.lblWeightDanWei.TabIndex = 40;
            this.lblWeightDanWei.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75076);
            // 
            // gNumSize
            // 
            this.gNumSize.DecimalPlaces = 3;
            this.gNumSize.Location = new System.Drawing.Point(398, 151);
            this.gNumSize.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.gNumSize.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75110);
            this.gNumSize.Size = new System.Drawing.Size(87, 21);
            this.gNumSize.TabIndex = 4;
            this.gNumSize.Enter += new System.EventHandler(this.gGoodSize_Enter);
            // 
            // lblSize
            // 
            this.lblSize.AutoSize = true;
            this.lblSize.Location = new System.Drawing.Point(334, 157);
            this.lblSize.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(73104);
            this.lblSize.Size = new System.Drawing.Size(65, 12);
            this.lblSize.TabIndex = 39;
            this.lblSize.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75128);
            // 
            // gNumWeight
            // 
            this.gNumWeight.DecimalPlaces = 3;
            this.gNumWeight.Location = new System.Drawing.Point(75, 151);
            this.gNumWeight.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.gNumWeight.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75142);
            this.gNumWeight.Size = new System.Drawing.Size(132, 21);
            this.gNumWeight.TabIndex = 3;
            this.gNumWeight.Enter += new System.EventHandler(this.gGoodWeight_Enter);
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(13, 157);
            this.lblWeight.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(73154);
            this.lblWeight.Size = new System.Drawing.Size(65, 12);
            this.lblWeight.TabIndex = 38;
            this.lblWeight.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75164);
            // 
            // tGoodColor
            // 
            this.tGoodColor.BackColor = System.Drawing.Color.White;
            this.tGoodColor.Location = new System.Drawing.Point(444, 84);
            this.tGoodColor.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75000);
            this.tGoodColor.ReadOnly = true;
            this.tGoodColor.Size = new System.Drawing.Size(148, 21);
            this.tGoodColor.TabIndex = 29;
            this.tGoodColor.TabStop = false;
            // 
            // lblGoodColor
            // 
            this.lblGoodColor.AutoSize = true;
            this.lblGoodColor.Location = new System.Drawing.Point(380, 90);
            this.lblGoodColor.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(73638);
            this.lblGoodColor.Size = new System.Drawing.Size(65, 12);
            this.lblGoodColor.TabIndex = 28;
            this.lblGoodColor.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75020);
            // 
            // tGoodGuiGe
            // 
            this.tGoodGuiGe.BackColor = System.Drawing.Color.White;
            this.tGoodGuiGe.Location = new System.Drawing.Point(271, 84);
            this.tGoodGuiGe.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75178);
            this.tGoodGuiGe.ReadOnly = true;
            this.tGoodGuiGe.Size = new System.Drawing.Size(107, 21);
            this.tGoodGuiGe.TabIndex = 21;
            this.tGoodGuiGe.TabStop = false;
            // 
            // lblGoodGuiGe
            // 
            this.lblGoodGuiGe.AutoSize = true;
            this.lblGoodGuiGe.Location = new System.Drawing.Point(209, 90);
            this.lblGoodGuiGe.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(72528);
            this.lblGoodGuiGe.Size = new System.Drawing.Size(65, 12);
            this.lblGoodGuiGe.TabIndex = 20;
            this.lblGoodGuiGe.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75198);
            // 
            // tOMemo
            // 
            this.tOMemo.Location = new System.Drawing.Point(75, 182);
            this.tOMemo.MaxLength = 128;
            this.tOMemo.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(72952);
            this.tOMemo.Size = new System.Drawing.Size(517, 21);
            this.tOMemo.TabIndex = 5;
            // 
            // lblMemo
            // 
            this.lblMemo.AutoSize = true;
            this.lblMemo.Location = new System.Drawing.Point(12, 188);
            this.lblMemo.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(73050);
            this.lblMemo.Size = new System.Drawing.Size(65, 12);
            this.lblMemo.TabIndex = 19;
            this.lblMemo.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75212);
            // 
            // gNumNum
            // 
            this.gNumNum.DecimalPlaces = 3;
            this.gNumNum.Location = new System.Drawing.Point(75, 117);
            this.gNumNum.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
            this.gNumNum.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(73352);
            this.gNumNum.Size = new System.Drawing.Size(132, 21);
            this.gNumNum.TabIndex = 1;
            this.gNumNum.ValueChanged += new System.EventHandler(this.gNum_ValueChanged);
            this.gNumNum.Enter += new System.EventHandler(this.gNum_Enter);
            this.gNumNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.gNum_KeyUp);
            // 
            // tGoodDanWei
            // 
            this.tGoodDanWei.BackColor = System.Drawing.Color.White;
            this.tGoodDanWei.Location = new System.Drawing.Point(445, 51);
            this.tGoodDanWei.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75308);
            this.tGoodDanWei.ReadOnly = true;
            this.tGoodDanWei.Size = new System.Drawing.Size(147, 21);
            this.tGoodDanWei.TabIndex = 12;
            this.tGoodDanWei.TabStop = false;
            // 
            // lblNum
            // 
            this.lblNum.AutoSize = true;
            this.lblNum.Location = new System.Drawing.Point(13, 123);
            this.lblNum.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(73580);
            this.lblNum.Size = new System.Drawing.Size(65, 12);
            this.lblNum.TabIndex = 14;
            this.lblNum.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(74424);
            // 
            // lblGoodDanWei
            // 
            this.lblGoodDanWei.AutoSize = true;
            this.lblGoodDanWei.Location = new System.Drawing.Point(381, 57);
            this.lblGoodDanWei.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(72476);
            this.lblGoodDanWei.Size = new System.Drawing.Size(65, 12);
            this.lblGoodDanWei.TabIndex = 11;
            this.lblGoodDanWei.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75338);
            // 
            // tGoodName
            // 
            this.tGoodName.BackColor = System.Drawing.Color.White;
            this.tGoodName.Location = new System.Drawing.Point(271, 51);
            this.tGoodName.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75352);
            this.tGoodName.ReadOnly = true;
            this.tGoodName.Size = new System.Drawing.Size(107, 21);
            this.tGoodName.TabIndex = 10;
            this.tGoodName.TabStop = false;
            // 
            // lblGoodName
            // 
            this.lblGoodName.AutoSize = true;
            this.lblGoodName.Location = new System.Drawing.Point(210, 57);
            this.lblGoodName.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(73534);
            this.lblGoodName.Size = new System.Drawing.Size(65, 12);
            this.lblGoodName.TabIndex = 10;
            this.lblGoodName.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(73122);
            // 
            // tGoodType
            // 
            this.tGoodType.BackColor = System.Drawing.Color.White;
            this.tGoodType.Location = new System.Drawing.Point(75, 84);
            this.tGoodType.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75378);
            this.tGoodType.ReadOnly = true;
            this.tGoodType.Size = new System.Drawing.Size(132, 21);
            this.tGoodType.TabIndex = 11;
            this.tGoodType.TabStop = false;
            // 
            // lblGoodType
            // 
            this.lblGoodType.AutoSize = true;
            this.lblGoodType.Location = new System.Drawing.Point(13, 90);
            this.lblGoodType.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(72578);
            this.lblGoodType.Size = new System.Drawing.Size(65, 12);
            this.lblGoodType.TabIndex = 6;
            this.lblGoodType.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75404);
            // 
            // tPlanDate
            // 
            this.tPlanDate.BackColor = System.Drawing.Color.White;
            this.tPlanDate.Location = new System.Drawing.Point(271, 19);
            this.tPlanDate.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(74634);
            this.tPlanDate.ReadOnly = true;
            this.tPlanDate.Size = new System.Drawing.Size(107, 21);
            this.tPlanDate.TabIndex = 8;
            this.tPlanDate.TabStop = false;
            // 
            // lblPlanDate
            // 
            this.lblPlanDate.AutoSize = true;
            this.lblPlanDate.Location = new System.Drawing.Point(210, 25);
            this.lblPlanDate.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(72384);
            this.lblPlanDate.Size = new System.Drawing.Size(65, 12);
            this.lblPlanDate.TabIndex = 2;
            this.lblPlanDate.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(79466);
            // 
            // tPlanNo
            // 
            this.tPlanNo.BackColor = System.Drawing.Color.White;
            this.tPlanNo.Location = new System.Drawing.Point(75, 19);
            this.tPlanNo.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75436);
            this.tPlanNo.ReadOnly = true;
            this.tPlanNo.Size = new System.Drawing.Size(132, 21);
            this.tPlanNo.TabIndex = 7;
            this.tPlanNo.TabStop = false;
            // 
            // lblPlanNo
            // 
            this.lblPlanNo.AutoSize = true;
            this.lblPlanNo.Location = new System.Drawing.Point(12, 25);
            this.lblPlanNo.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(51986);
            this.lblPlanNo.Size = new System.Drawing.Size(65, 12);
            this.lblPlanNo.TabIndex = 0;
            this.lblPlanNo.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(74652);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnPreview);
            this.groupBox2.Controls.Add(this.lblTip);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 232);
            this.groupBox2.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(74666);
            this.groupBox2.Size = new System.Drawing.Size(598, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnPreview
            // 
            this.btnPreview.BackColor = System.Drawing.SystemColors.Control;
            this.btnPreview.FlatAppearance.BorderSize = 0;
            this.btnPreview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreview.Location = new System.Drawing.Point(365, 13);
            this.btnPreview.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75454);
            this.btnPreview.Size = new System.Drawing.Size(75, 23);
            this.btnPreview.TabIndex = 12;
            this.btnPreview.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75472);
            this.btnPreview.UseVisualStyleBackColor = false;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.ForeColor = System.Drawing.Color.Red;
            this.lblTip.Location = new System.Drawing.Point(7, 18);
            this.lblTip.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75484);
            this.lblTip.Size = new System.Drawing.Size(0, 12);
            this.lblTip.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = JXC.Properties.Resources.CancelIcon;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(522, 13);
            this.btnCancel.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75500);
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75516);
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = JXC.Properties.Resources.ConfirmImage;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(446, 13);
            this.btnOK.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(75528);
            this.btnOK.Size = new System.Drawing.Size(70, 23);
            this.btnOK.TabIndex = 6;
            this.btnOK.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75542);
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmPlanSRukuAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(622, 283);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(JXC.Controls.TLangSwh.pvlE7kMsLZB(62036))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = JXC.Controls.TLangSwh.pvlE7kMsLZB(144196);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = JXC.Controls.TLangSwh.pvlE7kMsLZB(75588);
            this.Load += new System.EventHandler(this.frmChuKu1_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gNumSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gNumWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gNumNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
