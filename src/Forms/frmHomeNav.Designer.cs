namespace JXC.Forms
{
    partial class frmHomeNav
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmHomeNav));
            this.panelMain = new System.Windows.Forms.Panel();
            this.picOrderB = new System.Windows.Forms.PictureBox();
            this.picPlanBSRuku = new System.Windows.Forms.PictureBox();
            this.picOrderS = new System.Windows.Forms.PictureBox();
            this.picGoodsLoad = new System.Windows.Forms.PictureBox();
            this.picFPAdd = new System.Windows.Forms.PictureBox();
            this.picDailyAdd = new System.Windows.Forms.PictureBox();
            this.picWizard = new System.Windows.Forms.PictureBox();
            this.picGoodDWarning = new System.Windows.Forms.PictureBox();
            this.picGoodsPanDian = new System.Windows.Forms.PictureBox();
            this.picGoodsDiaoBo = new System.Windows.Forms.PictureBox();
            this.picGoodsSunYi = new System.Windows.Forms.PictureBox();
            this.picSRukuTuihuo = new System.Windows.Forms.PictureBox();
            this.picKuanYingfu = new System.Windows.Forms.PictureBox();
            this.picKuanFu = new System.Windows.Forms.PictureBox();
            this.picSRuku = new System.Windows.Forms.PictureBox();
            this.picPreSRuku = new System.Windows.Forms.PictureBox();
            this.picLingyongTuihuo = new System.Windows.Forms.PictureBox();
            this.picLingyong = new System.Windows.Forms.PictureBox();
            this.picKuanYingshou = new System.Windows.Forms.PictureBox();
            this.picKuanShou = new System.Windows.Forms.PictureBox();
            this.picRukuTuihuo = new System.Windows.Forms.PictureBox();
            this.picMaintain = new System.Windows.Forms.PictureBox();
            this.picXiaoshouTuihuo = new System.Windows.Forms.PictureBox();
            this.picXiaoshou = new System.Windows.Forms.PictureBox();
            this.picOrder = new System.Windows.Forms.PictureBox();
            this.picPlanSRuku = new System.Windows.Forms.PictureBox();
            this.picPlanRuku = new System.Windows.Forms.PictureBox();
            this.picPreRuku = new System.Windows.Forms.PictureBox();
            this.picRuku = new System.Windows.Forms.PictureBox();
            this.picBackground = new System.Windows.Forms.PictureBox();
            this.grpLine3 = new System.Windows.Forms.GroupBox();
            this.picSide = new System.Windows.Forms.PictureBox();
            this.grpLine2 = new System.Windows.Forms.GroupBox();
            this.grpLine1 = new System.Windows.Forms.GroupBox();
            this.lblHomePage = new System.Windows.Forms.Label();
            this.lblContact = new System.Windows.Forms.Label();
            this.lblNumber = new System.Windows.Forms.Label();
            this.lblCaption = new System.Windows.Forms.Label();
            this.linkHomePage = new System.Windows.Forms.LinkLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.panelMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picOrderB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlanBSRuku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrderS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsLoad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDailyAdd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWizard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodDWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPanDian)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsDiaoBo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsSunYi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSRukuTuihuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKuanYingfu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKuanFu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSRuku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreSRuku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLingyongTuihuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLingyong)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKuanYingshou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKuanShou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRukuTuihuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMaintain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picXiaoshouTuihuo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picXiaoshou)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlanSRuku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlanRuku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreRuku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRuku)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSide)).BeginInit();
            this.SuspendLayout();
            // 
            // panelMain
            // 
            this.panelMain.Controls.Add(this.picOrderB);
            this.panelMain.Controls.Add(this.picPlanBSRuku);
            this.panelMain.Controls.Add(this.picOrderS);
            this.panelMain.Controls.Add(this.picGoodsLoad);
            this.panelMain.Controls.Add(this.picFPAdd);
            this.panelMain.Controls.Add(this.picDailyAdd);
            this.panelMain.Controls.Add(this.picWizard);
            this.panelMain.Controls.Add(this.picGoodDWarning);
            this.panelMain.Controls.Add(this.picGoodsPanDian);
            this.panelMain.Controls.Add(this.picGoodsDiaoBo);
            this.panelMain.Controls.Add(this.picGoodsSunYi);
            this.panelMain.Controls.Add(this.picSRukuTuihuo);
            this.panelMain.Controls.Add(this.picKuanYingfu);
            this.panelMain.Controls.Add(this.picKuanFu);
            this.panelMain.Controls.Add(this.picSRuku);
            this.panelMain.Controls.Add(this.picPreSRuku);
            this.panelMain.Controls.Add(this.picLingyongTuihuo);
            this.panelMain.Controls.Add(this.picLingyong);
            this.panelMain.Controls.Add(this.picKuanYingshou);
            this.panelMain.Controls.Add(this.picKuanShou);
            this.panelMain.Controls.Add(this.picRukuTuihuo);
            this.panelMain.Controls.Add(this.picMaintain);
            this.panelMain.Controls.Add(this.picXiaoshouTuihuo);
            this.panelMain.Controls.Add(this.picXiaoshou);
            this.panelMain.Controls.Add(this.picOrder);
            this.panelMain.Controls.Add(this.picPlanSRuku);
            this.panelMain.Controls.Add(this.picPlanRuku);
            this.panelMain.Controls.Add(this.picPreRuku);
            this.panelMain.Controls.Add(this.picRuku);
            this.panelMain.Controls.Add(this.picBackground);
            this.panelMain.Controls.Add(this.grpLine3);
            this.panelMain.Controls.Add(this.picSide);
            this.panelMain.Controls.Add(this.grpLine2);
            this.panelMain.Controls.Add(this.grpLine1);
            this.panelMain.Location = new System.Drawing.Point(12, 12);
            this.panelMain.Name = "panelMain";
            this.panelMain.Size = new System.Drawing.Size(1137, 475);
            this.panelMain.TabIndex = 0;
            // 
            // picOrderB
            // 
            this.picOrderB.BackColor = System.Drawing.Color.Transparent;
            this.picOrderB.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOrderB.Location = new System.Drawing.Point(13, 14);
            this.picOrderB.Name = "picOrderB";
            this.picOrderB.Size = new System.Drawing.Size(82, 77);
            this.picOrderB.TabIndex = 76;
            this.picOrderB.TabStop = false;
            this.toolTip1.SetToolTip(this.picOrderB, "ss8tKEzO9dKUpk29lQ");
            this.picOrderB.Click += new System.EventHandler(this.picOrderB_Click);
            // 
            // picPlanBSRuku
            // 
            this.picPlanBSRuku.BackColor = System.Drawing.Color.Transparent;
            this.picPlanBSRuku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPlanBSRuku.Location = new System.Drawing.Point(381, 128);
            this.picPlanBSRuku.Name = "picPlanBSRuku";
            this.picPlanBSRuku.Size = new System.Drawing.Size(82, 75);
            this.picPlanBSRuku.TabIndex = 75;
            this.picPlanBSRuku.TabStop = false;
            this.toolTip1.SetToolTip(this.picPlanBSRuku, "FJrrDGi2ADRrC8nV8A");
            this.picPlanBSRuku.Click += new System.EventHandler(this.picPlanBSRuku_Click);
            // 
            // picOrderS
            // 
            this.picOrderS.BackColor = System.Drawing.Color.Transparent;
            this.picOrderS.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOrderS.Location = new System.Drawing.Point(236, 14);
            this.picOrderS.Name = "picOrderS";
            this.picOrderS.Size = new System.Drawing.Size(82, 75);
            this.picOrderS.TabIndex = 66;
            this.picOrderS.TabStop = false;
            this.toolTip1.SetToolTip(this.picOrderS, "oovciTWfeeiB7MQmjQ");
            this.picOrderS.Click += new System.EventHandler(this.picOrderS_Click);
            // 
            // picGoodsLoad
            // 
            this.picGoodsLoad.BackColor = System.Drawing.Color.Transparent;
            this.picGoodsLoad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGoodsLoad.Location = new System.Drawing.Point(886, 330);
            this.picGoodsLoad.Name = "picGoodsLoad";
            this.picGoodsLoad.Size = new System.Drawing.Size(90, 84);
            this.picGoodsLoad.TabIndex = 65;
            this.picGoodsLoad.TabStop = false;
            this.toolTip1.SetToolTip(this.picGoodsLoad, "frmGoodsLoad");
            this.picGoodsLoad.Click += new System.EventHandler(this.picGoodsLoad_Click);
            // 
            // picFPAdd
            // 
            this.picFPAdd.BackColor = System.Drawing.Color.Transparent;
            this.picFPAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picFPAdd.Location = new System.Drawing.Point(880, 225);
            this.picFPAdd.Name = "picFPAdd";
            this.picFPAdd.Size = new System.Drawing.Size(90, 77);
            this.picFPAdd.TabIndex = 64;
            this.picFPAdd.TabStop = false;
            this.toolTip1.SetToolTip(this.picFPAdd, "frmFPAdd");
            this.picFPAdd.Click += new System.EventHandler(this.picFPAdd_Click);
            // 
            // picDailyAdd
            // 
            this.picDailyAdd.BackColor = System.Drawing.Color.Transparent;
            this.picDailyAdd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picDailyAdd.Location = new System.Drawing.Point(880, 97);
            this.picDailyAdd.Name = "picDailyAdd";
            this.picDailyAdd.Size = new System.Drawing.Size(90, 97);
            this.picDailyAdd.TabIndex = 63;
            this.picDailyAdd.TabStop = false;
            this.toolTip1.SetToolTip(this.picDailyAdd, "frmDailyAdd");
            this.picDailyAdd.Click += new System.EventHandler(this.picDailyAdd_Click);
            // 
            // picWizard
            // 
            this.picWizard.BackColor = System.Drawing.Color.Transparent;
            this.picWizard.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picWizard.Location = new System.Drawing.Point(880, 14);
            this.picWizard.Name = "picWizard";
            this.picWizard.Size = new System.Drawing.Size(90, 77);
            this.picWizard.TabIndex = 62;
            this.picWizard.TabStop = false;
            this.toolTip1.SetToolTip(this.picWizard, "frmWizard");
            this.picWizard.Click += new System.EventHandler(this.picWizard_Click);
            // 
            // picGoodDWarning
            // 
            this.picGoodDWarning.BackColor = System.Drawing.Color.Transparent;
            this.picGoodDWarning.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGoodDWarning.Location = new System.Drawing.Point(755, 14);
            this.picGoodDWarning.Name = "picGoodDWarning";
            this.picGoodDWarning.Size = new System.Drawing.Size(90, 77);
            this.picGoodDWarning.TabIndex = 61;
            this.picGoodDWarning.TabStop = false;
            this.toolTip1.SetToolTip(this.picGoodDWarning, "frmGoodDWarning");
            this.picGoodDWarning.Click += new System.EventHandler(this.picGoodDWarning_Click);
            // 
            // picGoodsPanDian
            // 
            this.picGoodsPanDian.BackColor = System.Drawing.Color.Transparent;
            this.picGoodsPanDian.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGoodsPanDian.Location = new System.Drawing.Point(755, 111);
            this.picGoodsPanDian.Name = "picGoodsPanDian";
            this.picGoodsPanDian.Size = new System.Drawing.Size(90, 83);
            this.picGoodsPanDian.TabIndex = 60;
            this.picGoodsPanDian.TabStop = false;
            this.toolTip1.SetToolTip(this.picGoodsPanDian, "jMSdUglznj0");
            this.picGoodsPanDian.Click += new System.EventHandler(this.picGoodsPanDian_Click);
            // 
            // picGoodsDiaoBo
            // 
            this.picGoodsDiaoBo.BackColor = System.Drawing.Color.Transparent;
            this.picGoodsDiaoBo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGoodsDiaoBo.Location = new System.Drawing.Point(763, 225);
            this.picGoodsDiaoBo.Name = "picGoodsDiaoBo";
            this.picGoodsDiaoBo.Size = new System.Drawing.Size(82, 83);
            this.picGoodsDiaoBo.TabIndex = 59;
            this.picGoodsDiaoBo.TabStop = false;
            this.toolTip1.SetToolTip(this.picGoodsDiaoBo, "QH0C7+1b8UU");
            this.picGoodsDiaoBo.Click += new System.EventHandler(this.picGoodsDiaoBo_Click);
            // 
            // picGoodsSunYi
            // 
            this.picGoodsSunYi.BackColor = System.Drawing.Color.Transparent;
            this.picGoodsSunYi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picGoodsSunYi.Location = new System.Drawing.Point(763, 339);
            this.picGoodsSunYi.Name = "picGoodsSunYi";
            this.picGoodsSunYi.Size = new System.Drawing.Size(82, 75);
            this.picGoodsSunYi.TabIndex = 58;
            this.picGoodsSunYi.TabStop = false;
            this.toolTip1.SetToolTip(this.picGoodsSunYi, "frmGoodsSunYi");
            this.picGoodsSunYi.Click += new System.EventHandler(this.picGoodsSunYi_Click);
            // 
            // picSRukuTuihuo
            // 
            this.picSRukuTuihuo.BackColor = System.Drawing.Color.Transparent;
            this.picSRukuTuihuo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSRukuTuihuo.Location = new System.Drawing.Point(636, 346);
            this.picSRukuTuihuo.Name = "picSRukuTuihuo";
            this.picSRukuTuihuo.Size = new System.Drawing.Size(93, 68);
            this.picSRukuTuihuo.TabIndex = 57;
            this.picSRukuTuihuo.TabStop = false;
            this.toolTip1.SetToolTip(this.picSRukuTuihuo, "/pelqMKFuMIWtRMI1f8H");
            this.picSRukuTuihuo.Click += new System.EventHandler(this.picSRukuTuihuo_Click);
            // 
            // picKuanYingfu
            // 
            this.picKuanYingfu.BackColor = System.Drawing.Color.Transparent;
            this.picKuanYingfu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picKuanYingfu.Location = new System.Drawing.Point(636, 233);
            this.picKuanYingfu.Name = "picKuanYingfu";
            this.picKuanYingfu.Size = new System.Drawing.Size(93, 75);
            this.picKuanYingfu.TabIndex = 56;
            this.picKuanYingfu.TabStop = false;
            this.toolTip1.SetToolTip(this.picKuanYingfu, "frmKuanYingfuAdd");
            this.picKuanYingfu.Click += new System.EventHandler(this.picKuanYingfu_Click);
            // 
            // picKuanFu
            // 
            this.picKuanFu.BackColor = System.Drawing.Color.Transparent;
            this.picKuanFu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picKuanFu.Location = new System.Drawing.Point(518, 233);
            this.picKuanFu.Name = "picKuanFu";
            this.picKuanFu.Size = new System.Drawing.Size(82, 75);
            this.picKuanFu.TabIndex = 55;
            this.picKuanFu.TabStop = false;
            this.toolTip1.SetToolTip(this.picKuanFu, "frmKuanFuAdd");
            this.picKuanFu.Click += new System.EventHandler(this.picKuanFu_Click);
            // 
            // picSRuku
            // 
            this.picSRuku.BackColor = System.Drawing.Color.Transparent;
            this.picSRuku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picSRuku.Location = new System.Drawing.Point(518, 339);
            this.picSRuku.Name = "picSRuku";
            this.picSRuku.Size = new System.Drawing.Size(82, 75);
            this.picSRuku.TabIndex = 54;
            this.picSRuku.TabStop = false;
            this.toolTip1.SetToolTip(this.picSRuku, "/pelqMKFuMIWNzksmg");
            this.picSRuku.Click += new System.EventHandler(this.picSRuku_Click);
            // 
            // picPreSRuku
            // 
            this.picPreSRuku.BackColor = System.Drawing.Color.Transparent;
            this.picPreSRuku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPreSRuku.Location = new System.Drawing.Point(381, 342);
            this.picPreSRuku.Name = "picPreSRuku";
            this.picPreSRuku.Size = new System.Drawing.Size(82, 75);
            this.picPreSRuku.TabIndex = 53;
            this.picPreSRuku.TabStop = false;
            this.toolTip1.SetToolTip(this.picPreSRuku, "A7vAlwTQ26RnnCrI8Q");
            this.picPreSRuku.Click += new System.EventHandler(this.picPreSRuku_Click);
            // 
            // picLingyongTuihuo
            // 
            this.picLingyongTuihuo.BackColor = System.Drawing.Color.Transparent;
            this.picLingyongTuihuo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLingyongTuihuo.Location = new System.Drawing.Point(116, 339);
            this.picLingyongTuihuo.Name = "picLingyongTuihuo";
            this.picLingyongTuihuo.Size = new System.Drawing.Size(82, 75);
            this.picLingyongTuihuo.TabIndex = 52;
            this.picLingyongTuihuo.TabStop = false;
            this.toolTip1.SetToolTip(this.picLingyongTuihuo, "dN1QChCU9JXUZw");
            this.picLingyongTuihuo.Click += new System.EventHandler(this.picLingyongTuihuo_Click);
            // 
            // picLingyong
            // 
            this.picLingyong.BackColor = System.Drawing.Color.Transparent;
            this.picLingyong.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picLingyong.Location = new System.Drawing.Point(231, 339);
            this.picLingyong.Name = "picLingyong";
            this.picLingyong.Size = new System.Drawing.Size(82, 75);
            this.picLingyong.TabIndex = 51;
            this.picLingyong.TabStop = false;
            this.toolTip1.SetToolTip(this.picLingyong, "dN1QChCU9JXUbg");
            this.picLingyong.Click += new System.EventHandler(this.picLingyong_Click);
            // 
            // picKuanYingshou
            // 
            this.picKuanYingshou.BackColor = System.Drawing.Color.Transparent;
            this.picKuanYingshou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picKuanYingshou.Location = new System.Drawing.Point(231, 233);
            this.picKuanYingshou.Name = "picKuanYingshou";
            this.picKuanYingshou.Size = new System.Drawing.Size(82, 75);
            this.picKuanYingshou.TabIndex = 50;
            this.picKuanYingshou.TabStop = false;
            this.toolTip1.SetToolTip(this.picKuanYingshou, "frmKuanYingshouAdd");
            this.picKuanYingshou.Click += new System.EventHandler(this.picKuanYingshou_Click);
            // 
            // picKuanShou
            // 
            this.picKuanShou.BackColor = System.Drawing.Color.Transparent;
            this.picKuanShou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picKuanShou.Location = new System.Drawing.Point(116, 240);
            this.picKuanShou.Name = "picKuanShou";
            this.picKuanShou.Size = new System.Drawing.Size(82, 68);
            this.picKuanShou.TabIndex = 49;
            this.picKuanShou.TabStop = false;
            this.toolTip1.SetToolTip(this.picKuanShou, "frmKuanShouAdd");
            this.picKuanShou.Click += new System.EventHandler(this.picKuanShou_Click);
            // 
            // picRukuTuihuo
            // 
            this.picRukuTuihuo.BackColor = System.Drawing.Color.Transparent;
            this.picRukuTuihuo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRukuTuihuo.Location = new System.Drawing.Point(636, 126);
            this.picRukuTuihuo.Name = "picRukuTuihuo";
            this.picRukuTuihuo.Size = new System.Drawing.Size(82, 68);
            this.picRukuTuihuo.TabIndex = 48;
            this.picRukuTuihuo.TabStop = false;
            this.toolTip1.SetToolTip(this.picRukuTuihuo, "TMsKxVGDQ5jEGUn05g");
            this.picRukuTuihuo.Click += new System.EventHandler(this.picRukuTuihuo_Click);
            // 
            // picMaintain
            // 
            this.picMaintain.BackColor = System.Drawing.Color.Transparent;
            this.picMaintain.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picMaintain.Location = new System.Drawing.Point(13, 126);
            this.picMaintain.Name = "picMaintain";
            this.picMaintain.Size = new System.Drawing.Size(82, 77);
            this.picMaintain.TabIndex = 47;
            this.picMaintain.TabStop = false;
            this.toolTip1.SetToolTip(this.picMaintain, "frmMaintainAdd");
            this.picMaintain.Click += new System.EventHandler(this.picMaintain_Click);
            // 
            // picXiaoshouTuihuo
            // 
            this.picXiaoshouTuihuo.BackColor = System.Drawing.Color.Transparent;
            this.picXiaoshouTuihuo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picXiaoshouTuihuo.Location = new System.Drawing.Point(231, 126);
            this.picXiaoshouTuihuo.Name = "picXiaoshouTuihuo";
            this.picXiaoshouTuihuo.Size = new System.Drawing.Size(82, 68);
            this.picXiaoshouTuihuo.TabIndex = 46;
            this.picXiaoshouTuihuo.TabStop = false;
            this.toolTip1.SetToolTip(this.picXiaoshouTuihuo, "bHBjBePeB1s5eykJ");
            this.picXiaoshouTuihuo.Click += new System.EventHandler(this.picXiaoshouTuihuo_Click);
            // 
            // picXiaoshou
            // 
            this.picXiaoshou.BackColor = System.Drawing.Color.Transparent;
            this.picXiaoshou.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picXiaoshou.Location = new System.Drawing.Point(116, 126);
            this.picXiaoshou.Name = "picXiaoshou";
            this.picXiaoshou.Size = new System.Drawing.Size(82, 68);
            this.picXiaoshou.TabIndex = 45;
            this.picXiaoshou.TabStop = false;
            this.toolTip1.SetToolTip(this.picXiaoshou, "bHBjBePeB1vE");
            this.picXiaoshou.Click += new System.EventHandler(this.picXiaoshou_Click);
            // 
            // picOrder
            // 
            this.picOrder.BackColor = System.Drawing.Color.Transparent;
            this.picOrder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picOrder.Location = new System.Drawing.Point(116, 14);
            this.picOrder.Name = "picOrder";
            this.picOrder.Size = new System.Drawing.Size(82, 77);
            this.picOrder.TabIndex = 44;
            this.picOrder.TabStop = false;
            this.toolTip1.SetToolTip(this.picOrder, "ViFAouSrPI7SvFq+9A");
            this.picOrder.Click += new System.EventHandler(this.picOrder_Click);
            // 
            // picPlanSRuku
            // 
            this.picPlanSRuku.BackColor = System.Drawing.Color.Transparent;
            this.picPlanSRuku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPlanSRuku.Location = new System.Drawing.Point(381, 233);
            this.picPlanSRuku.Name = "picPlanSRuku";
            this.picPlanSRuku.Size = new System.Drawing.Size(82, 75);
            this.picPlanSRuku.TabIndex = 43;
            this.picPlanSRuku.TabStop = false;
            this.toolTip1.SetToolTip(this.picPlanSRuku, "FJrrDGi2ADRaFaj7cw");
            this.picPlanSRuku.Click += new System.EventHandler(this.picPlanSRuku_Click);
            // 
            // picPlanRuku
            // 
            this.picPlanRuku.BackColor = System.Drawing.Color.Transparent;
            this.picPlanRuku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPlanRuku.Location = new System.Drawing.Point(381, 14);
            this.picPlanRuku.Name = "picPlanRuku";
            this.picPlanRuku.Size = new System.Drawing.Size(82, 75);
            this.picPlanRuku.TabIndex = 42;
            this.picPlanRuku.TabStop = false;
            this.toolTip1.SetToolTip(this.picPlanRuku, "FJrrDGi2ADRwDZD3OA");
            this.picPlanRuku.Click += new System.EventHandler(this.picPlanRuku_Click);
            // 
            // picPreRuku
            // 
            this.picPreRuku.BackColor = System.Drawing.Color.Transparent;
            this.picPreRuku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picPreRuku.Location = new System.Drawing.Point(518, 14);
            this.picPreRuku.Name = "picPreRuku";
            this.picPreRuku.Size = new System.Drawing.Size(82, 75);
            this.picPreRuku.TabIndex = 41;
            this.picPreRuku.TabStop = false;
            this.toolTip1.SetToolTip(this.picPreRuku, "A7vAlwTQ26RnfizelA");
            this.picPreRuku.Click += new System.EventHandler(this.picPreRuku_Click);
            // 
            // picRuku
            // 
            this.picRuku.BackColor = System.Drawing.Color.Transparent;
            this.picRuku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.picRuku.Location = new System.Drawing.Point(518, 126);
            this.picRuku.Name = "picRuku";
            this.picRuku.Size = new System.Drawing.Size(82, 68);
            this.picRuku.TabIndex = 40;
            this.picRuku.TabStop = false;
            this.toolTip1.SetToolTip(this.picRuku, "TMsKxVGDQ5jpBEn+0w");
            this.picRuku.Click += new System.EventHandler(this.picRuku_Click);
            // 
            // picBackground
            // 
            this.picBackground.Image = global::JXC.Properties.Resources.HomeNavBackground;
            this.picBackground.Location = new System.Drawing.Point(3, 5);
            this.picBackground.Name = "picBackground";
            this.picBackground.Size = new System.Drawing.Size(983, 467);
            this.picBackground.TabIndex = 39;
            this.picBackground.TabStop = false;
            // 
            // grpLine3
            // 
            this.grpLine3.Location = new System.Drawing.Point(587, 3);
            this.grpLine3.Name = "grpLine3";
            this.grpLine3.Size = new System.Drawing.Size(5, 420);
            this.grpLine3.TabIndex = 4;
            this.grpLine3.TabStop = false;
            // 
            // picSide
            // 
            this.picSide.Image = ((System.Drawing.Image)(resources.GetObject("picSide.Image")));
            this.picSide.Location = new System.Drawing.Point(996, 3);
            this.picSide.Name = "picSide";
            this.picSide.Size = new System.Drawing.Size(137, 464);
            this.picSide.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picSide.TabIndex = 6;
            this.picSide.TabStop = false;
            this.picSide.Visible = false;
            // 
            // grpLine2
            // 
            this.grpLine2.Location = new System.Drawing.Point(390, 3);
            this.grpLine2.Name = "grpLine2";
            this.grpLine2.Size = new System.Drawing.Size(5, 420);
            this.grpLine2.TabIndex = 3;
            this.grpLine2.TabStop = false;
            // 
            // grpLine1
            // 
            this.grpLine1.Location = new System.Drawing.Point(193, 3);
            this.grpLine1.Name = "grpLine1";
            this.grpLine1.Size = new System.Drawing.Size(5, 450);
            this.grpLine1.TabIndex = 2;
            this.grpLine1.TabStop = false;
            // 
            // lblHomePage
            // 
            this.lblHomePage.AutoSize = true;
            this.lblHomePage.Location = new System.Drawing.Point(18, 521);
            this.lblHomePage.Name = "lblHomePage";
            this.lblHomePage.Size = new System.Drawing.Size(197, 12);
            this.lblHomePage.TabIndex = 74;
            this.lblHomePage.Text = "lblHomePage";
            this.lblHomePage.Click += new System.EventHandler(this.lblHomePage_Click);
            // 
            // lblContact
            // 
            this.lblContact.AutoSize = true;
            this.lblContact.Location = new System.Drawing.Point(449, 522);
            this.lblContact.Name = "lblContact";
            this.lblContact.Size = new System.Drawing.Size(149, 12);
            this.lblContact.TabIndex = 70;
            this.lblContact.Text = "lblContact";
            this.lblContact.Click += new System.EventHandler(this.lblContact_Click);
            // 
            // lblNumber
            // 
            this.lblNumber.AutoSize = true;
            this.lblNumber.Location = new System.Drawing.Point(616, 522);
            this.lblNumber.Name = "lblNumber";
            this.lblNumber.Size = new System.Drawing.Size(155, 12);
            this.lblNumber.TabIndex = 73;
            this.lblNumber.Text = "lblNumber";
            this.lblNumber.Click += new System.EventHandler(this.lblNumber_Click);
            // 
            // lblCaption
            // 
            this.lblCaption.AutoSize = true;
            this.lblCaption.Location = new System.Drawing.Point(388, 522);
            this.lblCaption.Name = "lblCaption";
            this.lblCaption.Size = new System.Drawing.Size(65, 12);
            this.lblCaption.TabIndex = 72;
            this.lblCaption.Text = "lblCaption";
            // 
            // linkHomePage
            // 
            this.linkHomePage.ActiveLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.linkHomePage.AutoSize = true;
            this.linkHomePage.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.linkHomePage.Location = new System.Drawing.Point(230, 522);
            this.linkHomePage.Name = "linkHomePage";
            this.linkHomePage.Size = new System.Drawing.Size(137, 12);
            this.linkHomePage.TabIndex = 71;
            this.linkHomePage.TabStop = true;
            this.linkHomePage.Text = "linkHomePage";
            this.linkHomePage.VisitedLinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.linkHomePage.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkHomePage_LinkClicked);
            // 
            // frmHomeNav
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1155, 547);
            this.Controls.Add(this.panelMain);
            this.Controls.Add(this.lblContact);
            this.Controls.Add(this.lblHomePage);
            this.Controls.Add(this.linkHomePage);
            this.Controls.Add(this.lblCaption);
            this.Controls.Add(this.lblNumber);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmHomeNav";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmHomeNav";
            this.Load += new System.EventHandler(this.frmHomeNav_Load);
            this.panelMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picOrderB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlanBSRuku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrderS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsLoad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picFPAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picDailyAdd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picWizard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodDWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsPanDian)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsDiaoBo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picGoodsSunYi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSRukuTuihuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKuanYingfu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKuanFu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSRuku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreSRuku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLingyongTuihuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLingyong)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKuanYingshou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picKuanShou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRukuTuihuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picMaintain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picXiaoshouTuihuo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picXiaoshou)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picOrder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlanSRuku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPlanRuku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picPreRuku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picRuku)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBackground)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSide)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel panelMain;
        private System.Windows.Forms.PictureBox picSide;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox grpLine3;
        private System.Windows.Forms.GroupBox grpLine2;
        private System.Windows.Forms.GroupBox grpLine1;
        private System.Windows.Forms.PictureBox picBackground;
        private System.Windows.Forms.PictureBox picRuku;
        private System.Windows.Forms.PictureBox picGoodsLoad;
        private System.Windows.Forms.PictureBox picFPAdd;
        private System.Windows.Forms.PictureBox picDailyAdd;
        private System.Windows.Forms.PictureBox picWizard;
        private System.Windows.Forms.PictureBox picGoodDWarning;
        private System.Windows.Forms.PictureBox picGoodsPanDian;
        private System.Windows.Forms.PictureBox picGoodsDiaoBo;
        private System.Windows.Forms.PictureBox picGoodsSunYi;
        private System.Windows.Forms.PictureBox picSRukuTuihuo;
        private System.Windows.Forms.PictureBox picKuanYingfu;
        private System.Windows.Forms.PictureBox picKuanFu;
        private System.Windows.Forms.PictureBox picSRuku;
        private System.Windows.Forms.PictureBox picPreSRuku;
        private System.Windows.Forms.PictureBox picLingyongTuihuo;
        private System.Windows.Forms.PictureBox picLingyong;
        private System.Windows.Forms.PictureBox picKuanYingshou;
        private System.Windows.Forms.PictureBox picKuanShou;
        private System.Windows.Forms.PictureBox picRukuTuihuo;
        private System.Windows.Forms.PictureBox picMaintain;
        private System.Windows.Forms.PictureBox picXiaoshouTuihuo;
        private System.Windows.Forms.PictureBox picXiaoshou;
        private System.Windows.Forms.PictureBox picOrder;
        private System.Windows.Forms.PictureBox picPlanSRuku;
        private System.Windows.Forms.PictureBox picPlanRuku;
        private System.Windows.Forms.PictureBox picPreRuku;
        private System.Windows.Forms.PictureBox picOrderS;
        private System.Windows.Forms.Label lblHomePage;
        private System.Windows.Forms.Label lblContact;
        private System.Windows.Forms.Label lblNumber;
        private System.Windows.Forms.Label lblCaption;
        private System.Windows.Forms.LinkLabel linkHomePage;
        private System.Windows.Forms.PictureBox picOrderB;
        private System.Windows.Forms.PictureBox picPlanBSRuku;
    }
}
