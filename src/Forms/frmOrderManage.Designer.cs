using JXC.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace JXC.Forms
{
	public partial class frmOrderManage : global::System.Windows.Forms.Form
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void InitializeComponent()
		{
			components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(frmOrderManage));
			toolStripMainMenu = new System.Windows.Forms.ToolStrip();
			toolStripLabel9 = new System.Windows.Forms.ToolStripLabel();
			cbISIn = new System.Windows.Forms.ToolStripComboBox();
			toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
			toolStripLabel5 = new System.Windows.Forms.ToolStripLabel();
			cbIsChecked = new System.Windows.Forms.ToolStripComboBox();
			toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
			btnAdd = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
			btnUpdateOrderRemark = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
			mnuAlert = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
			toolStripButton1 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
			mnu4License = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
			mnu3Alert = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
			toolStripButton9 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
			toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
			toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem6 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
			toolStripDropDownButton3 = new System.Windows.Forms.ToolStripDropDownButton();
			toolStripMenuItem7 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem8 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem9 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem10 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem11 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripSeparator11 = new System.Windows.Forms.ToolStripSeparator();
			toolStripButton10 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator12 = new System.Windows.Forms.ToolStripSeparator();
			btnDelete = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator13 = new System.Windows.Forms.ToolStripSeparator();
			toolStripButton11 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator14 = new System.Windows.Forms.ToolStripSeparator();
			toolStripDropDownButton2 = new System.Windows.Forms.ToolStripDropDownButton();
			toolStripMenuItem4 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem5 = new System.Windows.Forms.ToolStripMenuItem();
			panelShow = new System.Windows.Forms.SplitContainer();
			dgv1 = new System.Windows.Forms.DataGridView();
			toolStripSaled = new System.Windows.Forms.ToolStrip();
			toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			toolStripButton6 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator15 = new System.Windows.Forms.ToolStripSeparator();
			toolStripLabel6 = new System.Windows.Forms.ToolStripLabel();
			txtPageNumber = new System.Windows.Forms.ToolStripTextBox();
			toolStripLabel7 = new System.Windows.Forms.ToolStripLabel();
			lblTotalPageNumber = new System.Windows.Forms.ToolStripTextBox();
			toolStripLabel8 = new System.Windows.Forms.ToolStripLabel();
			toolStripTextBox3 = new System.Windows.Forms.ToolStripTextBox();
			toolStripButton7 = new System.Windows.Forms.ToolStripButton();
			toolStripSeparator16 = new System.Windows.Forms.ToolStripSeparator();
			lblRecord = new System.Windows.Forms.ToolStripLabel();
			toolStripButton8 = new System.Windows.Forms.ToolStripButton();
			dgv2 = new System.Windows.Forms.DataGridView();
			contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(components);
			mnuDelete = new System.Windows.Forms.ToolStripMenuItem();
			mnuU1delta = new System.Windows.Forms.ToolStripMenuItem();
			mnuU2Delivery = new System.Windows.Forms.ToolStripMenuItem();
			mniListReport = new System.Windows.Forms.ToolStripMenuItem();
			mnuR = new System.Windows.Forms.ToolStripMenuItem();
			mnuSave = new System.Windows.Forms.ToolStripMenuItem();
			mniDetailReport = new System.Windows.Forms.ToolStripMenuItem();
			toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
			toolStripCondition = new System.Windows.Forms.ToolStrip();
			toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
			toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
			toolStripSeparator17 = new System.Windows.Forms.ToolStripSeparator();
			toolStripLabel2 = new System.Windows.Forms.ToolStripLabel();
			toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
			toolStripSeparator18 = new System.Windows.Forms.ToolStripSeparator();
			toolStripLabel4 = new System.Windows.Forms.ToolStripLabel();
			toolStripTextBox2 = new System.Windows.Forms.ToolStripTextBox();
			toolStripSeparator19 = new System.Windows.Forms.ToolStripSeparator();
			cbDistribution = new System.Windows.Forms.ToolStripComboBox();
			toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			toolStripMainMenu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)panelShow).BeginInit();
			panelShow.Panel1.SuspendLayout();
			panelShow.Panel2.SuspendLayout();
			panelShow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgv1).BeginInit();
			toolStripSaled.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)dgv2).BeginInit();
			contextMenuStrip1.SuspendLayout();
			toolStripCondition.SuspendLayout();
			SuspendLayout();
			toolStripMainMenu.BackColor = System.Drawing.Color.White;
			toolStripMainMenu.ImageScalingSize = new System.Drawing.Size(28, 25);
			toolStripMainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[31]
			{
				toolStripLabel9, cbISIn, toolStripSeparator1, toolStripLabel5, cbIsChecked, toolStripSeparator2, btnAdd, toolStripSeparator3, btnUpdateOrderRemark, toolStripSeparator4,
				mnuAlert, toolStripSeparator5, toolStripButton1, toolStripSeparator6, mnu4License, toolStripSeparator7, mnu3Alert, toolStripSeparator8, toolStripButton9, toolStripSeparator9,
				toolStripDropDownButton1, toolStripSeparator10, toolStripDropDownButton3, toolStripSeparator11, toolStripButton10, toolStripSeparator12, btnDelete, toolStripSeparator13, toolStripButton11, toolStripSeparator14,
				toolStripDropDownButton2
			});
			toolStripMainMenu.Location = new System.Drawing.Point(0, 0);
			toolStripMainMenu.Name = "toolStrip1";
			toolStripMainMenu.Size = new System.Drawing.Size(1301, 49);
			toolStripMainMenu.TabIndex = 3;
			toolStripMainMenu.Text = "toolStrip1";
			toolStripLabel9.Name = "krFiCv0Zy";
			toolStripLabel9.Size = new System.Drawing.Size(68, 46);
			toolStripLabel9.Text = "单据日期:";
			cbISIn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbISIn.Items.AddRange(new object[2]
			{
				"今天",
				"全部"
			});
			cbISIn.Name = "e6miASyyv";
			cbISIn.Size = new System.Drawing.Size(85, 49);
			cbISIn.SelectedIndexChanged += new System.EventHandler(toolStripComboBoxsearchtype_SelectedIndexChanged);
			toolStripSeparator1.Name = "X4oiy5sSR";
			toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
			toolStripLabel5.Name = "OoAiZsw5W";
			toolStripLabel5.Size = new System.Drawing.Size(44, 46);
			toolStripLabel5.Text = "打印机:";
			cbIsChecked.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbIsChecked.Items.AddRange(new object[10]
			{
				"A4 横向 210-297mm",
				"A4 纵向 297-210mm",
				"A5 横向 210-148mm",
				"A5 纵向 148-210mm",
				"A6 横向 148-105mm",
				"A6 纵向 105-148mm",
				"A7横向 105-74mm",
				"A7 纵向 74-105mm",
				"",
				""
			});
			cbIsChecked.Name = "iRMic2siv";
			cbIsChecked.Size = new System.Drawing.Size(110, 49);
			cbIsChecked.SelectedIndexChanged += new System.EventHandler(toolStripButtonRefresh_Click);
			cbIsChecked.Click += new System.EventHandler(toolStrip1_ItemClicked);
			toolStripSeparator2.Name = "IbKicYaga";
			toolStripSeparator2.Size = new System.Drawing.Size(6, 49);
			btnAdd.Image = Resources.RefreshIcon;
			btnAdd.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnAdd.Name = "zrIiCX9Nc";
			btnAdd.Size = new System.Drawing.Size(60, 46);
			btnAdd.Text = "快速打印";
			btnAdd.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnAdd.ToolTipText = "快速打印";
			btnAdd.Click += new System.EventHandler(AddStockInButton_Click);
			toolStripSeparator3.Name = "PBxi3cBZ3";
			toolStripSeparator3.Size = new System.Drawing.Size(6, 49);
			btnUpdateOrderRemark.Image = Resources.aChxnBx6UW;
			btnUpdateOrderRemark.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnUpdateOrderRemark.Name = "OeUiZUVaf";
			btnUpdateOrderRemark.Size = new System.Drawing.Size(60, 46);
			btnUpdateOrderRemark.Text = "打印预览";
			btnUpdateOrderRemark.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnUpdateOrderRemark.Click += new System.EventHandler(toolStripButtonEdit_Click);
			toolStripSeparator4.Name = "ROJitxuE2";
			toolStripSeparator4.Size = new System.Drawing.Size(6, 49);
			mnuAlert.Image = Resources.EditBillIcon;
			mnuAlert.ImageTransparentColor = System.Drawing.Color.Magenta;
			mnuAlert.Name = "dtLiITUOe";
			mnuAlert.Size = new System.Drawing.Size(60, 46);
			mnuAlert.Text = "打印设置";
			mnuAlert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			mnuAlert.Click += new System.EventHandler(toolStripButtonShenHe_Click);
			toolStripSeparator5.Name = "e3iiSOspE";
			toolStripSeparator5.Size = new System.Drawing.Size(6, 49);
			toolStripButton1.Image = Resources.DeleteIcon;
			toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton1.Name = "rOwiRZluG";
			toolStripButton1.Size = new System.Drawing.Size(60, 46);
			toolStripButton1.Text = "查询/刷新";
			toolStripButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripButton1.Click += new System.EventHandler(toolStripButtonRefresh_Click);
			toolStripSeparator6.Name = "PFNiJKttF";
			toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
			mnu4License.Image = Resources.intv0OoMpb;
			mnu4License.ImageTransparentColor = System.Drawing.Color.Magenta;
			mnu4License.Name = "EhaiPfn0g";
			mnu4License.Size = new System.Drawing.Size(60, 46);
			mnu4License.Text = "首记录";
			mnu4License.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			mnu4License.Click += new System.EventHandler(tsbStockOut_Click);
			toolStripSeparator7.Name = "hT8iYUKG9";
			toolStripSeparator7.Size = new System.Drawing.Size(6, 49);
			mnu3Alert.Image = Resources.SfQbgdi9BY;
			mnu3Alert.ImageTransparentColor = System.Drawing.Color.Magenta;
			mnu3Alert.Name = "wlhi0EBVT";
			mnu3Alert.Size = new System.Drawing.Size(60, 46);
			mnu3Alert.Text = "前记录";
			mnu3Alert.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			mnu3Alert.Click += new System.EventHandler(BtnCopy_Click);
			toolStripSeparator8.Name = "OLHiTjkcs";
			toolStripSeparator8.Size = new System.Drawing.Size(6, 49);
			toolStripButton9.Image = Resources.PrintIcon;
			toolStripButton9.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton9.Name = "Btyi4CK0y";
			toolStripButton9.Size = new System.Drawing.Size(60, 46);
			toolStripButton9.Text = "下记录";
			toolStripButton9.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripButton9.Click += new System.EventHandler(ToolStripButton1_Click_1);
			toolStripSeparator9.Name = "QQ3iMouqf";
			toolStripSeparator9.Size = new System.Drawing.Size(6, 49);
			toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[3]
			{
				toolStripMenuItem2, toolStripMenuItem3, toolStripMenuItem6
			});
			toolStripDropDownButton1.Image = Resources.PQfY32gtMS;
			toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripDropDownButton1.Name = "Q6yiSKbm5";
			toolStripDropDownButton1.Size = new System.Drawing.Size(81, 46);
			toolStripDropDownButton1.Text = "I.数据转出";
			toolStripDropDownButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripMenuItem2.Image = Resources.PQfY32gtMS;
			toolStripMenuItem2.Name = "JiMiioYnY";
			toolStripMenuItem2.Size = new System.Drawing.Size(282, 32);
			toolStripMenuItem2.Text = "转出为EXCEL表格文件（当前单据内容）";
			toolStripMenuItem2.Click += new System.EventHandler(打印详细ToolStripMenuItem_Click);
			toolStripMenuItem3.Image = Resources.mBlTrjEPbg;
			toolStripMenuItem3.Name = "j2aiQZY9s";
			toolStripMenuItem3.Size = new System.Drawing.Size(282, 32);
			toolStripMenuItem3.Text = "转出为PDF文档文件（当前单据内容）";
			toolStripMenuItem3.Click += new System.EventHandler(打印入库单详细ToolStripMenuItem_Click);
			toolStripMenuItem6.Image = Resources.FT1ToDAM66;
			toolStripMenuItem6.Name = "OpTi2eMjO";
			toolStripMenuItem6.Size = new System.Drawing.Size(282, 32);
			toolStripMenuItem6.Text = "转出为PNG图片文件（当前单据内容）";
			toolStripMenuItem6.Click += new System.EventHandler(search2ToolStripMenuItem_Click);
			toolStripSeparator10.Name = "Fw7iYGJTY";
			toolStripSeparator10.Size = new System.Drawing.Size(6, 49);
			toolStripDropDownButton3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[5]
			{
				toolStripMenuItem7, toolStripMenuItem8, toolStripMenuItem9, toolStripMenuItem10, toolStripMenuItem11
			});
			toolStripDropDownButton3.Image = Resources.MSnYRf8BCf;
			toolStripDropDownButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripDropDownButton3.Name = "FfliUugDO";
			toolStripDropDownButton3.Size = new System.Drawing.Size(69, 46);
			toolStripDropDownButton3.Text = "II.  打印";
			toolStripDropDownButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripMenuItem7.Name = "Ew7iA42Bu";
			toolStripMenuItem7.Size = new System.Drawing.Size(196, 32);
			toolStripMenuItem7.Text = "打印（当前单据内容）";
			toolStripMenuItem7.Click += new System.EventHandler(Action_submit);
			toolStripMenuItem8.Name = "hBUiDdZjJ";
			toolStripMenuItem8.Size = new System.Drawing.Size(196, 32);
			toolStripMenuItem8.Text = "批量打印（全部单据）";
			toolStripMenuItem8.Click += new System.EventHandler(Action_zhunbei);
			toolStripMenuItem9.Name = "F6JiI5lgL";
			toolStripMenuItem9.Size = new System.Drawing.Size(196, 32);
			toolStripMenuItem9.Text = "批量打印（筛选单据）";
			toolStripMenuItem9.Click += new System.EventHandler(Action_zhunbeid);
			toolStripMenuItem10.Name = "yy5iN3nND";
			toolStripMenuItem10.Size = new System.Drawing.Size(196, 32);
			toolStripMenuItem10.Text = "打印配置";
			toolStripMenuItem10.Click += new System.EventHandler(Action_zhun);
			toolStripMenuItem11.Image = Resources.MSnYRf8BCf;
			toolStripMenuItem11.Name = "tEQibTkYK";
			toolStripMenuItem11.Size = new System.Drawing.Size(196, 32);
			toolStripMenuItem11.Text = "III.  打印";
			toolStripMenuItem11.Click += new System.EventHandler(tsmWorking_Click);
			toolStripSeparator11.Name = "qJEirCBbo";
			toolStripSeparator11.Size = new System.Drawing.Size(6, 49);
			toolStripButton10.Image = Resources.mCjlNFHdBO;
			toolStripButton10.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton10.Name = "hO1iZbuAo";
			toolStripButton10.Size = new System.Drawing.Size(72, 46);
			toolStripButton10.Text = "移动至...";
			toolStripButton10.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripButton10.Click += new System.EventHandler(editToolStripMenuItem_Click);
			toolStripSeparator12.Name = "pTjiPUxXL";
			toolStripSeparator12.Size = new System.Drawing.Size(6, 49);
			btnDelete.Image = Resources.SignatureFileIcon;
			btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
			btnDelete.Name = "ZgCiZHGoi";
			btnDelete.Size = new System.Drawing.Size(60, 46);
			btnDelete.Text = "删除单据";
			btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			btnDelete.Click += new System.EventHandler(toolStripButtonDelete_Click);
			toolStripSeparator13.Name = "r4XiaNZur";
			toolStripSeparator13.Size = new System.Drawing.Size(6, 49);
			toolStripButton11.Image = Resources.SV0bUApCfm;
			toolStripButton11.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton11.Name = "hPqixZGpk";
			toolStripButton11.Size = new System.Drawing.Size(60, 46);
			toolStripButton11.Text = "退出菜单";
			toolStripButton11.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripButton11.Click += new System.EventHandler(Exit_Click);
			toolStripSeparator14.Name = "KZsiqc8bw";
			toolStripSeparator14.Size = new System.Drawing.Size(6, 49);
			toolStripDropDownButton2.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[2]
			{
				toolStripMenuItem4, toolStripMenuItem5
			});
			toolStripDropDownButton2.Image = Resources.eUqbwlpBCo;
			toolStripDropDownButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripDropDownButton2.Name = "wpaisT7jj";
			toolStripDropDownButton2.Size = new System.Drawing.Size(69, 46);
			toolStripDropDownButton2.Text = "帮助";
			toolStripDropDownButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripDropDownButton2.Click += new System.EventHandler(隐藏明细ToolStripMenuItem_Click);
			toolStripMenuItem4.Image = Resources.ColumnFillIcon;
			toolStripMenuItem4.Name = "FlViaqHvi";
			toolStripMenuItem4.Size = new System.Drawing.Size(148, 22);
			toolStripMenuItem4.Text = "操作说明...";
			toolStripMenuItem4.Click += new System.EventHandler(editSellBomToolStripMenuItem_Click);
			toolStripMenuItem5.Image = Resources.ColumnAutoWidthIcon;
			toolStripMenuItem5.Name = "CVCiqFIZ2";
			toolStripMenuItem5.Size = new System.Drawing.Size(148, 22);
			toolStripMenuItem5.Text = "关于...";
			toolStripMenuItem5.Click += new System.EventHandler(tsmSale_Click);
			panelShow.Dock = System.Windows.Forms.DockStyle.Fill;
			panelShow.Location = new System.Drawing.Point(0, 81);
			panelShow.Name = "NW6iPXe4X";
			panelShow.Orientation = System.Windows.Forms.Orientation.Horizontal;
			panelShow.Panel1.Controls.Add(dgv1);
			panelShow.Panel1.Controls.Add(toolStripSaled);
			panelShow.Panel2.Controls.Add(dgv2);
			panelShow.Size = new System.Drawing.Size(1301, 446);
			panelShow.SplitterDistance = 253;
			panelShow.TabIndex = 4;
			dgv1.BackgroundColor = System.Drawing.SystemColors.Control;
			dgv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgv1.Dock = System.Windows.Forms.DockStyle.Fill;
			dgv1.Location = new System.Drawing.Point(0, 0);
			dgv1.Name = "RWViK9nK5";
			dgv1.RowTemplate.Height = 23;
			dgv1.Size = new System.Drawing.Size(1301, 228);
			dgv1.TabIndex = 0;
			dgv1.CurrentCellChanged += new System.EventHandler(dgvList_SelectionChanged);
			dgv1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dataGridViewX1_BindingComplete);
			dgv1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(dgv_RowStateChanged);
			dgv1.KeyDown += new System.Windows.Forms.KeyEventHandler(frmOrderManage_KeyDown);
			dgv1.MouseClick += new System.Windows.Forms.MouseEventHandler(dataGridViewX1_MouseClick);
			dgv1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(frmOrderManage_MouseDown);
			toolStripSaled.BackColor = System.Drawing.Color.White;
			toolStripSaled.Dock = System.Windows.Forms.DockStyle.Bottom;
			toolStripSaled.Items.AddRange(new System.Windows.Forms.ToolStripItem[15]
			{
				toolStripButton5, toolStripButton4, toolStripButton3, toolStripButton6, toolStripSeparator15, toolStripLabel6, txtPageNumber, toolStripLabel7, lblTotalPageNumber, toolStripLabel8,
				toolStripTextBox3, toolStripButton7, toolStripSeparator16, lblRecord, toolStripButton8
			});
			toolStripSaled.Location = new System.Drawing.Point(0, 228);
			toolStripSaled.Name = "toolStrip2";
			toolStripSaled.Size = new System.Drawing.Size(1301, 25);
			toolStripSaled.TabIndex = 7;
			toolStripSaled.Text = "toolStrip2";
			toolStripSaled.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(toolStrip1_ItemClicked);
			toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton5.Image = (System.Drawing.Image)componentResourceManager.GetObject("qIKiOEAmC.Image");
			toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton5.Name = "qIKiOEAmC";
			toolStripButton5.Size = new System.Drawing.Size(48, 22);
			toolStripButton5.Text = "《首";
			toolStripButton5.Click += new System.EventHandler(toolStripButton5_Click);
			toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton4.Image = (System.Drawing.Image)componentResourceManager.GetObject("HdmiWBFdD.Image");
			toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton4.Name = "HdmiWBFdD";
			toolStripButton4.Size = new System.Drawing.Size(48, 22);
			toolStripButton4.Text = "〈前";
			toolStripButton4.Click += new System.EventHandler(toolStripButton4_Click);
			toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton3.Image = (System.Drawing.Image)componentResourceManager.GetObject("q81iFrOxg.Image");
			toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton3.Name = "q81iFrOxg";
			toolStripButton3.Size = new System.Drawing.Size(48, 22);
			toolStripButton3.Text = "后〉";
			toolStripButton3.Click += new System.EventHandler(PageDown_Click);
			toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton6.Image = (System.Drawing.Image)componentResourceManager.GetObject("fN0iLc2WG.Image");
			toolStripButton6.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton6.Name = "fN0iLc2WG";
			toolStripButton6.Size = new System.Drawing.Size(60, 22);
			toolStripButton6.Text = "末记录》";
			toolStripButton6.Click += new System.EventHandler(PageEnd_Click);
			toolStripSeparator15.Name = "ce7iYzQEB";
			toolStripSeparator15.Size = new System.Drawing.Size(6, 25);
			toolStripLabel6.Name = "bhRiXZ41K";
			toolStripLabel6.Size = new System.Drawing.Size(44, 22);
			toolStripLabel6.Text = "自第：";
			txtPageNumber.BackColor = System.Drawing.Color.White;
			txtPageNumber.Font = new System.Drawing.Font("微软雅黑", 9f);
			txtPageNumber.Name = "akhiGAeyH";
			txtPageNumber.ReadOnly = true;
			txtPageNumber.Size = new System.Drawing.Size(50, 25);
			toolStripLabel7.Name = "SJ3iOc8ch";
			toolStripLabel7.Size = new System.Drawing.Size(13, 22);
			toolStripLabel7.Text = "条";
			lblTotalPageNumber.BackColor = System.Drawing.Color.White;
			lblTotalPageNumber.Font = new System.Drawing.Font("微软雅黑", 9f);
			lblTotalPageNumber.Name = "zZSiU0lw8";
			lblTotalPageNumber.ReadOnly = true;
			lblTotalPageNumber.Size = new System.Drawing.Size(50, 25);
			toolStripLabel8.Name = "iMHi6mkaV";
			toolStripLabel8.Size = new System.Drawing.Size(20, 22);
			toolStripLabel8.Text = "条/";
			toolStripTextBox3.Font = new System.Drawing.Font("微软雅黑", 9f);
			toolStripTextBox3.Name = "uQpiaW96E";
			toolStripTextBox3.Size = new System.Drawing.Size(100, 25);
			toolStripButton7.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			toolStripButton7.Image = (System.Drawing.Image)componentResourceManager.GetObject("qUQicolTI.Image");
			toolStripButton7.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton7.Name = "qUQicolTI";
			toolStripButton7.Size = new System.Drawing.Size(36, 22);
			toolStripButton7.Text = "转向";
			toolStripButton7.Click += new System.EventHandler(toolStripButtonFirstPage_Click);
			toolStripSeparator16.Name = "w1xifGCOf";
			toolStripSeparator16.Size = new System.Drawing.Size(6, 25);
			lblRecord.Name = "WhMiQkUQa";
			lblRecord.Size = new System.Drawing.Size(0, 22);
			toolStripButton8.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
			toolStripButton8.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			toolStripButton8.Image = Resources.SV0bUApCfm;
			toolStripButton8.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton8.Name = "Yiu1i6GbeD4";
			toolStripButton8.Size = new System.Drawing.Size(23, 22);
			toolStripButton8.Text = "退出菜单";
			toolStripButton8.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
			toolStripButton8.Click += new System.EventHandler(Exit_Click);
			dgv2.BackgroundColor = System.Drawing.SystemColors.Control;
			dgv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgv2.Dock = System.Windows.Forms.DockStyle.Fill;
			dgv2.Location = new System.Drawing.Point(0, 0);
			dgv2.Name = "kqGiVH3Z9";
			dgv2.RowTemplate.Height = 23;
			dgv2.Size = new System.Drawing.Size(1301, 189);
			dgv2.TabIndex = 0;
			dgv2.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(dgvGoodDetail_BindingComplete);
			dgv2.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(DataGridView1New_RowStateChanged);
			contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[8]
			{
				mnuDelete, mnuU1delta, mnuU2Delivery, mniListReport, mnuR, mnuSave, mniDetailReport, toolStripMenuItem1
			});
			contextMenuStrip1.Name = "ak8i8uNAG";
			contextMenuStrip1.Size = new System.Drawing.Size(137, 180);
			mnuDelete.Image = Resources.RefreshIcon;
			mnuDelete.Name = "Oeb9EjZhq";
			mnuDelete.Size = new System.Drawing.Size(136, 22);
			mnuDelete.Text = "快速打印";
			mnuDelete.Click += new System.EventHandler(AddStockInButton_Click);
			mnuU1delta.Image = Resources.EditBillIcon;
			mnuU1delta.Name = "f9vi8YDHJ";
			mnuU1delta.Size = new System.Drawing.Size(136, 22);
			mnuU1delta.Text = "打印设置";
			mnuU1delta.Click += new System.EventHandler(toolStripButtonShenHe_Click);
			mnuU2Delivery.Image = Resources.DeleteIcon;
			mnuU2Delivery.Name = "NOaiVM7yU";
			mnuU2Delivery.Size = new System.Drawing.Size(136, 22);
			mnuU2Delivery.Text = "查询/刷新";
			mnuU2Delivery.Click += new System.EventHandler(toolStripButtonRefresh_Click);
			mniListReport.Image = Resources.SfQbgdi9BY;
			mniListReport.Name = "s2wiufXKy";
			mniListReport.Size = new System.Drawing.Size(136, 22);
			mniListReport.Text = "前记录";
			mniListReport.Click += new System.EventHandler(BtnCopy_Click);
			mnuR.Image = Resources.PrintIcon;
			mnuR.Name = "qKDi9uNAU";
			mnuR.Size = new System.Drawing.Size(136, 22);
			mnuR.Text = "下记录";
			mnuR.Click += new System.EventHandler(ToolStripButton1_Click_1);
			mnuSave.Image = Resources.QueryIcon;
			mnuSave.Name = "L7DiFGD2j";
			mnuSave.Size = new System.Drawing.Size(136, 22);
			mnuSave.Text = "选中记录";
			mnuSave.Click += new System.EventHandler(ToolStripMenuItem5_Click);
			mniDetailReport.Image = Resources.StockOutIcon;
			mniDetailReport.Name = "CSPiSHbrt";
			mniDetailReport.Size = new System.Drawing.Size(136, 22);
			mniDetailReport.Text = "移动至...";
			mniDetailReport.Click += new System.EventHandler(editToolStripMenuItem_Click);
			toolStripMenuItem1.Image = Resources.intv0OoMpb;
			toolStripMenuItem1.Name = "Yj8iB2EuZ";
			toolStripMenuItem1.Size = new System.Drawing.Size(136, 22);
			toolStripMenuItem1.Text = "首记录";
			toolStripMenuItem1.Click += new System.EventHandler(tsbStockOut_Click);
			toolStripCondition.ImageScalingSize = new System.Drawing.Size(25, 25);
			toolStripCondition.Items.AddRange(new System.Windows.Forms.ToolStripItem[11]
			{
				toolStripLabel1, toolStripTextBox1, toolStripSeparator17, toolStripLabel2, toolStripLabel3, toolStripSeparator18, toolStripLabel4, toolStripTextBox2, toolStripSeparator19, cbDistribution,
				toolStripButton2
			});
			toolStripCondition.Location = new System.Drawing.Point(0, 49);
			toolStripCondition.Name = "toolStrip2";
			toolStripCondition.Size = new System.Drawing.Size(1301, 32);
			toolStripCondition.TabIndex = 5;
			toolStripCondition.Text = "toolStrip2";
			toolStripLabel1.Name = "oFoi3NXcz";
			toolStripLabel1.Size = new System.Drawing.Size(44, 29);
			toolStripLabel1.Text = "查找：";
			toolStripTextBox1.Font = new System.Drawing.Font("微软雅黑", 9f);
			toolStripTextBox1.MaxLength = 32;
			toolStripTextBox1.Name = "F29iDrBPg";
			toolStripTextBox1.Size = new System.Drawing.Size(100, 32);
			toolStripSeparator17.Name = "oexi7tyQ6";
			toolStripSeparator17.Size = new System.Drawing.Size(6, 32);
			toolStripLabel2.Name = "vEJi1g7gl";
			toolStripLabel2.Size = new System.Drawing.Size(80, 29);
			toolStripLabel2.Text = "更新库存：";
			toolStripLabel3.Name = "nMZiqbKst";
			toolStripLabel3.Size = new System.Drawing.Size(20, 29);
			toolStripLabel3.Text = "个";
			toolStripSeparator18.Name = "iA5iDEsb8";
			toolStripSeparator18.Size = new System.Drawing.Size(6, 32);
			toolStripLabel4.Name = "BsBiC1950";
			toolStripLabel4.Size = new System.Drawing.Size(44, 29);
			toolStripLabel4.Text = "过滤：";
			toolStripTextBox2.Font = new System.Drawing.Font("微软雅黑", 9f);
			toolStripTextBox2.MaxLength = 20;
			toolStripTextBox2.Name = "wn9iDoLzm";
			toolStripTextBox2.Size = new System.Drawing.Size(100, 32);
			toolStripSeparator19.Name = "TYAiMmrW3";
			toolStripSeparator19.Size = new System.Drawing.Size(6, 32);
			cbDistribution.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			cbDistribution.Items.AddRange(new object[3]
			{
				"全部单据",
				"采购/调拨入库",
				"销售/调拨出库"
			});
			cbDistribution.MaxLength = 20;
			cbDistribution.Name = "B6wiDp0lj";
			cbDistribution.Size = new System.Drawing.Size(121, 32);
			toolStripButton2.Image = Resources.QueryIcon;
			toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			toolStripButton2.Name = "DjT1nqTdhUQ";
			toolStripButton2.Size = new System.Drawing.Size(85, 29);
			toolStripButton2.Text = "查询/刷新";
			toolStripButton2.ToolTipText = "查询/刷新";
			toolStripButton2.Click += new System.EventHandler(toolStripButtonSearch_Click);
			AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			BackColor = System.Drawing.Color.White;
			ClientSize = new System.Drawing.Size(1301, 527);
			Controls.Add(panelShow);
			Controls.Add(toolStripCondition);
			Controls.Add(toolStripMainMenu);
			Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			MinimizeBox = false;
			Name = "frmOrderManage";
			StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			Text = "                                                         查询单据";
			Load += new System.EventHandler(frmOrderManage_Load);
			toolStripMainMenu.ResumeLayout(performLayout: false);
			toolStripMainMenu.PerformLayout();
			panelShow.Panel1.ResumeLayout(performLayout: false);
			panelShow.Panel1.PerformLayout();
			panelShow.Panel2.ResumeLayout(performLayout: false);
			((System.ComponentModel.ISupportInitialize)panelShow).EndInit();
			panelShow.ResumeLayout(performLayout: false);
			((System.ComponentModel.ISupportInitialize)dgv1).EndInit();
			toolStripSaled.ResumeLayout(performLayout: false);
			toolStripSaled.PerformLayout();
			((System.ComponentModel.ISupportInitialize)dgv2).EndInit();
			contextMenuStrip1.ResumeLayout(performLayout: false);
			toolStripCondition.ResumeLayout(performLayout: false);
			toolStripCondition.PerformLayout();
			ResumeLayout(performLayout: false);
			PerformLayout();
		}
	}
}
