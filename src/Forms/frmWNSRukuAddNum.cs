/*
 * Dialog for adding or editing one goods line of an inbound document: quantity, unit price, total,
 * weight, size, batch number and memo, held in the TWTInGood passed to SetInfo along with its
 * TWTIn header. The caller must call SetInfo before showing the form, and normally SetUserInfo and
 * SetProjectInfo too, because the Load and value-changed handlers read tr, tg and the flags. Load
 * copies header and goods fields into the controls, and changing quantity or price recomputes the
 * total. OK writes the controls back into tg, calls Add or Update, and closes with
 * DialogResult.OK. When the header carries TConst.TuihuoMark, the quantity is shown positive but
 * stored negative, and totals are negated.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC;
using JXC.Models;
using System.Data.SqlClient;

namespace JXC.Forms
{
	/// <summary>
	/// Modal editor for a single TWTInGood row; on a successful save the edited values are written
	/// into tg before Add or Update is called.
	/// </summary>
	public class frmWNSRukuAddNum : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private GroupBox groupBox1;
        private Label label15;
        private JXC.Controls.DLenTextBox DLenTextBox1;
        private TConfigFile cf;
        private Label label16;
        private JXC.Controls.DLenTextBox DLenTextBox2;
        private JXC.Controls.DLenTextBox DLenTextBox3;
        private Label label17;
        private JXC.Controls.DLenTextBox DLenTextBox4;
        private Label label18;
        private JXC.Controls.DLenTextBox DLenTextBox5;
        private Label label19;
        private JXC.Controls.DLenTextBox DLenTextBox6;
        private Label label20;
        private Label label21;
        private GroupBox groupBox2;
        private TWTIn tr;
        private TWTInGood tg;
        private Button btnOk;
        private Button btnCancel;
        private NumericUpDown numGoodNum;
        private JXC.Controls.DLenTextBox DLenTextBox7;
        private Label label22;
        private Label label23;
        private JXC.Controls.DLenTextBox DLenTextBox8;
        private Label label24;
        private NumericUpDown numGoodPrice;
        private Label label25;
        private NumericUpDown numGoodZongJia;
        private Label label26;
        private JXC.Controls.DLenTextBox DLenTextBox9;
        private Label label27;
        private JXC.Controls.DLenTextBox DLenTextBox10;
        private Label label28;
        private NumericUpDown numGoodWeight;
        private Label label29;
        private NumericUpDown numGoodWeightH;
        private Label label30;
        private JXC.Controls.DLenTextBox DLenTextBox11;
        private JXC.Controls.DLenTextBox DLenTextBox12;
        private Label label31;
        private Label label1;
        /// <summary>
        /// Text form of tg.rgGoodNum captured by SetInfo; when isNEW is true, btnOk_Click parses it
        /// as the quantity available to a return.
        /// </summary>
        private string eaxum;
        /// <summary>
        /// True makes Load start quantity and total at zero and makes OK call Add after a duplicate
        /// check; false loads the stored values and makes OK call Update.
        /// </summary>
        private bool isNEW;
        /// <summary>
        /// When false, Load hides the price and total controls and the red label, but their values
        /// are still written to tg on save.
        /// </summary>
        private bool HasPrice;
        private TUser user;
        private TProject tp;
        private Button btnDPic;
        private JXC.Controls.DLenTextBox DLenTextBox13;
        private Label label32;

        public frmWNSRukuAddNum()
		{
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Shared configuration instance, applied to the form by TFormUtil.SetFormSetting in
            // Load.
            cf = TConfigFile.Instance;            
            // Default objects so that saving can read user.username and tp.ProjectCode even if
            // SetUserInfo or SetProjectInfo is never called.
            user = new TUser();
            tp = new TProject();


        }

        /// <summary>
        /// Must run before the form loads; Load and both ValueChanged handlers dereference tr, and
        /// a null tr raises an exception that the Load catch block reports and logs.
        /// </summary>
        public void SetInfo(TWTIn _tr, TWTInGood _tg, bool _isNew, bool _HasPrice)
        {
            tr = _tr;
            tg = _tg;
            // Captured here, before any editing, so the quantity as it was at hand-off survives
            // later writes to tg.rgGoodNum.
            eaxum = tg.rgGoodNum.ToString();
            isNEW = _isNew;
            HasPrice = _HasPrice;
        }

        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			// Only managed designer components are released here; tr, tg, user and tp belong to
			// the caller.
			if( disposing )
			{			
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所必需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNSRukuAddNum));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.DLenTextBox13 = new JXC.Controls.DLenTextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.DLenTextBox7 = new JXC.Controls.DLenTextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.DLenTextBox5 = new JXC.Controls.DLenTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.DLenTextBox9 = new JXC.Controls.DLenTextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.numGoodWeightH = new System.Windows.Forms.NumericUpDown();
            this.label30 = new System.Windows.Forms.Label();
            this.numGoodWeight = new System.Windows.Forms.NumericUpDown();
            this.label29 = new System.Windows.Forms.Label();
            this.DLenTextBox8 = new JXC.Controls.DLenTextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.DLenTextBox6 = new JXC.Controls.DLenTextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.DLenTextBox3 = new JXC.Controls.DLenTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numGoodZongJia = new System.Windows.Forms.NumericUpDown();
            this.label26 = new System.Windows.Forms.Label();
            this.DLenTextBox10 = new JXC.Controls.DLenTextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.numGoodPrice = new System.Windows.Forms.NumericUpDown();
            this.label25 = new System.Windows.Forms.Label();
            this.DLenTextBox11 = new JXC.Controls.DLenTextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.DLenTextBox12 = new JXC.Controls.DLenTextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.DLenTextBox4 = new JXC.Controls.DLenTextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.numGoodNum = new System.Windows.Forms.NumericUpDown();
            this.label21 = new System.Windows.Forms.Label();
            this.DLenTextBox2 = new JXC.Controls.DLenTextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.DLenTextBox1 = new JXC.Controls.DLenTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnDPic = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOk = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodWeightH)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodZongJia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodNum)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.DLenTextBox13);
            this.groupBox1.Controls.Add(this.label32);
            this.groupBox1.Controls.Add(this.DLenTextBox7);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.DLenTextBox5);
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.DLenTextBox9);
            this.groupBox1.Controls.Add(this.label27);
            this.groupBox1.Controls.Add(this.numGoodWeightH);
            this.groupBox1.Controls.Add(this.label30);
            this.groupBox1.Controls.Add(this.numGoodWeight);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.DLenTextBox8);
            this.groupBox1.Controls.Add(this.label24);
            this.groupBox1.Controls.Add(this.numGoodPrice);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.numGoodZongJia);
            this.groupBox1.Controls.Add(this.label25);
            this.groupBox1.Controls.Add(this.DLenTextBox6);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.DLenTextBox4);
            this.groupBox1.Controls.Add(this.label17);
            this.groupBox1.Controls.Add(this.numGoodNum);
            this.groupBox1.Controls.Add(this.DLenTextBox12);
            this.groupBox1.Controls.Add(this.label23);
            this.groupBox1.Controls.Add(this.label26);
            this.groupBox1.Controls.Add(this.DLenTextBox11);
            this.groupBox1.Controls.Add(this.label31);
            this.groupBox1.Controls.Add(this.DLenTextBox2);
            this.groupBox1.Controls.Add(this.label20);
            this.groupBox1.Controls.Add(this.DLenTextBox10);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.DLenTextBox3);
            this.groupBox1.Controls.Add(this.label16);
            this.groupBox1.Controls.Add(this.DLenTextBox1);
            this.groupBox1.Controls.Add(this.label15);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(590, 242);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "成品入库入新/补入";
            // 
            // DLenTextBox13
            // 
            this.DLenTextBox13.Location = new System.Drawing.Point(72, 176);
            this.DLenTextBox13.MaxLength = 64;
            this.DLenTextBox13.Name = "DLenTextBox13";
            this.DLenTextBox13.Size = new System.Drawing.Size(207, 21);
            this.DLenTextBox13.TabIndex = 58;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(9, 182);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(65, 12);
            this.label32.TabIndex = 59;
            this.label32.Text = "产品批次号:";
            // 
            // DLenTextBox7
            // 
            this.DLenTextBox7.BackColor = System.Drawing.Color.White;
            this.DLenTextBox7.Location = new System.Drawing.Point(72, 49);
            this.DLenTextBox7.Name = "DLenTextBox7";
            this.DLenTextBox7.ReadOnly = true;
            this.DLenTextBox7.Size = new System.Drawing.Size(133, 21);
            this.DLenTextBox7.TabIndex = 53;
            this.DLenTextBox7.TabStop = false;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(12, 55);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(65, 12);
            this.label22.TabIndex = 52;
            this.label22.Text = "产品编号：";
            // 
            // DLenTextBox5
            // 
            this.DLenTextBox5.BackColor = System.Drawing.Color.White;
            this.DLenTextBox5.Location = new System.Drawing.Point(511, 145);
            this.DLenTextBox5.Name = "DLenTextBox5";
            this.DLenTextBox5.ReadOnly = true;
            this.DLenTextBox5.Size = new System.Drawing.Size(73, 21);
            this.DLenTextBox5.TabIndex = 51;
            this.DLenTextBox5.TabStop = false;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(474, 152);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(41, 12);
            this.label18.TabIndex = 50;
            this.label18.Text = "高(mm)";
            // 
            // DLenTextBox9
            // 
            this.DLenTextBox9.BackColor = System.Drawing.Color.White;
            this.DLenTextBox9.Location = new System.Drawing.Point(221, 144);
            this.DLenTextBox9.Name = "DLenTextBox9";
            this.DLenTextBox9.ReadOnly = true;
            this.DLenTextBox9.Size = new System.Drawing.Size(58, 21);
            this.DLenTextBox9.TabIndex = 49;
            this.DLenTextBox9.TabStop = false;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(180, 150);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(41, 12);
            this.label27.TabIndex = 48;
            this.label27.Text = "长(mm)";
            // 
            // numGoodWeightH
            // 
            this.numGoodWeightH.DecimalPlaces = 3;
            this.numGoodWeightH.Location = new System.Drawing.Point(347, 145);
            this.numGoodWeightH.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numGoodWeightH.Name = "numGoodWeightH";
            this.numGoodWeightH.Size = new System.Drawing.Size(121, 21);
            this.numGoodWeightH.TabIndex = 4;
            this.numGoodWeightH.Enter += new System.EventHandler(this.numGoodWeightH_Enter);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(286, 151);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(59, 12);
            this.label30.TabIndex = 47;
            this.label30.Text = "高度(mm):";
            // 
            // numGoodWeight
            // 
            this.numGoodWeight.DecimalPlaces = 3;
            this.numGoodWeight.Location = new System.Drawing.Point(72, 145);
            this.numGoodWeight.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numGoodWeight.Name = "numGoodWeight";
            this.numGoodWeight.Size = new System.Drawing.Size(98, 21);
            this.numGoodWeight.TabIndex = 3;
            this.numGoodWeight.Enter += new System.EventHandler(this.numGoodWeight_Enter);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(10, 151);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(65, 12);
            this.label29.TabIndex = 46;
            this.label29.Text = "重量(kg):";
            // 
            // DLenTextBox8
            // 
            this.DLenTextBox8.BackColor = System.Drawing.Color.White;
            this.DLenTextBox8.Location = new System.Drawing.Point(430, 79);
            this.DLenTextBox8.Name = "DLenTextBox8";
            this.DLenTextBox8.ReadOnly = true;
            this.DLenTextBox8.Size = new System.Drawing.Size(154, 21);
            this.DLenTextBox8.TabIndex = 31;
            this.DLenTextBox8.TabStop = false;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(371, 85);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(65, 12);
            this.label24.TabIndex = 30;
            this.label24.Text = "产品颜色：";
            // 
            // DLenTextBox6
            // 
            this.DLenTextBox6.BackColor = System.Drawing.Color.White;
            this.DLenTextBox6.Location = new System.Drawing.Point(270, 79);
            this.DLenTextBox6.Name = "DLenTextBox6";
            this.DLenTextBox6.ReadOnly = true;
            this.DLenTextBox6.Size = new System.Drawing.Size(99, 21);
            this.DLenTextBox6.TabIndex = 21;
            this.DLenTextBox6.TabStop = false;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(208, 85);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(65, 12);
            this.label19.TabIndex = 20;
            this.label19.Text = "产品规格：";
            // 
            // numGoodNum
            // 
            this.numGoodNum.DecimalPlaces = 3;
            this.numGoodNum.Location = new System.Drawing.Point(72, 112);
            this.numGoodNum.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numGoodNum.Name = "numGoodNum";
            this.numGoodNum.Size = new System.Drawing.Size(207, 21);
            this.numGoodNum.TabIndex = 1;
            this.numGoodNum.ValueChanged += new System.EventHandler(this.numGoodNum_ValueChanged);
            this.numGoodNum.Enter += new System.EventHandler(this.numGoodNum_Enter);
            this.numGoodNum.KeyUp += new System.Windows.Forms.KeyEventHandler(this.numGoodNum_KeyUp);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(286, 118);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(65, 12);
            this.label21.TabIndex = 25;
            this.label21.Text = "采购单价：";
            // 
            // DLenTextBox4
            // 
            this.DLenTextBox4.Location = new System.Drawing.Point(71, 209);
            this.DLenTextBox4.MaxLength = 128;
            this.DLenTextBox4.Name = "DLenTextBox4";
            this.DLenTextBox4.Size = new System.Drawing.Size(513, 21);
            this.DLenTextBox4.TabIndex = 6;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 215);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(65, 12);
            this.label17.TabIndex = 19;
            this.label17.Text = "产品备注：";
            // 
            // numGoodPrice
            // 
            this.numGoodPrice.DecimalPlaces = 3;
            this.numGoodPrice.Location = new System.Drawing.Point(347, 112);
            this.numGoodPrice.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numGoodPrice.Name = "numGoodPrice";
            this.numGoodPrice.Size = new System.Drawing.Size(237, 21);
            this.numGoodPrice.TabIndex = 2;
            this.numGoodPrice.ValueChanged += new System.EventHandler(this.numGoodPrice_ValueChanged);
            this.numGoodPrice.Enter += new System.EventHandler(this.numGoodPrice_Enter);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(285, 183);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(65, 12);
            this.label25.TabIndex = 23;
            this.label25.Text = "成品总价：";
            // 
            // DLenTextBox11
            // 
            this.DLenTextBox11.BackColor = System.Drawing.Color.White;
            this.DLenTextBox11.Location = new System.Drawing.Point(270, 49);
            this.DLenTextBox11.Name = "DLenTextBox11";
            this.DLenTextBox11.ReadOnly = true;
            this.DLenTextBox11.Size = new System.Drawing.Size(99, 21);
            this.DLenTextBox11.TabIndex = 10;
            this.DLenTextBox11.TabStop = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(211, 55);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(65, 12);
            this.label31.TabIndex = 10;
            this.label31.Text = "货号名称：";
            // 
            // DLenTextBox12
            // 
            this.DLenTextBox12.BackColor = System.Drawing.Color.White;
            this.DLenTextBox12.Location = new System.Drawing.Point(430, 49);
            this.DLenTextBox12.Name = "DLenTextBox12";
            this.DLenTextBox12.ReadOnly = true;
            this.DLenTextBox12.Size = new System.Drawing.Size(154, 21);
            this.DLenTextBox12.TabIndex = 12;
            this.DLenTextBox12.TabStop = false;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 118);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(65, 12);
            this.label23.TabIndex = 14;
            this.label23.Text = "出货数量：";
            // 
            // DLenTextBox2
            // 
            this.DLenTextBox2.BackColor = System.Drawing.Color.White;
            this.DLenTextBox2.Location = new System.Drawing.Point(72, 79);
            this.DLenTextBox2.Name = "DLenTextBox2";
            this.DLenTextBox2.ReadOnly = true;
            this.DLenTextBox2.Size = new System.Drawing.Size(133, 21);
            this.DLenTextBox2.TabIndex = 11;
            this.DLenTextBox2.TabStop = false;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 85);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(65, 12);
            this.label20.TabIndex = 6;
            this.label20.Text = "产品类型：";
            // 
            // DLenTextBox10
            // 
            this.DLenTextBox10.BackColor = System.Drawing.Color.White;
            this.DLenTextBox10.Location = new System.Drawing.Point(430, 17);
            this.DLenTextBox10.Name = "DLenTextBox10";
            this.DLenTextBox10.ReadOnly = true;
            this.DLenTextBox10.Size = new System.Drawing.Size(154, 21);
            this.DLenTextBox10.TabIndex = 9;
            this.DLenTextBox10.TabStop = false;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(370, 23);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(65, 12);
            this.label28.TabIndex = 4;
            this.label28.Text = "计量单位：";
            // 
            // DLenTextBox3
            // 
            this.DLenTextBox3.BackColor = System.Drawing.Color.White;
            this.DLenTextBox3.Location = new System.Drawing.Point(270, 17);
            this.DLenTextBox3.Name = "DLenTextBox3";
            this.DLenTextBox3.ReadOnly = true;
            this.DLenTextBox3.Size = new System.Drawing.Size(99, 21);
            this.DLenTextBox3.TabIndex = 8;
            this.DLenTextBox3.TabStop = false;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(209, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(65, 12);
            this.label16.TabIndex = 2;
            this.label16.Text = "产品名称：";
            // 
            // numGoodZongJia
            // 
            this.numGoodZongJia.DecimalPlaces = 3;
            this.numGoodZongJia.Location = new System.Drawing.Point(347, 177);
            this.numGoodZongJia.Maximum = new decimal(new int[] {
            5000000,
            0,
            0,
            0});
            this.numGoodZongJia.Name = "numGoodZongJia";
            this.numGoodZongJia.Size = new System.Drawing.Size(237, 21);
            this.numGoodZongJia.TabIndex = 5;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(371, 55);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 12);
            this.label26.TabIndex = 11;
            this.label26.Text = "产品编号：";
            // 
            // DLenTextBox1
            // 
            this.DLenTextBox1.BackColor = System.Drawing.Color.White;
            this.DLenTextBox1.Location = new System.Drawing.Point(72, 17);
            this.DLenTextBox1.Name = "DLenTextBox1";
            this.DLenTextBox1.ReadOnly = true;
            this.DLenTextBox1.Size = new System.Drawing.Size(133, 21);
            this.DLenTextBox1.TabIndex = 7;
            this.DLenTextBox1.TabStop = false;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(10, 23);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 0;
            this.label15.Text = "产品编号：";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnDPic);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.btnCancel);
            this.groupBox2.Controls.Add(this.btnOk);
            this.groupBox2.Location = new System.Drawing.Point(12, 256);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(590, 42);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // btnDPic
            // 
            this.btnDPic.BackColor = System.Drawing.SystemColors.Control;
            this.btnDPic.FlatAppearance.BorderSize = 0;
            this.btnDPic.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDPic.Location = new System.Drawing.Point(357, 13);
            this.btnDPic.Name = "btnDPic";
            this.btnDPic.Size = new System.Drawing.Size(75, 23);
            this.btnDPic.TabIndex = 10;
            this.btnDPic.Text = "查看图片";
            this.btnDPic.UseVisualStyleBackColor = false;
            this.btnDPic.Click += new System.EventHandler(this.btnDPic_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(7, 18);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 12);
            this.label1.TabIndex = 6;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Image = global::JXC.Properties.Resources.CancelIcon;
            this.btnCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancel.Location = new System.Drawing.Point(514, 13);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(70, 23);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消(&C)";
            this.btnCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancel.UseVisualStyleBackColor = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOk
            // 
            this.btnOk.BackColor = System.Drawing.SystemColors.Control;
            this.btnOk.FlatAppearance.BorderSize = 0;
            this.btnOk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOk.Image = global::JXC.Properties.Resources.OkIcon;
            this.btnOk.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOk.Location = new System.Drawing.Point(438, 13);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(70, 23);
            this.btnOk.TabIndex = 7;
            this.btnOk.Text = "确定(&O)";
            this.btnOk.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOk.UseVisualStyleBackColor = false;
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // frmWNSRukuAddNum
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(614, 303);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmWNSRukuAddNum";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "成品入库修改数量";
            this.Load += new System.EventHandler(this.frmWNSRukuAddNum_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodWeightH)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodZongJia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numGoodNum)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
        #region 加载中央窗口
        /// <summary>
        /// Configures control ranges, fills the read-only fields from tr and tg, loads editable
        /// values according to isNEW, hides price controls when HasPrice is false, and focuses the
        /// quantity with its text selected.
        /// </summary>
        private void frmWNSRukuAddNum_Load(object sender, System.EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, cf);
                this.Text = TConst.ProgramName + "成品入库修改数量";
                this.AcceptButton = this.btnOk;
                this.CancelButton = this.btnCancel;
                // The designer caps these controls at 5,000,000. Raising the limits here, before
                // any value is assigned, keeps stored values up to 10,000,000,000 from making the
                // assignments throw ArgumentOutOfRangeException.
                numGoodNum.Maximum = 10000000000;
                numGoodNum.Minimum = 0;
                numGoodPrice.Minimum = 0;
                numGoodPrice.Maximum = 10000000000;
                // Only the total may go below zero, because return lines carry negated totals.
                numGoodZongJia.Minimum = -10000000000;
                numGoodZongJia.Maximum = 10000000000;
                numGoodZongJia.Value = 0;
                numGoodWeight.Minimum = 0;
                numGoodWeight.Maximum = 10000000000;
                numGoodWeight.Value = 0;
                numGoodWeightH.Minimum = 0;
                numGoodWeightH.Maximum = 10000000000;
                numGoodWeightH.Value = 0;
                // Return documents change the caption and the red label text; for a new return the
                // memo box is also pre-filled.
                if (tr.rTuihuoMark == TConst.TuihuoMark)
                {
                    this.Text = TConst.ProgramName + "成品入库退货修改数量";
                    label1.Text = "退货单价：";
                    if (isNEW)
                    {
                        DLenTextBox4.Text = "WNHTHXD";
                    }

                }

                DLenTextBox1.Text = tr.rCode;
                DLenTextBox3.Text = tr.rDate;
                DLenTextBox10.Text = tg.rgGoodCode;
                DLenTextBox7.Text = tg.GoodHuoHao;
                DLenTextBox12.Text = tg.GoodDanWei;
                DLenTextBox11.Text = tg.GoodName;
                DLenTextBox2.Text = tg.GoodType;
                DLenTextBox6.Text = tg.GoodGuiGe;
                DLenTextBox5.Text = tg.GoodSizeDanWei;
                DLenTextBox9.Text = tg.GoodWeightDanWei;
                DLenTextBox8.Text = tg.GoodColor;
                DLenTextBox4.Text = "";
                // Assigning the price fires numGoodPrice_ValueChanged, which recomputes the total
                // from the current quantity; for an edited row, the stored total assigned below
                // replaces that result.
                numGoodPrice.Value = tg.rgGoodBuyPrice;
                if (!isNEW)
                {
                    DLenTextBox4.Text = tg.rgGoodMemo;
                    decimal rgGoodNum = tg.rgGoodNum;
                    decimal rgGoodZongJia = tg.rgGoodZongJia;
                    if (tr.rTuihuoMark == TConst.TuihuoMark)
                    {
                        // Return quantities are stored negative. Negating them keeps them within
                        // the quantity control's zero minimum; for example, a stored -5 displays
                        // as 5.
                        rgGoodNum = -rgGoodNum;                      
                    }
                    numGoodNum.Value = rgGoodNum;
                    // Assigned after the quantity, whose ValueChanged handler has already
                    // recomputed the total, so the stored total is what finally appears.
                    numGoodZongJia.Value = rgGoodZongJia;
                    numGoodWeight.Value = tg.rgGoodWeight;
                    numGoodWeightH.Value = tg.rgGoodSize;
                    DLenTextBox13.Text = tg.BatchNo;
                }
                else
                {
                    // A new line starts at zero quantity and total but inherits the weight and
                    // size already on tg.
                    numGoodNum.Value = 0;
                    numGoodZongJia.Value = 0;
                    numGoodWeight.Value = tg.rgGoodWeight;
                    numGoodWeightH.Value = tg.rgGoodSize;
                }
                if (!HasPrice)
                {
                    label25.Visible = false;
                    label21.Visible = false;
                    numGoodPrice.Visible = false;
                    numGoodZongJia.Visible = false;
                    label1.Visible = false;
                }
                numGoodNum.Focus();
                // UpDownBase exposes the edit text; selecting its full length lets the first
                // keystroke replace the value.
                UpDownBase txt = numGoodNum;
                numGoodNum.Select(0, txt.Text.Length);
            }
            catch (Exception ex)
            {
                // Any failure during loading is shown and logged, and the form stays open with
                // whatever fields were already filled.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }
        #endregion

        #region numGoodPrice_ValueChanged
        /// <summary>
        /// Total equals unit price times quantity, negated on return documents; for example, price
        /// 2.5 and quantity 4 give 10, or -10 on a return. If the product exceeds the total's
        /// range, the assignment throws, the message box reports it, and the total keeps its
        /// previous value.
        /// </summary>
        private void numGoodPrice_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numGoodZongJia.Value = numGoodPrice.Value * numGoodNum.Value;
                if (TConst.TuihuoMark == tr.rTuihuoMark)
                {
                    numGoodZongJia.Value = 0 - numGoodZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("退出时检测原材料单价发生错误：" + ex.Message);
            }
        }
#endregion
        #region txtRemark_TextChanged
        private void txtRemark_TextChanged(object sender, EventArgs e)
        {
        }
        #endregion
        #region btnOk_Click
        /// <summary>
        /// Rejects a zero quantity, fills tg from the header and controls, and saves through Add or
        /// Update. Return documents first compare the returned quantity against the available
        /// quantity. The form closes with DialogResult.OK only after a save that does not throw.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {

                // The control's minimum already excludes negatives, so this test only rules out
                // zero.
                if (numGoodNum.Value > 0)
                {
                    if (TConst.TuihuoMark == tr.rTuihuoMark)
                    {
                        tg.rgCode = tr.rCode;
                        tg.rgGoodDate = tr.rDate;
                        tg.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(DLenTextBox4.Text.Trim());
                        // The positive quantity shown to the user is stored negative on a return,
                        // matching the negation applied in Load.
                        decimal newn = 0 - numGoodNum.Value;
                        tg.rgGoodNum = newn;
                        tg.rgGoodIsOk = TConst.GoodIsNotOk;
                        tg.rgGoodIsCaigou = TConst.isWN;
                        tg.UpdateDate = TDate.getNowDateTime();
                        tg.UpdateUser = user.username;
                        tg.rgGoodBuyPrice = numGoodPrice.Value;
                        tg.rgGoodZongJia = numGoodZongJia.Value;
                        tg.ProjectCode = tp.ProjectCode;
                        tg.rgGoodWeight = numGoodWeight.Value;
                        tg.rgGoodSize = numGoodWeightH.Value;
                        tg.Rate = decimal.One;
                        tg.BatchNo = TUtil.ReplaceSQLSpecialChar(DLenTextBox13.Text.Trim());
                        // The available quantity comes from eaxum for a new line and from
                        // tg.GoodStorageNum for an existing one; text that does not parse throws
                        // FormatException, which the outer catch reports.
                        decimal tng = 0;
                        if (isNEW)
                        {
                            tng = decimal.Parse(eaxum);
                        }
                        else
                        {
                            tng = decimal.Parse(tg.GoodStorageNum);
                        }
                        // For example, with 10 available, returning 4 gives 10 + (-4) = 6 and
                        // saves directly, while returning 12 gives -2 and asks for confirmation
                        // first.
                        if (tng + newn >= 0)
                        {
                            try
                            {
                                if (isNEW)
                                {
                                    TWTInGoodManage tmpTIGM = new TWTInGoodManage();
                                    // A row with the same document code and goods code already
                                    // exists; answering anything but Yes returns without saving
                                    // and leaves the dialog open.
                                    if (tmpTIGM.Exists(tg.rgCode, tg.rgGoodCode))
                                    {
                                        if (TMsgBox.showAskTip("产品编号记录已存在！是否新建成品入库记录？") != DialogResult.Yes)
                                        {
                                            return;
                                        }
                                    }
                                    tg.Add();
                                    DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                                else
                                {
                                    tg.Update();
                                    DialogResult = DialogResult.OK;
                                    this.Close();
                                }
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = DLenTextBox1.Text + ex.Message };
                                log.ErrorLog();
                            }
                        }
                        else
                        {
                            // When the user confirms, the same Add or Update path runs despite the
                            // shortage; declining leaves the dialog open with nothing saved.
                            if (TMsgBox.showAskTip("退货数量当前库存小于订货数量，是否确认从成品退库记录中获得弥补？") == DialogResult.Yes)
                            {
                                try
                                {
                                    if (isNEW)
                                    {
                                        TWTInGoodManage tmpTIGM = new TWTInGoodManage();
                                        if (tmpTIGM.Exists(tg.rgCode, tg.rgGoodCode))
                                        {
                                            if (TMsgBox.showAskTip("产品编号记录已存在！是否新建成品入库记录？") != DialogResult.Yes)
                                            {
                                                return;
                                            }
                                        }
                                        tg.Add();
                                        DialogResult = DialogResult.OK;
                                        this.Close();
                                    }
                                    else
                                    {
                                        tg.Update();
                                        DialogResult = DialogResult.OK;
                                        this.Close();
                                    }
                                }
                                catch (Exception ex)
                                {
                                    TMsgBox.showError(ex.Message);
                                    TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = DLenTextBox1.Text + ex.Message };
                                    log.ErrorLog();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Non-return documents store the quantity as entered and skip the
                        // availability check.
                        tg.rgCode = tr.rCode;
                        tg.rgGoodDate = tr.rDate;
                        tg.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(DLenTextBox4.Text.Trim());
                        tg.rgGoodNum = numGoodNum.Value;
                        tg.rgGoodIsOk = TConst.GoodIsNotOk;
                        tg.rgGoodIsCaigou = TConst.isWN;
                        tg.UpdateDate = TDate.getNowDateTime();
                        tg.UpdateUser = user.username;
                        tg.rgGoodBuyPrice = numGoodPrice.Value;
                        tg.rgGoodZongJia = numGoodZongJia.Value;
                        tg.ProjectCode = tp.ProjectCode;
                        tg.rgGoodWeight = numGoodWeight.Value;
                        tg.rgGoodSize = numGoodWeightH.Value;
                        tg.Rate = decimal.One;tg.BatchNo = TUtil.ReplaceSQLSpecialChar(DLenTextBox13.Text.Trim());
                        try
                        {
                            if (isNEW)
                                                {
                                                    TWTInGoodManage tmpTIGM = new TWTInGoodManage();
                                                    if (tmpTIGM.Exists(tg.rgCode, tg.rgGoodCode))
                                                    {
                                                        if (TMsgBox.showAskTip("产品编号记录已存在！是否新建成品入库记录？") != DialogResult.Yes)
                                                        {
                                                            return;
                                                        }
                                                    }
                                                    tg.Add();
                                                    DialogResult = DialogResult.OK;
                                                    this.Close();
                                                }
                                                else
                                                {
                                                    tg.Update();
                                                    DialogResult = DialogResult.OK;
                                                    this.Close();
                                                }
                        }
                        catch (Exception ex)
                        {
                            TMsgBox.showError(ex.Message);
                            TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = DLenTextBox1.Text + ex.Message };
                            log.ErrorLog();
                        }
                    }
                }
                else
                {
                    // Reached for a zero quantity; focus returns to the quantity control so it can
                    // be corrected.
                    TMsgBox.showMsg("产品数量不能为空！");
                    numGoodNum.Focus();
                }
            }
            catch (Exception ex)
            {
                // Catches failures outside the inner save blocks, such as a parse error on the
                // available quantity.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
        }
        #endregion
        #region btnCancel_Click
        /// <summary>
        /// Closes without saving; tg may already hold written fields only if an earlier OK attempt
        /// reached the assignments and then failed or was declined.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }
#endregion
        #region numGoodNum_Enter
        /// <summary>
        /// Selecting all text on entry lets typing overwrite the current number instead of
        /// appending to it.
        /// </summary>
        private void numGoodNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.numGoodNum);
        }
        #endregion
        #region numGoodNum_KeyUp
        /// <summary>
        /// Wired to KeyUp in InitializeComponent, but it performs no action.
        /// </summary>
        private void numGoodNum_KeyUp(object sender, KeyEventArgs e)
        {
        }
        #endregion
        #region numGoodPrice_KeyUp
        private void numGoodPrice_KeyUp(object sender, KeyEventArgs e)
        {
        }
        #endregion

        #region numGoodNum_ValueChanged
        /// <summary>
        /// Same computation as numGoodPrice_ValueChanged, so the total follows whichever of the two
        /// inputs changes.
        /// </summary>
        private void numGoodNum_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                numGoodZongJia.Value = numGoodPrice.Value * numGoodNum.Value;
                if (TConst.TuihuoMark == tr.rTuihuoMark)
                {
                    numGoodZongJia.Value = 0 - numGoodZongJia.Value;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError("退出时检测原材料单价发生错误：" + ex.Message);
            }
        }
#endregion
        #region numGoodPrice_Enter
        private void numGoodPrice_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.numGoodPrice);
        }
        #endregion
        #region numGoodWeight_Enter
        private void numGoodWeight_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.numGoodWeight);
        }
#endregion
        #region numGoodWeightH_Enter
        private void numGoodWeightH_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.numGoodWeightH);
        }
#endregion
        #region btnTPic_Click
        /// <summary>
        /// Fetches the goods picture as base64 text, deserializes it into an Image, and shows it in
        /// a modal viewer; an empty string shows nothing.
        /// </summary>
        private void btnDPic_Click(object sender, EventArgs e)
        {
            try
            {
                TLoadingHelper.ShowLoadingScreen();
                string picbase64 = TGoodPic.getPic(tg.rgGoodCode);
                if (picbase64 != "")
                {
                    byte[] b64 = Convert.FromBase64String(picbase64);
                    MemoryStream m = new MemoryStream(b64);
                    BinaryFormatter binFormat = new BinaryFormatter();
                    // The binder limits which types the formatter may construct; any type other
                    // than Bitmap throws, and the catch block below reports and logs it.
                    binFormat.Binder = new PicBinder();
                    Image img = (Image)binFormat.Deserialize(m); //反序列化成对象
                    frmGoodDPicView frm = new frmGoodDPicView();
                    frm.ShowInTaskbar = false;
                    frm.SetPic(img);
                    frm.SetProjectInfo(tp);
                    // The loading screen is closed before ShowDialog so it does not remain over
                    // the viewer while it is open.
                    TLoadingHelper.CloseForm();
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message };
                log.ErrorLog();
            }
            finally
            {
                // Runs on every path, including an empty picture string where neither earlier
                // close is reached.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// Resolves only System.Drawing.Bitmap during deserialization and ignores the assembly
        /// name.
        /// </summary>
        private sealed class PicBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Bitmap).FullName)
                {
                    return typeof(Bitmap);
                }
                // Any other type name ends deserialization with this exception, carrying the
                // rejected name in its message.
                throw new SerializationException("不支持的图片数据类型：" + typeName);
            }
        }

#endregion
    }
}
