/*
 * A dialog form for entering or editing the quantity of one TBaseHSGood record. The caller passes
 * the record and a new-or-edit flag through setInfo, and the user and project through the two
 * setters, before the form is shown, because the Load handler reads all three. The Load handler
 * copies the record into mostly read-only boxes. The confirm button builds a fresh TBaseHSGood
 * from the record's keys and the form's quantity and date, then calls Add or Update depending on
 * the flag. The price and total boxes recompute total = price × quantity on every change, and a
 * picture button decodes and shows the good's stored image.
 */
using System;
using System.Collections;
using System.Drawing;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
	public class frmGoodsBaoFeiHuiShouAddNum : System.Windows.Forms.Form
	{
		private TConfigFile tcf;
		private TUser tu;
		private TProject pj;
		private TBaseHSGood tb;
		/// <summary>
		/// Decides two things: whether bb1_Click inserts (Add) or overwrites (Update), and whether
		/// Load restores the saved quantity and total.
		/// </summary>
		private bool isNEW;	//ÊÇ·ñÐÂ½¨ NEW
		private string strBaseName = "";
		private ArrayList __goodList;
		private System.ComponentModel.IContainer components;

		private System.Windows.Forms.GroupBox groupBox1;
		private JXC.Controls.DLenTextBox tbGoodGuiGe;
		private System.Windows.Forms.Label label9;
		private JXC.Controls.DLenTextBox tbGoodDanWei;
		private JXC.Controls.DLenTextBox tbGoodStorageNum;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private JXC.Controls.DLenTextBox tbGoodTypeCode;
		private System.Windows.Forms.Label labelDanyi;
		private JXC.Controls.DLenTextBox tbGoodName;
		private System.Windows.Forms.Label labelCKu;
		private JXC.Controls.DLenTextBox tbGoodCode;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.Button bb2;
		private System.Windows.Forms.Label label22dt;
		private System.Windows.Forms.Button bb1;
		private System.Windows.Forms.NumericUpDown nudGoodNum;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.GroupBox groupBox3;
        private NumericUpDown nudDanJia;
        private Label labelDanJia;
        private NumericUpDown nudTotalMoney;
        private Label labelTMoney;
        private JXC.Controls.DLenTextBox tbInDate;
        private JXC.Controls.DLenTextBox tbaHuo;
        private Label label22;
        private JXC.Controls.DLenTextBox tbGoodColor;
        private Label labelHuohao;
        private Button btnLook;
        /// <summary>
        /// tu and pj start as fresh objects, so the save step has a user and project to read even
        /// if SetUserInfo or SetProjectInfo is never called.
        /// </summary>
        public frmGoodsBaoFeiHuiShouAddNum()
		{
            InitializeComponent();
			tcf=TConfigFile.Instance;
			tu=new TUser();
			pj=new TProject();
			__goodList = new System.Collections.ArrayList();
		}

		/// <summary>
		/// ÉèÖÃµ±Ç°µÄµÇÂ¼ÓÃ»§¶ÔÏó
		/// </summary>
		/// <param name="user">ÓÃ»§¶ÔÏó</param>
		public void SetUserInfo(TUser user)
		{
			tu=user;
		}

		/// <summary>
		/// ÉèÖÃÏîÄ¿ÐÅÏ¢¶ÔÏó
		/// </summary>
		/// <param name="_tp">ÏîÄ¿ÐÅÏ¢¶ÔÏó</param>
		public void SetProjectInfo(TProject _tp)
		{
			pj = _tp;
		}

        /// <summary>
        /// Must run before the form loads. frmGoodsAddNum_Load dereferences tb, and with no record
        /// it fails inside its try and only reports the error.
        /// </summary>
        public void setInfo(TBaseHSGood tb, string BaseName, bool _isNEW)
        {
            this.tb = tb;
            this.isNEW = _isNEW;
            strBaseName = BaseName;
        }

        private void frmGoodsAddNum_Load(object sender, System.EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this,tcf);

				this.Text = TConst.ProgramName + "-Ð¶»õÈë¿â¶©µ¥";

                // The maximums are raised before any Value is assigned. A NumericUpDown throws
                // when Value is outside Minimum..Maximum, and the designer leaves the default
                // ceiling of 100.
                nudGoodNum.Maximum = 1000000000;
                nudGoodNum.Minimum = 0;

                nudDanJia.Maximum = 1000000000;
                nudDanJia.Minimum = 0;

                nudTotalMoney.Maximum = 1000000000;
                nudTotalMoney.Minimum = 0;

                this.AcceptButton = bb1;
                this.CancelButton = bb2;

                tbGoodCode.Text = tb.GoodCode;
                tbGoodName.Text = tb.GoodName;
                tbGoodDanWei.Text = tb.GoodDanWei;
                tbGoodGuiGe.Text = tb.GoodGuiGe;
                tbGoodTypeCode.Text = tb.GoodType;
                tbGoodStorageNum.Text = tb.GoodStorageNum;
                // Assigning the price raises nudDanJia_ValueChanged, which writes price × current
                // quantity into the total. The next line then resets the total to 0.
                nudDanJia.Value = tb.Price;
                nudTotalMoney.Value = 0;
                tbInDate.Text = tb.dDate;
                tbGoodColor.Text = tb.GoodColor;
                tbaHuo.Text = tb.GoodHuoHao;

                // In edit mode, quantity and total are shown as absolute values, so a stored
                // quantity of -5 appears as 5. Setting the quantity recomputes the total through
                // its ValueChanged handler, and the stored ZongJinE then overwrites that result.
                if (!isNEW)
                {
                    decimal __num = tb.GoodNum;
                    nudGoodNum.Value = Math.Abs(__num);
                    nudDanJia.Value = tb.Price;
                    nudTotalMoney.Value = Math.Abs(tb.ZongJinE);
                }
			}
			catch(Exception ex)
			{
				// Any failure, such as a negative Price below Minimum 0, is shown and logged, and
				// the form stays open with whatever fields were filled before the exception.
				TMsgBox.showError(ex.Message);
				TLog tl = new TLog(TConst.LogFileName);
				tl.PageName = this.Text;
				tl.Message = ex.Message;
				tl.ErrorLog();
			}
		}

        /// <summary>
        /// ¹Ø±Õ
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void bb2_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

        /// <summary>
        /// È·¶¨
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
		private void bb1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The parsed value is discarded. This acts only as a check that the storage-number
				// box holds a decimal; text that is not numeric throws, so control jumps to the
				// catch before anything is saved.
				decimal.Parse(tbGoodStorageNum.Text);
				// A zero quantity is refused with a message, and the dialog stays open for
				// correction.
				if (nudGoodNum.Value == 0)
				{
					TMsgBox.showMsg("¶©»õ»õÊý²»ÄÜÎª0£¡");
					return ;
                }
                decimal __curkcNum;

                // A new object is filled instead of changing tb. Code and BaseNo come from tb, the
                // date comes from the editable tbInDate, and Price and ZongJinE are stored as 0
                // whatever the hidden price and total boxes hold.
                JXC.Models.TBaseHSGood tbin = new JXC.Models.TBaseHSGood();
                __curkcNum = nudGoodNum.Value;
                
                tbin.IsSun = "0";
                tbin.Code = tb.Code;
                tbin.dDate = tbInDate.Text;
                tbin.BaseNo = tb.BaseNo;
                tbin.GoodCode = tbGoodCode.Text;
                tbin.GoodNum = __curkcNum;
                tbin.ZongJinE = 0;
                tbin.Price = 0;
                tbin.IsOk = TConst.GoodIsNotOk;

                // Each save is stamped with the current project, the current time and the user's
                // name.
                tbin.ProjectCode = pj.ProjectCode;
                tbin.UpdateDate = TDate.getNowDateTime();
                tbin.UpdateUser = tu.username;

                // If Add or Update throws, Close is skipped and the error is shown, so the user
                // can try again.
                if (isNEW)
                {
                    tbin.Add();
                }
                else
                {
                    tbin.Update();
                }
				this.Close();

				this.DialogResult = DialogResult.OK;
			}
			catch(Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog tl = new TLog(TConst.LogFileName);
				tl.PageName = this.Text;
				tl.Message = ex.Message;
				tl.ErrorLog();
			}
		}

        private void nudGoodNum_Enter(object sender, System.EventArgs e)
		{
			TCUtil.SelectAll(nudGoodNum);
		}
		/// <summary>
		/// Recomputes the total from both boxes. For example, price 2.5 and quantity 4 give 10.000.
		/// A product above the 1,000,000,000 ceiling makes the assignment throw; the message is
		/// shown and the total keeps its previous value.
		/// </summary>
		private void nudGoodNum_ValueChanged(object sender, System.EventArgs e)
		{
			try
            {
                nudTotalMoney.Value = nudDanJia.Value * nudGoodNum.Value;
            }
			catch(Exception ex)
			{
				TMsgBox.showError("ÑéÖ¤Êõ¾»½ðÈë¿â¸ñÊ½£º" + ex.Message);
			}

		}

		private void nudDanJia_Enter(object sender, System.EventArgs e)
		{
			TCUtil.SelectAll(nudDanJia);
		}

		/// <summary>
		/// Mirrors nudGoodNum_ValueChanged, so a change on either side keeps total = price ×
		/// quantity.
		/// </summary>
		private void nudDanJia_ValueChanged(object sender, System.EventArgs e)
		{
			try
            {
                nudTotalMoney.Value = nudDanJia.Value * nudGoodNum.Value;
            }
			catch(Exception ex)
			{
				TMsgBox.showError("ÑéÖ¤Êõ¾»½ðÈë¿â¸ñÊ½£º" + ex.Message);
			}
		}

        /// <summary>
        /// An empty string from getPic means there is no picture, and nothing opens. Otherwise the
        /// Base64 text is decoded and deserialized through PictureBinder. The loading screen is
        /// closed before the modal viewer opens so it does not stay up while the viewer runs; the
        /// finally block closes it on every path, including the no-picture one.
        /// </summary>
        private void btnLook_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string __p = JXC.Models.TGoodPic.getPic(tb.GoodCode);
                if (__p != "")
                {
                    MemoryStream m_pic = new MemoryStream(Convert.FromBase64String(__p));
                    BinaryFormatter m_b = new BinaryFormatter();
                    m_b.Binder = new PictureBinder();
                    Image m_image = (Image)m_b.Deserialize(m_pic);

                    frmGoodDPicView srv = new frmGoodDPicView();
                    srv.ShowInTaskbar = false;
                    srv.SetPic(m_image);
                    srv.SetProjectInfo(pj);

                    TLoadingHelper.CloseForm();
                    srv.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog tl = new TLog(TConst.LogFileName);
                tl.PageName = this.Text;
                tl.Message = ex.Message;
                tl.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Limits deserialization to types whose names begin with "System.Drawing." from an
        /// assembly whose name begins with "System.Drawing,". The comma rejects assemblies like
        /// "System.Drawing.Common". Any other type throws SerializationException, which
        /// btnLook_Click catches and reports.
        /// </summary>
        private sealed class PictureBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName != null && assemblyName != null
                    && typeName.StartsWith("System.Drawing.", StringComparison.Ordinal)
                    && assemblyName.StartsWith("System.Drawing,", StringComparison.Ordinal))
                {
                    // Passing true makes an unresolvable type throw instead of returning null to
                    // the formatter.
                    return Type.GetType(typeName + ", " + assemblyName, true);
                }
                throw new SerializationException("Unexpected picture data type: " + typeName);
            }
        }

        /// <summary> 
        /// Ê¹ÓÃÖÐËùÓÐ×ÊÔ´¡£
        /// </summary>
        /// <param name="disposing">Èç¹ûÓ¦ÊÍ·Å×ÊÔ´£¬Îª true£»·ñÔò Îª false¡£</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows ´°Ìå¹¹Ôì³ÌÐò Éú³ÉµÄ´úÂë
        /// <summary>
        /// Designer layout. The product-information boxes are read-only and outside the tab order.
        /// The price box, the total box and their labels are created hidden, so the user edits only
        /// the quantity and the date.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsBaoFeiHuiShouAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tbGoodColor = new JXC.Controls.DLenTextBox();
            this.labelHuohao = new System.Windows.Forms.Label();
            this.tbaHuo = new JXC.Controls.DLenTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.tbGoodGuiGe = new JXC.Controls.DLenTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.tbGoodDanWei = new JXC.Controls.DLenTextBox();
            this.tbGoodStorageNum = new JXC.Controls.DLenTextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tbGoodTypeCode = new JXC.Controls.DLenTextBox();
            this.labelDanyi = new System.Windows.Forms.Label();
            this.tbGoodName = new JXC.Controls.DLenTextBox();
            this.labelCKu = new System.Windows.Forms.Label();
            this.tbGoodCode = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tbInDate = new JXC.Controls.DLenTextBox();
            this.nudGoodNum = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.label22dt = new System.Windows.Forms.Label();
            this.bb1 = new System.Windows.Forms.Button();
            this.bb2 = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnLook = new System.Windows.Forms.Button();
            this.nudTotalMoney = new System.Windows.Forms.NumericUpDown();
            this.labelTMoney = new System.Windows.Forms.Label();
            this.nudDanJia = new System.Windows.Forms.NumericUpDown();
            this.labelDanJia = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodNum)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalMoney)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDanJia)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.tbGoodColor);
            this.groupBox1.Controls.Add(this.labelHuohao);
            this.groupBox1.Controls.Add(this.tbaHuo);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.tbGoodGuiGe);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.tbGoodDanWei);
            this.groupBox1.Controls.Add(this.tbGoodStorageNum);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.tbGoodTypeCode);
            this.groupBox1.Controls.Add(this.labelDanyi);
            this.groupBox1.Controls.Add(this.tbGoodName);
            this.groupBox1.Controls.Add(this.labelCKu);
            this.groupBox1.Controls.Add(this.tbGoodCode);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(615, 118);
            this.groupBox1.TabIndex = 58;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "ÉÌÆ·ÐÅÏ¢";
            // 
            // tbGoodColor
            // 
            this.tbGoodColor.BackColor = System.Drawing.Color.White;
            this.tbGoodColor.Location = new System.Drawing.Point(486, 53);
            this.tbGoodColor.Name = "tbGoodColor";
            this.tbGoodColor.ReadOnly = true;
            this.tbGoodColor.Size = new System.Drawing.Size(123, 21);
            this.tbGoodColor.TabIndex = 21;
            this.tbGoodColor.TabStop = false;
            // 
            // labelHuohao
            // 
            this.labelHuohao.AutoSize = true;
            this.labelHuohao.Location = new System.Drawing.Point(424, 59);
            this.labelHuohao.Name = "labelHuohao";
            this.labelHuohao.Size = new System.Drawing.Size(65, 12);
            this.labelHuohao.TabIndex = 20;
            this.labelHuohao.Text = "ÉÌÆ·ÑÕÉ«";
            // 
            // tbaHuo
            // 
            this.tbaHuo.BackColor = System.Drawing.Color.White;
            this.tbaHuo.Location = new System.Drawing.Point(291, 20);
            this.tbaHuo.Name = "tbaHuo";
            this.tbaHuo.ReadOnly = true;
            this.tbaHuo.Size = new System.Drawing.Size(127, 21);
            this.tbaHuo.TabIndex = 19;
            this.tbaHuo.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(229, 26);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 18;
            this.label22.Text = "ÉÌÆ·»õºÅ";
            // 
            // tbGoodGuiGe
            // 
            this.tbGoodGuiGe.BackColor = System.Drawing.Color.White;
            this.tbGoodGuiGe.Location = new System.Drawing.Point(291, 53);
            this.tbGoodGuiGe.Name = "tbGoodGuiGe";
            this.tbGoodGuiGe.ReadOnly = true;
            this.tbGoodGuiGe.Size = new System.Drawing.Size(127, 21);
            this.tbGoodGuiGe.TabIndex = 15;
            this.tbGoodGuiGe.TabStop = false;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(229, 59);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 14;
            this.label9.Text = "ÉÌÆ·µ¥Î»";
            // 
            // tbGoodDanWei
            // 
            this.tbGoodDanWei.BackColor = System.Drawing.Color.White;
            this.tbGoodDanWei.Location = new System.Drawing.Point(76, 87);
            this.tbGoodDanWei.Name = "tbGoodDanWei";
            this.tbGoodDanWei.ReadOnly = true;
            this.tbGoodDanWei.Size = new System.Drawing.Size(144, 21);
            this.tbGoodDanWei.TabIndex = 7;
            this.tbGoodDanWei.TabStop = false;
            // 
            // tbGoodStorageNum
            // 
            this.tbGoodStorageNum.BackColor = System.Drawing.Color.White;
            this.tbGoodStorageNum.Location = new System.Drawing.Point(291, 87);
            this.tbGoodStorageNum.Name = "tbGoodStorageNum";
            this.tbGoodStorageNum.ReadOnly = true;
            this.tbGoodStorageNum.Size = new System.Drawing.Size(127, 21);
            this.tbGoodStorageNum.TabIndex = 9;
            this.tbGoodStorageNum.TabStop = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(226, 92);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 8;
            this.label4.Text = "µ¥Î»ÊýÁ¿";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(15, 93);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(65, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "ÉÌÆ·¹æ¸ñ";
            // 
            // tbGoodTypeCode
            // 
            this.tbGoodTypeCode.BackColor = System.Drawing.Color.White;
            this.tbGoodTypeCode.Location = new System.Drawing.Point(76, 53);
            this.tbGoodTypeCode.Name = "tbGoodTypeCode";
            this.tbGoodTypeCode.ReadOnly = true;
            this.tbGoodTypeCode.Size = new System.Drawing.Size(144, 21);
            this.tbGoodTypeCode.TabIndex = 5;
            this.tbGoodTypeCode.TabStop = false;
            // 
            // labelDanyi
            // 
            this.labelDanyi.AutoSize = true;
            this.labelDanyi.Location = new System.Drawing.Point(14, 59);
            this.labelDanyi.Name = "labelDanyi";
            this.labelDanyi.Size = new System.Drawing.Size(65, 12);
            this.labelDanyi.TabIndex = 4;
            this.labelDanyi.Text = "ÉÌÆ··ÖÀà";
            // 
            // tbGoodName
            // 
            this.tbGoodName.BackColor = System.Drawing.Color.White;
            this.tbGoodName.Location = new System.Drawing.Point(486, 20);
            this.tbGoodName.Name = "tbGoodName";
            this.tbGoodName.ReadOnly = true;
            this.tbGoodName.Size = new System.Drawing.Size(123, 21);
            this.tbGoodName.TabIndex = 3;
            this.tbGoodName.TabStop = false;
            // 
            // labelCKu
            // 
            this.labelCKu.AutoSize = true;
            this.labelCKu.Location = new System.Drawing.Point(424, 26);
            this.labelCKu.Name = "labelCKu";
            this.labelCKu.Size = new System.Drawing.Size(65, 12);
            this.labelCKu.TabIndex = 2;
            this.labelCKu.Text = "ÉÌÆ·Ìõ¼þ";
            // 
            // tbGoodCode
            // 
            this.tbGoodCode.BackColor = System.Drawing.Color.White;
            this.tbGoodCode.Location = new System.Drawing.Point(76, 20);
            this.tbGoodCode.Name = "tbGoodCode";
            this.tbGoodCode.ReadOnly = true;
            this.tbGoodCode.Size = new System.Drawing.Size(144, 21);
            this.tbGoodCode.TabIndex = 1;
            this.tbGoodCode.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(17, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "ÉÌÆ·±àºÅ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tbInDate);
            this.groupBox2.Controls.Add(this.nudGoodNum);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label22dt);
            this.groupBox2.Location = new System.Drawing.Point(12, 136);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(617, 48);
            this.groupBox2.TabIndex = 61;
            this.groupBox2.TabStop = false;
            // 
            // tbInDate
            // 
            this.tbInDate.BackColor = System.Drawing.Color.White;
            this.tbInDate.Location = new System.Drawing.Point(76, 18);
            this.tbInDate.Name = "tbInDate";
            this.tbInDate.Size = new System.Drawing.Size(144, 21);
            this.tbInDate.TabIndex = 10;
            this.tbInDate.TabStop = false;
            // 
            // nudGoodNum
            // 
            this.nudGoodNum.DecimalPlaces = 3;
            this.nudGoodNum.Location = new System.Drawing.Point(288, 19);
            this.nudGoodNum.Name = "nudGoodNum";
            this.nudGoodNum.Size = new System.Drawing.Size(118, 21);
            this.nudGoodNum.TabIndex = 1;
            this.nudGoodNum.ValueChanged += new System.EventHandler(this.nudGoodNum_ValueChanged);
            this.nudGoodNum.Enter += new System.EventHandler(this.nudGoodNum_Enter);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(226, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 6;
            this.label5.Text = "ÉÌÆ·ÊýÁ¿";
            // 
            // label22dt
            // 
            this.label22dt.AutoSize = true;
            this.label22dt.Location = new System.Drawing.Point(16, 23);
            this.label22dt.Name = "label22dt";
            this.label22dt.Size = new System.Drawing.Size(65, 12);
            this.label22dt.TabIndex = 0;
            this.label22dt.Text = "Â¼ÈëÈÕÆÚ";
            // 
            // bb1
            // 
            this.bb1.BackColor = System.Drawing.SystemColors.Control;
            this.bb1.FlatAppearance.BorderSize = 0;
            this.bb1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bb1.Image = global::JXC.Properties.Resources.add;
            this.bb1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bb1.Location = new System.Drawing.Point(458, 15);
            this.bb1.Name = "bb1";
            this.bb1.Size = new System.Drawing.Size(70, 23);
            this.bb1.TabIndex = 5;
            this.bb1.Text = "È·¶¨";
            this.bb1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bb1.UseVisualStyleBackColor = false;
            this.bb1.Click += new System.EventHandler(this.bb1_Click);
            // 
            // bb2
            // 
            this.bb2.BackColor = System.Drawing.SystemColors.Control;
            this.bb2.FlatAppearance.BorderSize = 0;
            this.bb2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bb2.Image = global::JXC.Properties.Resources.error;
            this.bb2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bb2.Location = new System.Drawing.Point(534, 15);
            this.bb2.Name = "bb2";
            this.bb2.Size = new System.Drawing.Size(70, 23);
            this.bb2.TabIndex = 6;
            this.bb2.Text = "È¡Ïû";
            this.bb2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.bb2.UseVisualStyleBackColor = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnLook);
            this.groupBox3.Controls.Add(this.nudTotalMoney);
            this.groupBox3.Controls.Add(this.labelTMoney);
            this.groupBox3.Controls.Add(this.nudDanJia);
            this.groupBox3.Controls.Add(this.labelDanJia);
            this.groupBox3.Controls.Add(this.bb1);
            this.groupBox3.Controls.Add(this.bb2);
            this.groupBox3.Location = new System.Drawing.Point(12, 185);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(615, 48);
            this.groupBox3.TabIndex = 62;
            this.groupBox3.TabStop = false;
            // 
            // btnLook
            // 
            this.btnLook.BackColor = System.Drawing.SystemColors.Control;
            this.btnLook.FlatAppearance.BorderSize = 0;
            this.btnLook.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLook.Location = new System.Drawing.Point(377, 15);
            this.btnLook.Name = "btnLook";
            this.btnLook.Size = new System.Drawing.Size(75, 23);
            this.btnLook.TabIndex = 14;
            this.btnLook.Text = "ÉÌÆ·Í¼Æ¬";
            this.btnLook.UseVisualStyleBackColor = false;
            this.btnLook.Click += new System.EventHandler(this.btnLook_Click);
            // 
            // nudTotalMoney
            // 
            this.nudTotalMoney.DecimalPlaces = 3;
            this.nudTotalMoney.Increment = new decimal(new int[] {0,0,0,0});
            this.nudTotalMoney.Location = new System.Drawing.Point(216, 15);
            this.nudTotalMoney.Name = "nudTotalMoney";
            this.nudTotalMoney.ReadOnly = true;
            this.nudTotalMoney.Size = new System.Drawing.Size(121, 21);
            this.nudTotalMoney.TabIndex = 11;
            this.nudTotalMoney.TabStop = false;
            this.nudTotalMoney.Visible = false;
            // 
            // labelTMoney
            // 
            this.labelTMoney.AutoSize = true;
            this.labelTMoney.Location = new System.Drawing.Point(166, 21);
            this.labelTMoney.Name = "labelTMoney";
            this.labelTMoney.Size = new System.Drawing.Size(53, 12);
            this.labelTMoney.TabIndex = 13;
            this.labelTMoney.Text = "×Ü½ð¶î";
            this.labelTMoney.Visible = false;
            // 
            // nudDanJia
            // 
            this.nudDanJia.DecimalPlaces = 3;
            this.nudDanJia.Location = new System.Drawing.Point(76, 15);
            this.nudDanJia.Name = "nudDanJia";
            this.nudDanJia.Size = new System.Drawing.Size(134, 21);
            this.nudDanJia.TabIndex = 4;
            this.nudDanJia.Visible = false;
            this.nudDanJia.ValueChanged += new System.EventHandler(this.nudDanJia_ValueChanged);
            this.nudDanJia.Enter += new System.EventHandler(this.nudDanJia_Enter);
            // 
            // labelDanJia
            // 
            this.labelDanJia.AutoSize = true;
            this.labelDanJia.Location = new System.Drawing.Point(15, 21);
            this.labelDanJia.Name = "labelDanJia";
            this.labelDanJia.Size = new System.Drawing.Size(65, 12);
            this.labelDanJia.TabIndex = 11;
            this.labelDanJia.Text = "´æËð³É±¾";
            this.labelDanJia.Visible = false;
            // 
            // frmGoodsBaoFeiHuiShouAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(639, 235);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmGoodsBaoFeiHuiShouAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "ÉÌÆ·Èë¿â¶©µ¥";
            this.Load += new System.EventHandler(this.frmGoodsAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudGoodNum)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTotalMoney)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudDanJia)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
	}
}
