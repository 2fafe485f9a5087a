/*
 * Edits one existing outbound or return document, identified by the code in wttemp, which is shown
 * in label4 and passed to every database call. The caller must call SetInfo, SetUserInfo and
 * SetProjectInfo before the form loads, because Load reads wttemp, myproject and myUser straight
 * away. Two grids show data for that code: wnChukuGoodsDgv shows the goods lines, and goodsListDgv
 * shows the detailed quantity lines on the second tab. Child dialogs write their own rows, and
 * this form reloads a grid after each one returns OK. Saving, deleting and closing share the
 * isUpdateOK and blnDelSuccess flags, which decide whether FormClosing asks the user to save or to
 * delete the whole document.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using ZenraTor;
using com.PelraVo.Common;
using com.PelraVo;
using JXC.Models;
namespace JXC.Forms
{
	/// <summary>
	/// frmWNChukuUpdate 的摘要说明。
	/// </summary>
	public class frmWNChukuUpdate :Form 
	{
		/// <summary>
		/// Shared configuration instance; Load and the constructor read theme colours and grid
		/// settings from it.
		/// </summary>
		private TConfigFile fc = TConfigFile.Instance;
		/// <summary>
		/// Clean flag. True means nothing is left to save. The change handlers and add/delete
		/// actions set it to false, and FormClosing offers to save only while it is false and the
		/// goods grid has rows.
		/// </summary>
		private bool isUpdateOK = true;
		/// <summary>
		/// Starts as an empty user and is replaced by SetUserInfo; its username is written as the
		/// update user and into the document logs.
		/// </summary>
		TUser myUser = new TUser();
		/// <summary>
		/// Starts as an empty project and is replaced by SetProjectInfo; ProjectCode scopes the
		/// combo box fills, saves and BOM lookups.
		/// </summary>
		TProject myproject = new TProject();
	    /// <summary>
	    /// The document being edited. It stays null until SetInfo is called, and Load dereferences
	    /// it at once.
	    /// </summary>
	    TWTOut wttemp;
		/// <summary>
		/// Passed to the child add/edit dialogs. When false, GetGoodDgv drops two columns from the
		/// goods table before binding it.
		/// </summary>
		private bool isSc = true;
		/// <summary>
		/// Warehouse codes that run parallel to CangkuNameCbx items, filled by reference in Load.
		/// Every lookup indexes it with CangkuNameCbx.SelectedIndex, so an index of -1 (nothing
		/// selected) makes the ArrayList indexer throw ArgumentOutOfRangeException.
		/// </summary>
		ArrayList arrCangkucode = new ArrayList();
		/// <summary>
		/// Set once the whole document has been deleted from saveBt, so FormClosing does not offer
		/// the delete prompt a second time.
		/// </summary>
		private bool blnDelSuccess = false;
		/// <summary>
		/// Cursor position inside InputPanel at the moment the left button went down; MouseMove
		/// measures its drag offset from here.
		/// </summary>
		private Point mouth_point = new Point();
		private bool mouth_down = false;//鼠标状态
		private System.ComponentModel.IContainer components;
		
 		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label WXQnumLable;
		private System.Windows.Forms.Button DelGoodsBt;
		private System.Windows.Forms.DataGridView wnChukuGoodsDgv;
	    private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
		private System.Windows.Forms.Label label33;
		private System.Windows.Forms.Button saveBt;
		private System.Windows.Forms.Button closeBt;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.GroupBox groupBox2;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label danhaoLable;
		private ZenraTor.ComboBoxEx CangkuNameCbx;
		private System.Windows.Forms.Button UpdateGoodNumBt;
		private System.Windows.Forms.Button AddGoodsBt;
		private System.Windows.Forms.Button BomAddBt;
		private System.Windows.Forms.Label label2;
		private ZenraTor.ComboBoxEx JingbanRenCbx;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.NumericUpDown ZongjiaTbx;
		private System.Windows.Forms.Label label23;
		private JXC.Controls.DLenTextBox danhaoTbx;
		private System.Windows.Forms.Button flexBt;
		private System.Windows.Forms.Button FuzhuBt;
		private System.Windows.Forms.Panel InputPanel;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.PictureBox mouth_pictureBox;
		private JXC.Controls.DLenTextBox WxinfoTbx;
		private System.Windows.Forms.Button attachBt;
		private System.Windows.Forms.Button kucunBt;
		private System.Windows.Forms.DataGridView goodsListDgv;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton EworderSelectBtn;
		private System.Windows.Forms.ToolStripButton toolStripButton2;
		private System.Windows.Forms.ToolStripButton toolStripButton3;
		private System.Windows.Forms.ToolStripButton toolStripButton4;
		private System.Windows.Forms.ToolStripButton toolStripButton5;
		private ZenraTor.TabControlColor tabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage3;
		private ZenraTor.DateTimePickerColor InputDate;
		private JXC.Controls.DLenTextBox customerNameTbx;
		private System.Windows.Forms.Button CustomerBt;
		private JXC.Controls.DLenTextBox customerNoTbx;
		private System.Windows.Forms.Label label3;
 
  public frmWNChukuUpdate()
		{
			// Windows 窗体设计器支持所必需的
			InitializeComponent();
			// The renderer needs the toolStrip built by InitializeComponent, so it is assigned
			// after that call.
			toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, fc);
		}
  /// <summary>
  /// Must be called before the form is shown.
  /// </summary>
  public void SetUserInfo(TUser user)
		{
			myUser = user;
		}
  /// <summary>
  /// Must be called before the form is shown, since Load fills both combo boxes from this project's
  /// code.
  /// </summary>
  public void SetProjectInfo(TProject _tp)
		{
			myproject = _tp;
		}
  /// <summary>
  /// Must be called before the form is shown. If Load finds this still null, the resulting
  /// exception closes the form.
  /// </summary>
  public void SetInfo(TWTOut _tX)
		{
			wttemp = _tX;
		}
 
  /// <summary>
  /// Reloads the detail-quantity grid for a document code. The false argument is passed unchanged
  /// to the manager. Exceptions are re-thrown to the calling handler, which logs them.
  /// </summary>
  private void GetWNSrcGood(string Code)
		{
			try
			{
				TWTOutGoodSrcManage wtb = new TWTOutGoodSrcManage();
				// Binding a new table replaces the old rows, and goodsListDgv_RowStateChanged
				// renumbers the row headers.
				DataTable dt = wtb.GetWTOutGoodSrcByCodeForDGV(Code, false);
				goodsListDgv.DataSource = dt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}
		
  /// <summary>
  /// Reloads the goods grid for a document code and writes the sum of column 9 into ZongjiaTbx.
  /// Example: rows holding 12.50 and 7.50 give 20.00.
  /// </summary>
  private void GetGoodDgv(string Code)
		{
			try
			{
				TWTOutGoodManage wtb = new TWTOutGoodManage();
				DataTable dt = wtb.GetWTOutGoodByCodeForDGV(Code, false);
				decimal _sl = 0;
				for (int i = 0; i < dt.Rows.Count; i++)
				{
					// Parses the cell through its string form, so a DBNull cell (empty string)
					// throws FormatException, which reaches the calling handler.
					_sl += decimal.Parse(dt.Rows[i][9].ToString());
				}
				// The total is summed before this step, so it still comes from the original column
				// 9 even when that column is removed here.
				if (!(isSc))
				{
					// Removing index 8 twice drops the original columns 8 and 9, because the
					// second call sees the old column 9 shifted down to index 8.
					dt.Columns.RemoveAt(8);
					dt.Columns.RemoveAt(8);
				}
				// Setting the value fires ZongjiaTbx_ValueChanged, which marks the form dirty. The
				// value must also lie within the Minimum and Maximum that Load widens, or
				// NumericUpDown throws.
				ZongjiaTbx.Value = _sl;
				
				wnChukuGoodsDgv.DataSource = dt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Adds an extended window style at creation time. The value ORed in is the Win32
		/// WS_EX_COMPOSITED flag, which paints the window and its children double-buffered and so
		/// reduces flicker while the grids redraw.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams cp = base.CreateParams;
				cp.ExStyle = cp.ExStyle | 0x02000000;
				return cp;
			}
		}

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
  protected override void Dispose( bool disposing )
		{
			// Managed components are released only on an explicit dispose, not during
			// finalization.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
  private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNChukuUpdate));
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.customerNoTbx = new JXC.Controls.DLenTextBox();
			this.label4 = new System.Windows.Forms.Label();
			this.danhaoLable = new System.Windows.Forms.Label();
			this.label33 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.label1 = new System.Windows.Forms.Label();
			this.InputDate = new ZenraTor.DateTimePickerColor();
			this.label21 = new System.Windows.Forms.Label();
			this.danhaoTbx = new JXC.Controls.DLenTextBox();
			this.label23 = new System.Windows.Forms.Label();
			this.CangkuNameCbx = new ZenraTor.ComboBoxEx();
			this.label5 = new System.Windows.Forms.Label();
			this.customerNameTbx = new JXC.Controls.DLenTextBox();
			this.CustomerBt = new System.Windows.Forms.Button();
			this.AddGoodsBt = new System.Windows.Forms.Button();
			this.BomAddBt = new System.Windows.Forms.Button();
			this.UpdateGoodNumBt = new System.Windows.Forms.Button();
			this.DelGoodsBt = new System.Windows.Forms.Button();
			this.flexBt = new System.Windows.Forms.Button();
			this.kucunBt = new System.Windows.Forms.Button();
			this.InputPanel = new System.Windows.Forms.Panel();
			this.label7 = new System.Windows.Forms.Label();
			this.mouth_pictureBox = new System.Windows.Forms.PictureBox();
			this.WxinfoTbx = new JXC.Controls.DLenTextBox();
			this.wnChukuGoodsDgv = new System.Windows.Forms.DataGridView();
			this.goodsListDgv = new System.Windows.Forms.DataGridView();
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.EworderSelectBtn = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
			this.label6 = new System.Windows.Forms.Label();
			this.FuzhuBt = new System.Windows.Forms.Button();
			this.WXQnumLable = new System.Windows.Forms.Label();
			this.ZongjiaTbx = new System.Windows.Forms.NumericUpDown();
			this.label2 = new System.Windows.Forms.Label();
			this.JingbanRenCbx = new ZenraTor.ComboBoxEx();
			this.saveBt = new System.Windows.Forms.Button();
			this.attachBt = new System.Windows.Forms.Button();
			this.closeBt = new System.Windows.Forms.Button();
			this.tabControl1 = new ZenraTor.TabControlColor();
			this.tabPage1 = new System.Windows.Forms.TabPage();
			this.tabPage3 = new System.Windows.Forms.TabPage();
			this.groupBox2.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.flowLayoutPanel1.SuspendLayout();
			this.InputPanel.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mouth_pictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.wnChukuGoodsDgv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.goodsListDgv)).BeginInit();
			this.toolStrip1.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.flowLayoutPanel3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.ZongjiaTbx)).BeginInit();
			this.tabControl1.SuspendLayout();
			this.tabPage1.SuspendLayout();
			this.tabPage3.SuspendLayout();
			this.SuspendLayout();
			// groupBox2
			this.groupBox2.Controls.Add(this.customerNoTbx);
			this.groupBox2.Controls.Add(this.label4);
			this.groupBox2.Controls.Add(this.danhaoLable);
			this.groupBox2.Controls.Add(this.label33);
			this.groupBox2.Controls.Add(this.label3);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(0, 0);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(1184, 45);
			this.groupBox2.TabIndex = 0;
			this.groupBox2.TabStop = false;
			// customerNoTbx
			this.customerNoTbx.Location = new System.Drawing.Point(882, 19);
			this.customerNoTbx.Name = "customerNoTbx";
			this.customerNoTbx.Size = new System.Drawing.Size(177, 21);
			this.customerNoTbx.TabIndex = 27;
			this.customerNoTbx.Visible = false;
			// label4
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label4.Location = new System.Drawing.Point(50, 20);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(15, 14);
			this.label4.TabIndex = 23;
			this.label4.Text = "0";
			// danhaoLable
			this.danhaoLable.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.danhaoLable.AutoSize = true;
			this.danhaoLable.Location = new System.Drawing.Point(6, 21);
			this.danhaoLable.Name = "danhaoLable";
			this.danhaoLable.Size = new System.Drawing.Size(47, 12);
			this.danhaoLable.TabIndex = 0;
			this.danhaoLable.Text = "出库编码";
			// label33
			this.label33.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.label33.AutoSize = true;
			this.label33.Font = new System.Drawing.Font("宋体", 21.75F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Regular)), System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label33.Location = new System.Drawing.Point(469, 12);
			this.label33.Name = "label33";
			this.label33.Size = new System.Drawing.Size(216, 29);
			this.label33.TabIndex = 0;
			this.label33.Text = "旺农产品出库单";
			// label3
			this.label3.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(134)));
			this.label3.ForeColor = System.Drawing.Color.Red;
			this.label3.Location = new System.Drawing.Point(856, 25);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(0, 12);
			this.label3.TabIndex = 21;
			// groupBox1
			this.groupBox1.Controls.Add(this.flowLayoutPanel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(0, 45);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox1.Size = new System.Drawing.Size(1184, 45);
			this.groupBox1.TabIndex = 1;
			this.groupBox1.TabStop = false;
			// flowLayoutPanel1
			this.flowLayoutPanel1.Controls.Add(this.label1);
			this.flowLayoutPanel1.Controls.Add(this.InputDate);
			this.flowLayoutPanel1.Controls.Add(this.label21);
			this.flowLayoutPanel1.Controls.Add(this.danhaoTbx);
			this.flowLayoutPanel1.Controls.Add(this.label23);
			this.flowLayoutPanel1.Controls.Add(this.CangkuNameCbx);
			this.flowLayoutPanel1.Controls.Add(this.label5);
			this.flowLayoutPanel1.Controls.Add(this.customerNameTbx);
			this.flowLayoutPanel1.Controls.Add(this.CustomerBt);
			this.flowLayoutPanel1.Controls.Add(this.AddGoodsBt);
			this.flowLayoutPanel1.Controls.Add(this.BomAddBt);
			this.flowLayoutPanel1.Controls.Add(this.UpdateGoodNumBt);
			this.flowLayoutPanel1.Controls.Add(this.DelGoodsBt);
			this.flowLayoutPanel1.Controls.Add(this.flexBt);
			this.flowLayoutPanel1.Controls.Add(this.kucunBt);
			this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(1178, 28);
			this.flowLayoutPanel1.TabIndex = 0;
			// label1
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(3, 6);
			this.label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(47, 12);
			this.label1.TabIndex = 2;
			this.label1.Text = "入库日期";
			// InputDate
			this.InputDate.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.InputDate.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.InputDate.BorderColor = System.Drawing.Color.Gray;
			this.InputDate.FColor = System.Drawing.Color.White;
			this.InputDate.Location = new System.Drawing.Point(56, 0);
			this.InputDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.InputDate.Name = "InputDate";
			this.InputDate.Padding = new System.Windows.Forms.Padding(1);
			this.InputDate.Size = new System.Drawing.Size(115, 24);
			this.InputDate.TabIndex = 38;
			this.InputDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			// label21
			this.label21.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label21.AutoSize = true;
			this.label21.Location = new System.Drawing.Point(177, 6);
			this.label21.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(41, 12);
			this.label21.TabIndex = 21;
			this.label21.Text = "业务员";
			// danhaoTbx
			this.danhaoTbx.Location = new System.Drawing.Point(224, 0);
			this.danhaoTbx.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.danhaoTbx.MaxLength = 32;
			this.danhaoTbx.Name = "danhaoTbx";
			this.danhaoTbx.Size = new System.Drawing.Size(102, 21);
			this.danhaoTbx.TabIndex = 1;
			this.danhaoTbx.TextChanged += new System.EventHandler(this.danhaoTbx_TextChanged);
			// label23
			this.label23.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label23.AutoSize = true;
			this.label23.Location = new System.Drawing.Point(332, 6);
			this.label23.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(53, 12);
			this.label23.TabIndex = 20;
			this.label23.Text = "选择仓库";
			// CangkuNameCbx
			this.CangkuNameCbx.BackColor = System.Drawing.Color.White;
			this.CangkuNameCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.CangkuNameCbx.FormattingEnabled = true;
			this.CangkuNameCbx.Location = new System.Drawing.Point(391, 0);
			this.CangkuNameCbx.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.CangkuNameCbx.Name = "CangkuNameCbx";
			this.CangkuNameCbx.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.CangkuNameCbx.Size = new System.Drawing.Size(98, 20);
			this.CangkuNameCbx.TabIndex = 2;
			this.CangkuNameCbx.SelectedIndexChanged += new System.EventHandler(this.CangkuNameCbx_SelectedIndexChanged);
			// label5
			this.label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(495, 6);
			this.label5.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(65, 12);
			this.label5.TabIndex = 29;
			this.label5.Text = "客户";
			// customerNameTbx
			this.customerNameTbx.BackColor = System.Drawing.Color.White;
			this.customerNameTbx.Location = new System.Drawing.Point(566, 0);
			this.customerNameTbx.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.customerNameTbx.Name = "customerNameTbx";
			this.customerNameTbx.ReadOnly = true;
			this.customerNameTbx.Size = new System.Drawing.Size(134, 21);
			this.customerNameTbx.TabIndex = 30;
			this.customerNameTbx.TabStop = false;
			// CustomerBt
			this.CustomerBt.BackColor = System.Drawing.SystemColors.Control;
			this.CustomerBt.FlatAppearance.BorderSize = 0;
			this.CustomerBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.CustomerBt.Image = global::JXC.Properties.Resources.customer;
			this.CustomerBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.CustomerBt.Location = new System.Drawing.Point(706, 0);
			this.CustomerBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.CustomerBt.Name = "CustomerBt";
			this.CustomerBt.Size = new System.Drawing.Size(55, 23);
			this.CustomerBt.TabIndex = 31;
			this.CustomerBt.Text = "选择";
			this.CustomerBt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.CustomerBt.UseVisualStyleBackColor = false;
			this.CustomerBt.Click += new System.EventHandler(this.CustomerBt_Click);
			// AddGoodsBt
			this.AddGoodsBt.BackColor = System.Drawing.SystemColors.Control;
			this.AddGoodsBt.FlatAppearance.BorderSize = 0;
			this.AddGoodsBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.AddGoodsBt.Image = global::JXC.Properties.Resources.add;
			this.AddGoodsBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.AddGoodsBt.Location = new System.Drawing.Point(767, 0);
			this.AddGoodsBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.AddGoodsBt.Name = "AddGoodsBt";
			this.AddGoodsBt.Size = new System.Drawing.Size(75, 23);
			this.AddGoodsBt.TabIndex = 4;
			this.AddGoodsBt.Text = "添加";
			this.AddGoodsBt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.AddGoodsBt.UseVisualStyleBackColor = false;
			this.AddGoodsBt.Click += new System.EventHandler(this.AddGoodsBt_Click);
			// BomAddBt
			this.BomAddBt.BackColor = System.Drawing.SystemColors.Control;
			this.BomAddBt.FlatAppearance.BorderSize = 0;
			this.BomAddBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BomAddBt.Image = global::JXC.Properties.Resources.goods_attach;
			this.BomAddBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BomAddBt.Location = new System.Drawing.Point(848, 0);
			this.BomAddBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.BomAddBt.Name = "BomAddBt";
			this.BomAddBt.Size = new System.Drawing.Size(75, 23);
			this.BomAddBt.TabIndex = 5;
			this.BomAddBt.Text = "配件添加";
			this.BomAddBt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.BomAddBt.UseVisualStyleBackColor = false;
			this.BomAddBt.Visible = false;
			this.BomAddBt.Click += new System.EventHandler(this.BomAddBt_Click);
			// UpdateGoodNumBt
			this.UpdateGoodNumBt.BackColor = System.Drawing.SystemColors.Control;
			this.UpdateGoodNumBt.FlatAppearance.BorderSize = 0;
			this.UpdateGoodNumBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.UpdateGoodNumBt.Image = global::JXC.Properties.Resources.edit;
			this.UpdateGoodNumBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.UpdateGoodNumBt.Location = new System.Drawing.Point(929, 0);
			this.UpdateGoodNumBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.UpdateGoodNumBt.Name = "UpdateGoodNumBt";
			this.UpdateGoodNumBt.Size = new System.Drawing.Size(70, 23);
			this.UpdateGoodNumBt.TabIndex = 6;
			this.UpdateGoodNumBt.Text = "修改";
			this.UpdateGoodNumBt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.UpdateGoodNumBt.UseVisualStyleBackColor = false;
			this.UpdateGoodNumBt.Click += new System.EventHandler(this.UpdateGoodNumBt_Click);
			// DelGoodsBt
			this.DelGoodsBt.BackColor = System.Drawing.SystemColors.Control;
			this.DelGoodsBt.FlatAppearance.BorderSize = 0;
			this.DelGoodsBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.DelGoodsBt.Image = global::JXC.Properties.Resources.delete;
			this.DelGoodsBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.DelGoodsBt.Location = new System.Drawing.Point(1005, 0);
			this.DelGoodsBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.DelGoodsBt.Name = "DelGoodsBt";
			this.DelGoodsBt.Size = new System.Drawing.Size(70, 23);
			this.DelGoodsBt.TabIndex = 7;
			this.DelGoodsBt.Text = "删除";
			this.DelGoodsBt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.DelGoodsBt.UseVisualStyleBackColor = false;
			this.DelGoodsBt.Click += new System.EventHandler(this.DelGoodsBt_Click);
			// flexBt
			this.flexBt.BackColor = System.Drawing.SystemColors.Control;
			this.flexBt.FlatAppearance.BorderSize = 0;
			this.flexBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.flexBt.Image = global::JXC.Properties.Resources.flex;
			this.flexBt.Location = new System.Drawing.Point(1081, 0);
			this.flexBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.flexBt.Name = "flexBt";
			this.flexBt.Size = new System.Drawing.Size(28, 23);
			this.flexBt.TabIndex = 8;
			this.flexBt.Tag = "=";
			this.flexBt.UseVisualStyleBackColor = false;
			this.flexBt.Click += new System.EventHandler(this.flexBt_Click);
			// kucunBt
			this.kucunBt.BackColor = System.Drawing.SystemColors.Control;
			this.kucunBt.FlatAppearance.BorderSize = 0;
			this.kucunBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.kucunBt.Image = global::JXC.Properties.Resources.kucun;
			this.kucunBt.Location = new System.Drawing.Point(1115, 0);
			this.kucunBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.kucunBt.Name = "kucunBt";
			this.kucunBt.Size = new System.Drawing.Size(28, 23);
			this.kucunBt.TabIndex = 8;
			this.kucunBt.Tag = "=";
			this.kucunBt.UseVisualStyleBackColor = false;
			this.kucunBt.Click += new System.EventHandler(this.kucunBt_Click);
			// InputPanel
			this.InputPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.InputPanel.Controls.Add(this.label7);
			this.InputPanel.Controls.Add(this.mouth_pictureBox);
			this.InputPanel.Controls.Add(this.WxinfoTbx);
			this.InputPanel.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.InputPanel.Location = new System.Drawing.Point(41, 49);
			this.InputPanel.Name = "InputPanel";
			this.InputPanel.Size = new System.Drawing.Size(373, 175);
			this.InputPanel.TabIndex = 16;
			this.InputPanel.Visible = false;
			this.InputPanel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseDown);
			this.InputPanel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseMove);
			this.InputPanel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pictureBox1_MouseUp);
			// label7
			this.label7.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(4, 3);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(77, 12);
			this.label7.TabIndex = 21;
			this.label7.Text = "新增备注信息";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// mouth_pictureBox
			this.mouth_pictureBox.BackColor = System.Drawing.Color.Transparent;
			this.mouth_pictureBox.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.mouth_pictureBox.Image = global::JXC.Properties.Resources.close_small;
			this.mouth_pictureBox.Location = new System.Drawing.Point(362, 0);
			this.mouth_pictureBox.Name = "mouth_pictureBox";
			this.mouth_pictureBox.Size = new System.Drawing.Size(10, 10);
			this.mouth_pictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.mouth_pictureBox.TabIndex = 20;
			this.mouth_pictureBox.TabStop = false;
			this.mouth_pictureBox.Click += new System.EventHandler(this.mouth_pictureBox_Click);
			// WxinfoTbx
			this.WxinfoTbx.AcceptsReturn = true;
			this.WxinfoTbx.AcceptsTab = true;
			this.WxinfoTbx.Location = new System.Drawing.Point(3, 18);
			this.WxinfoTbx.MaxLength = 220;
			this.WxinfoTbx.Multiline = true;
			this.WxinfoTbx.Name = "WxinfoTbx";
			this.WxinfoTbx.Size = new System.Drawing.Size(365, 152);
			this.WxinfoTbx.TabIndex = 9;
			// wnChukuGoodsDgv
			this.wnChukuGoodsDgv.BackgroundColor = System.Drawing.SystemColors.Control;
			this.wnChukuGoodsDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.wnChukuGoodsDgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.wnChukuGoodsDgv.Location = new System.Drawing.Point(0, 0);
			this.wnChukuGoodsDgv.Name = "wnChukuGoodsDgv";
			this.wnChukuGoodsDgv.RowTemplate.Height = 23;
			this.wnChukuGoodsDgv.Size = new System.Drawing.Size(1176, 312);
			this.wnChukuGoodsDgv.TabIndex = 8;
			this.wnChukuGoodsDgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
			this.wnChukuGoodsDgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
			this.wnChukuGoodsDgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
			// goodsListDgv
			this.goodsListDgv.BackgroundColor = System.Drawing.SystemColors.Control;
			this.goodsListDgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.goodsListDgv.Dock = System.Windows.Forms.DockStyle.Fill;
			this.goodsListDgv.Location = new System.Drawing.Point(0, 25);
			this.goodsListDgv.Name = "goodsListDgv";
			this.goodsListDgv.RowTemplate.Height = 23;
			this.goodsListDgv.Size = new System.Drawing.Size(1176, 287);
			this.goodsListDgv.TabIndex = 0;
			this.goodsListDgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.goodsListDgv_RowStateChanged);
			this.goodsListDgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.goodsListDgv_MouseDoubleClick);
			// toolStrip1
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.EworderSelectBtn,
            this.toolStripButton2,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.Size = new System.Drawing.Size(1176, 25);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// EworderSelectBtn
			this.EworderSelectBtn.Image = global::JXC.Properties.Resources.auto_read;
			this.EworderSelectBtn.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.EworderSelectBtn.Name = "EworderSelectBtn";
			this.EworderSelectBtn.Size = new System.Drawing.Size(100, 22);
			this.EworderSelectBtn.Text = "选货位自动出库";
			this.EworderSelectBtn.Click += new System.EventHandler(this.EworderSelectBtn_Click);
			// toolStripButton2
			this.toolStripButton2.Image = global::JXC.Properties.Resources.src_add;
			this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton2.Name = "toolStripButton2";
			this.toolStripButton2.Size = new System.Drawing.Size(76, 22);
			this.toolStripButton2.Text = "定制出库";
			this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
			// toolStripButton3
			this.toolStripButton3.Image = global::JXC.Properties.Resources.goods_attach;
			this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton3.Name = "toolStripButton3";
			this.toolStripButton3.Size = new System.Drawing.Size(82, 22);
			this.toolStripButton3.Text = "入库待核实";
			this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
			// toolStripButton4
			this.toolStripButton4.Image = global::JXC.Properties.Resources.src_edit;
			this.toolStripButton4.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton4.Name = "toolStripButton4";
			this.toolStripButton4.Size = new System.Drawing.Size(76, 22);
			this.toolStripButton4.Text = "货位查询";
			this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
			// toolStripButton5
			this.toolStripButton5.Image = global::JXC.Properties.Resources.src_delete;
			this.toolStripButton5.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButton5.Name = "toolStripButton5";
			this.toolStripButton5.Size = new System.Drawing.Size(76, 22);
			this.toolStripButton5.Text = "自动匹配";
			this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
			// groupBox4
			this.groupBox4.Controls.Add(this.flowLayoutPanel3);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBox4.Location = new System.Drawing.Point(0, 430);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBox4.Size = new System.Drawing.Size(1184, 45);
			this.groupBox4.TabIndex = 0;
			this.groupBox4.TabStop = false;
			// flowLayoutPanel3
			this.flowLayoutPanel3.Controls.Add(this.label6);
			this.flowLayoutPanel3.Controls.Add(this.FuzhuBt);
			this.flowLayoutPanel3.Controls.Add(this.WXQnumLable);
			this.flowLayoutPanel3.Controls.Add(this.ZongjiaTbx);
			this.flowLayoutPanel3.Controls.Add(this.label2);
			this.flowLayoutPanel3.Controls.Add(this.JingbanRenCbx);
			this.flowLayoutPanel3.Controls.Add(this.saveBt);
			this.flowLayoutPanel3.Controls.Add(this.attachBt);
			this.flowLayoutPanel3.Controls.Add(this.closeBt);
			this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanel3.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanel3.Name = "flowLayoutPanel3";
			this.flowLayoutPanel3.Size = new System.Drawing.Size(1178, 28);
			this.flowLayoutPanel3.TabIndex = 0;
			// label6
			this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(3, 5);
			this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(41, 12);
			this.label6.TabIndex = 0;
			this.label6.Text = "备注信息";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// FuzhuBt
			this.FuzhuBt.BackColor = System.Drawing.SystemColors.Control;
			this.FuzhuBt.FlatAppearance.BorderSize = 0;
			this.FuzhuBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.FuzhuBt.Location = new System.Drawing.Point(50, 0);
			this.FuzhuBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.FuzhuBt.Name = "FuzhuBt";
			this.FuzhuBt.Size = new System.Drawing.Size(88, 23);
			this.FuzhuBt.TabIndex = 9;
			this.FuzhuBt.Text = "附注信息∧";
			this.FuzhuBt.UseVisualStyleBackColor = false;
			this.FuzhuBt.Click += new System.EventHandler(this.FuzhuBt_Click);
			// WXQnumLable
			this.WXQnumLable.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.WXQnumLable.AutoSize = true;
			this.WXQnumLable.Location = new System.Drawing.Point(144, 5);
			this.WXQnumLable.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.WXQnumLable.Name = "WXQnumLable";
			this.WXQnumLable.Size = new System.Drawing.Size(53, 12);
			this.WXQnumLable.TabIndex = 14;
			this.WXQnumLable.Text = "总价金额";
			// ZongjiaTbx
			this.ZongjiaTbx.BackColor = System.Drawing.Color.White;
			this.ZongjiaTbx.DecimalPlaces = 2;
			this.ZongjiaTbx.Increment = new decimal(new int[] {
            0,
            0,
            0,
            0});
			this.ZongjiaTbx.Location = new System.Drawing.Point(203, 0);
			this.ZongjiaTbx.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.ZongjiaTbx.Name = "ZongjiaTbx";
			this.ZongjiaTbx.ReadOnly = true;
			this.ZongjiaTbx.Size = new System.Drawing.Size(120, 21);
			this.ZongjiaTbx.TabIndex = 15;
			this.ZongjiaTbx.ValueChanged += new System.EventHandler(this.ZongjiaTbx_ValueChanged);
			// label2
			this.label2.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(329, 5);
			this.label2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(53, 12);
			this.label2.TabIndex = 12;
			this.label2.Text = "经办入库";
			// JingbanRenCbx
			this.JingbanRenCbx.BackColor = System.Drawing.Color.White;
			this.JingbanRenCbx.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.JingbanRenCbx.FormattingEnabled = true;
			this.JingbanRenCbx.Location = new System.Drawing.Point(388, 0);
			this.JingbanRenCbx.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.JingbanRenCbx.Name = "JingbanRenCbx";
			this.JingbanRenCbx.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.JingbanRenCbx.Size = new System.Drawing.Size(121, 20);
			this.JingbanRenCbx.TabIndex = 13;
			this.JingbanRenCbx.SelectedIndexChanged += new System.EventHandler(this.JingbanRenCbx_SelectedIndexChanged);
			// saveBt
			this.saveBt.BackColor = System.Drawing.SystemColors.Control;
			this.saveBt.FlatAppearance.BorderSize = 0;
			this.saveBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.saveBt.Image = global::JXC.Properties.Resources.save;
			this.saveBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.saveBt.Location = new System.Drawing.Point(515, 0);
			this.saveBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.saveBt.Name = "saveBt";
			this.saveBt.Size = new System.Drawing.Size(85, 23);
			this.saveBt.TabIndex = 10;
			this.saveBt.Text = "保存";
			this.saveBt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.saveBt.UseVisualStyleBackColor = false;
			this.saveBt.Click += new System.EventHandler(this.saveBt_Click);
			// attachBt
			this.attachBt.BackColor = System.Drawing.SystemColors.Control;
			this.attachBt.FlatAppearance.BorderSize = 0;
			this.attachBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.attachBt.Image = global::JXC.Properties.Resources.attach;
			this.attachBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.attachBt.Location = new System.Drawing.Point(606, 0);
			this.attachBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.attachBt.Name = "attachBt";
			this.attachBt.Size = new System.Drawing.Size(63, 23);
			this.attachBt.TabIndex = 33;
			this.attachBt.Text = "附件";
			this.attachBt.UseVisualStyleBackColor = false;
			this.attachBt.Click += new System.EventHandler(this.attachBt_Click);
			// closeBt
			this.closeBt.BackColor = System.Drawing.SystemColors.Control;
			this.closeBt.FlatAppearance.BorderSize = 0;
			this.closeBt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.closeBt.Image = global::JXC.Properties.Resources.close;
			this.closeBt.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.closeBt.Location = new System.Drawing.Point(675, 0);
			this.closeBt.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.closeBt.Name = "closeBt";
			this.closeBt.Size = new System.Drawing.Size(55, 23);
			this.closeBt.TabIndex = 11;
			this.closeBt.Text = "关闭";
			this.closeBt.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.closeBt.UseVisualStyleBackColor = false;
			this.closeBt.Click += new System.EventHandler(this.closeBt_Click);
			// tabControl1
			this.tabControl1.Controls.Add(this.tabPage1);
			this.tabControl1.Controls.Add(this.tabPage3);
			this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabControl1.DrawMode = System.Windows.Forms.TabDrawMode.Normal;
			this.tabControl1.Location = new System.Drawing.Point(0, 90);
			this.tabControl1.Name = "tabControl1";
			this.tabControl1.Padding = new System.Drawing.Point(6, 0);
			this.tabControl1.SelectedIndex = 0;
			this.tabControl1.Size = new System.Drawing.Size(1184, 340);
			this.tabControl1.TabBackNormalColor = System.Drawing.Color.FromArgb(((System.Byte)(238)), ((System.Byte)(238)), ((System.Byte)(238)));
			this.tabControl1.TabBackSelectedColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(227)), ((System.Byte)(230)));
			this.tabControl1.TabIndex = 2;
			this.tabControl1.TabPageBorderColor = System.Drawing.Color.White;
			this.tabControl1.TabTextNormalColor = System.Drawing.Color.Black;
			this.tabControl1.TabTextSelectedColor = System.Drawing.Color.Black;
			// tabPage1
			this.tabPage1.Controls.Add(this.InputPanel);
			this.tabPage1.Controls.Add(this.wnChukuGoodsDgv);
			this.tabPage1.Location = new System.Drawing.Point(4, 24);
			this.tabPage1.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage1.Name = "tabPage1";
			this.tabPage1.Size = new System.Drawing.Size(1176, 312);
			this.tabPage1.TabIndex = 0;
			this.tabPage1.Text = "商品信息";
			this.tabPage1.UseVisualStyleBackColor = true;
			// tabPage3
			this.tabPage3.Controls.Add(this.goodsListDgv);
			this.tabPage3.Controls.Add(this.toolStrip1);
			this.tabPage3.Location = new System.Drawing.Point(4, 24);
			this.tabPage3.Margin = new System.Windows.Forms.Padding(0);
			this.tabPage3.Name = "tabPage3";
			this.tabPage3.Size = new System.Drawing.Size(1176, 312);
			this.tabPage3.TabIndex = 1;
			this.tabPage3.Text = "详细数量";
			this.tabPage3.UseVisualStyleBackColor = true;
			// frmWNChukuUpdate
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(1184, 475);
			this.Controls.Add(this.tabControl1);
			this.Controls.Add(this.groupBox4);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.groupBox2);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimizeBox = false;
			this.Name = "frmWNChukuUpdate";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "旺农产品出库单";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWNChukuUpdate_FormClosing);
			this.Load += new System.EventHandler(this.frmWNChukuUpdate_Load);
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.InputPanel.ResumeLayout(false);
			this.InputPanel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mouth_pictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.wnChukuGoodsDgv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.goodsListDgv)).EndInit();
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.flowLayoutPanel3.ResumeLayout(false);
			this.flowLayoutPanel3.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.ZongjiaTbx)).EndInit();
			this.tabControl1.ResumeLayout(false);
			this.tabPage1.ResumeLayout(false);
			this.tabPage3.ResumeLayout(false);
			this.tabPage3.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion

  /// <summary>
  /// Applies theme colours, loads the document fields and both grids, and then marks the form
  /// clean. Any failure is logged and closes the form.
  /// </summary>
  private void frmWNChukuUpdate_Load(object sender, System.EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this,fc);
				
				// Config colours are stored as integer ARGB strings; int.Parse throws on a missing
				// or non-numeric value, which ends up in the catch below.
				Color _hcolor = Color.FromArgb(int.Parse(fc.HomeBgColor));
				Color _forcolor = Color.FromArgb(int.Parse(fc.HomeForeColor));
			Color _navbackcolor = Color.FromArgb(int.Parse(fc.NavBackColor));
				tabControl1.BackColor = _hcolor;
				tabControl1.TabBackNormalColor = _navbackcolor;
				tabControl1.TabTextNormalColor = Color.FromArgb(int.Parse(fc.NavForeColor));
				tabControl1.TabBackSelectedColor = Color.FromArgb(int.Parse(fc.NavSelectedBackColor));
				tabControl1.TabTextSelectedColor = Color.FromArgb(int.Parse(fc.NavSelectedForeColor));
				tabControl1.TabPageBorderColor = _hcolor;
				tabPage1.BackColor = _hcolor;
				tabPage3.BackColor = _hcolor;
				InputDate.BgColor = Color.FromArgb(int.Parse(fc.InputBgColor));
				InputDate.FColor = Color.FromArgb(int.Parse(fc.HomeForeColor));
				this.Text = TConst.ProgramName+"旺农产品出库单";
				this.AcceptButton = this.saveBt;
				this.closeBt.Visible = true;
				this.CancelButton = this.closeBt;
				// Widens the range before GetGoodDgv assigns the total. With the designer default
				// range, a total above 100 or any negative total would throw.
				ZongjiaTbx.Maximum = 100000000;
				ZongjiaTbx.Minimum = -100000000;

				// From here on, label4 holds the document code that every load, save, delete and
				// log call reads.
				this.label4.Text = wttemp.xCode;
				this.label4.ForeColor = System.Drawing.Color.Red;
				this.label33.Text = "旺农产品出库单";

				// Return documents keep the same data flow but get different titles, and the
				// accessory-add button is disabled for them.
				if (this.wttemp.xTuihuoMark == TConst.TuihuoMark)
				{
					label3.Text="退货存储";
					label33.Text = "退货单号";
					WxinfoTbx.Text = "退货原因";
					this.Text = TConst.ProgramName+"旺农产品退货单";
					BomAddBt.Enabled = false;
				}

				TFormUtil.FormatDataGridView(wnChukuGoodsDgv,fc, true);
				TFormUtil.FormatDataGridView(goodsListDgv, fc, true);

				TFormUtil.FillJingBanRenComboBox(JingbanRenCbx, myproject.ProjectCode);
 
				// Fills the combo box and arrCangkucode together, so that item index i matches
				// warehouse code i.
				TFormUtil.FillCangKuComboBox(CangkuNameCbx, ref arrCangkucode, myproject.ProjectCode);

				InputDate.Value = System.DateTime.Parse(wttemp.xDate);
				danhaoTbx.Text=wttemp.xDanhao;
				WxinfoTbx.Text = wttemp.xMemo;
				this.customerNameTbx.Text = wttemp.CustomerName;
				this.customerNoTbx.Text = wttemp.xCustomerNo;
				// Assigning Text to these drop-down lists selects the matching item, and that
				// fires the SelectedIndexChanged handlers that clear isUpdateOK.
				JingbanRenCbx.Text = wttemp.jingbanren;
				CangkuNameCbx.Text = wttemp.BaseName;

				// The customer cannot be changed while the document already has goods lines;
				// AddGoodsBt and DelGoodsBt re-enable the button only when the grid becomes empty.
				CustomerBt.Enabled = false;
				GetGoodDgv(this.label4.Text);
				GetWNSrcGood(this.label4.Text);

                // Resets the flag after the field assignments and the grid load above, whose
                // change events set it to false, so that merely opening the form is not treated as
                // an unsaved edit.
                this.isUpdateOK = true;

				wnChukuGoodsDgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = label4.Text + ex.Message;
				log.ErrorLog();
				// Unhooks FormClosing before closing so that a failed load does not trigger the
				// save or delete prompts on a partly loaded form.
				this.FormClosing -= new System.Windows.Forms.FormClosingEventHandler(this.frmWNChukuUpdate_FormClosing);
				this.Close();
			}
		}

  /// <summary>
  /// Opens the add-goods dialog for this document, then reloads the goods grid. While lines exist,
  /// the warehouse and customer stay locked.
  /// </summary>
  private void AddGoodsBt_Click(object sender, System.EventArgs e)
		{
			try
			{
				 // Both a warehouse list and a customer number are required, because the model
				 // below needs a warehouse code and a customer number.
				 if (CangkuNameCbx.Items.Count > 0 && customerNoTbx.Text!="")
				{
					frmWNChukuAdd frm = new frmWNChukuAdd();
					frm.ShowInTaskbar = false;

					TWTOut model = new TWTOut();
                    model.xTuihuoMark = wttemp.xTuihuoMark;
					model.xCode = label4.Text.Trim();
					model.CustomerName = customerNameTbx.Text;
					model.xCustomerNo = customerNoTbx.Text;
					model.xDate = InputDate.Value.ToString(TConst.DateFormatYMD);
					// A SelectedIndex of -1 throws here and is reported by the catch.
					model.xBaseNo = arrCangkucode[CangkuNameCbx.SelectedIndex].ToString();

					frm.setInfo(model, CangkuNameCbx.Text, isSc);
					frm.SetUserInfo(myUser);
					frm.SetProjectInfo(myproject);
					if (frm.ShowDialog() == DialogResult.OK)
					{ 
						GetGoodDgv(model.xCode);
						if (wnChukuGoodsDgv.Rows.Count > 0)
						{
							CangkuNameCbx.Enabled = false;
							CustomerBt.Enabled = false;
				
				
							// New lines were written by the dialog, so the header now needs saving
							// before close.
							isUpdateOK = false;
						}
						else
						{
							CangkuNameCbx.Enabled = true;
							CustomerBt.Enabled = true;
							InputDate.Enabled = true;
							isUpdateOK = true;
						}
					}
				}
				else
				{
					TMsgBox.showMsg("请选择仓库或选择客户！");
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
			 
		}

  /// <summary>
  /// With goods lines present, validates and saves the header in one transaction. With none, it
  /// offers to delete the whole document instead.
  /// </summary>
  private void saveBt_Click(object sender, System.EventArgs e)
		{

			try
			{
				if (this.wnChukuGoodsDgv.Rows.Count > 0)
                {
					// A document with goods lines but no detail quantities is rejected before any
					// database work.
					if (goodsListDgv.Rows.Count <= 0)
					{
						TMsgBox.showMsg("详细数量未输入数量!");
						return;
					}
					if (!(TFormUtil.InputDateIsOk(InputDate.Value, myproject)))
					{
						TMsgBox.showMsg(TConst.DateMsg);
						return;
					}
					if (JingbanRenCbx.Text == "")
					{
						TMsgBox.showMsg("请选择经办入库人员！");
						return;
					}
					TWTOut wt = new TWTOut();
					wt.xCode = label4.Text;
					wt.xDanhao = TUtil.ReplaceSQLSpecialChar(danhaoTbx.Text.Trim());
					wt.xDate = InputDate.Value.ToString(TConst.DateFormatYMD);
					wt.xMemo = TUtil.ReplaceSQLSpecialChar(WxinfoTbx.Text.Trim());
					// Saving an edit clears the review date, mark and user, so the document
					// returns to the unreviewed state.
					wt.xShenHeDate = "";
					wt.xShenHeMark = TConst.UnShenHeMark;
					wt.xShenHeUser = "";
					wt.jingbanren = JingbanRenCbx.Text;
					wt.xCustomerNo = this.customerNoTbx.Text;
					wt.xTuihuoMark = this.wttemp.xTuihuoMark;
					wt.xIsXiaoshou = TConst.isWN;
					wt.xUpdateDate = TDate.getNowDateTime();
					wt.xUpdateUser = myUser.username;
					// Throws if no warehouse is selected; the outer catch then rolls back and
					// shows the error.
					wt.xBaseNo = arrCangkucode[CangkuNameCbx.SelectedIndex].ToString();
					wt.xZongJia = this.ZongjiaTbx.Value;
					wt.Rate = 1;
					wt.ProjectCode = myproject.ProjectCode;
					try
					{
						TLoadingHelper.ShowLoadingScreen();
						// The header update, its log entry and the date updates on both line
						// tables commit or roll back together.
						TDBTransation.BeginTransation();
						wt.Update();

						TLogHelper.LogDanJu(myUser.username,this.Name, myproject.ProjectCode,arrCangkucode[CangkuNameCbx.SelectedIndex].ToString(), label4.Text,TConst.LogActionNameUpdate,myproject.isStartLog);
						TWTOutGood hw = new TWTOutGood();
						hw.xCode = wt.xCode;
						hw.xGoodDate = wt.xDate;
						// Copies the possibly changed document date onto every goods line of this
						// code.
						hw.UpdateInputDate();
						 
                        TWTOutGoodSrc src = new TWTOutGoodSrc();
                        src.xCode = label4.Text;
                        src.xGoodDate = InputDate.Value.ToString(TConst.DateFormatYMD);
                        // Applies the same date to the detail-quantity lines.
                        src.UpdateInputDate();

                        TDBTransation.CommitTransation();
						// Marked clean before Close so that FormClosing closes without asking
						// again.
						isUpdateOK = true;
						DialogResult = DialogResult.OK;
						this.Close();
					}
					catch (Exception ex)
					{
						TDBTransation.RollBackTransation();
						TLoadingHelper.CloseForm();
						TMsgBox.showError(ex.Message);
						TLog log = new TLog(TConst.LogFileName);
						log.PageName = this.Text;
						log.Message = label4.Text + ex.Message;
						log.ErrorLog();
					}
					finally
					{
						TLoadingHelper.CloseForm();
                    }
				}
				else
				{
					// Reached when every goods line has been deleted; an empty document is either
					// deleted here or left as it is.
					if (TMsgBox.showAskTip("是否删除整张出库单?") == DialogResult.Yes)
					{
						TDBTransation.BeginTransation();
						TWTOut wt = new TWTOut();
						wt.xCode = label4.Text;
						wt.Delete();
						TLogHelper.LogDanJu(myUser.username,this.Name, myproject.ProjectCode,arrCangkucode[CangkuNameCbx.SelectedIndex].ToString(), label4.Text,TConst.LogActionNameDelete,myproject.isStartLog);

                        TWTOutGoodSrc src = new TWTOutGoodSrc();
                        src.xCode = label4.Text.Trim();
                        src.DeleteByCode();

                        // Attachments are deleted after the commit, outside the transaction.
                        TDBTransation.CommitTransation();

						//附件删除
						TAttachFileManage.DeleteByCode(label4.Text);

						// Tells FormClosing that the document is already gone, so it does not ask
						// about deleting it again.
						blnDelSuccess = true;
						DialogResult = DialogResult.OK;
						this.Close();
					}
				}
			}
			catch (Exception err)
			{
				TDBTransation.RollBackTransation();
				TMsgBox.showError(err.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = err.Message;
				log.ErrorLog();
			}
		}
		 

  /// <summary>
  /// All save and delete prompts happen in FormClosing, which this Close triggers.
  /// </summary>
  private void closeBt_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

  /// <summary>
  /// Decides whether the form may close. An empty goods grid means the document must be deleted or
  /// the form stays open. Unsaved edits get a Yes/No/Cancel prompt. Otherwise the form closes.
  /// </summary>
  private void frmWNChukuUpdate_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// An empty document that has not already been deleted cannot be closed without
				// deleting it; answering No cancels the close.
				if (wnChukuGoodsDgv.Rows.Count <= 0 && !(blnDelSuccess))
				{
					if (TMsgBox.showAskTip("是否删除整张出库单?") == DialogResult.Yes)
					{
						TDBTransation.BeginTransation();
						TWTOut wt = new TWTOut();
						wt.xCode = label4.Text;
						wt.Delete();
						TLogHelper.LogDanJu(myUser.username,this.Name, myproject.ProjectCode,arrCangkucode[CangkuNameCbx.SelectedIndex].ToString(), label4.Text,TConst.LogActionNameDelete,myproject.isStartLog);

                        TWTOutGoodSrc src = new TWTOutGoodSrc();
                        src.xCode = label4.Text.Trim();
                        src.DeleteByCode();

                        TDBTransation.CommitTransation();

						//附件删除
						TAttachFileManage.DeleteByCode(label4.Text);

						isUpdateOK = true;
						DialogResult = DialogResult.OK;
						e.Cancel = false;
					}
					else
					{
						e.Cancel = true;
					}

				}
				else
				{
					 
					// Asks only when there are lines and the clean flag is false; a form saved or
					// just loaded closes silently.
					if (wnChukuGoodsDgv.Rows.Count > 0 && !(isUpdateOK))
					{
						System.Windows.Forms.DialogResult _closeresult = TMsgBox.showAskYesNoCancelTip(TConst.CloseMsg);
						// Yes repeats the save from saveBt, with the same three validation checks,
						// each of which cancels the close when it fails.
						if (_closeresult == DialogResult.Yes)
						{
							if (wnChukuGoodsDgv.Rows.Count > 0)
							{
								if (goodsListDgv.Rows.Count <= 0)
								{
									TMsgBox.showMsg("详细数量未输入数量!");
									e.Cancel = true;
									return;
								}
								if (!(TFormUtil.InputDateIsOk(InputDate.Value, myproject)))
								{
									TMsgBox.showMsg(TConst.DateMsg);
										e.Cancel = true;
									return;
								}
								if (JingbanRenCbx.Text == "")
								{
									TMsgBox.showMsg("请选择经办入库人员！");
									e.Cancel = true;
									return;
								}
								TWTOut wt = new TWTOut();
								wt.xCode = label4.Text;
								wt.xDanhao = TUtil.ReplaceSQLSpecialChar(danhaoTbx.Text.Trim());
								wt.xDate = InputDate.Value.ToString(TConst.DateFormatYMD);
								wt.xMemo = TUtil.ReplaceSQLSpecialChar(WxinfoTbx.Text.Trim());
								wt.jingbanren = JingbanRenCbx.Text;
								wt.xCustomerNo = this.customerNoTbx.Text;
								wt.xTuihuoMark = this.wttemp.xTuihuoMark;
								wt.xIsXiaoshou = TConst.isWN;
								wt.xUpdateDate = TDate.getNowDateTime();
								wt.xUpdateUser = myUser.username;
								wt.xBaseNo = arrCangkucode[CangkuNameCbx.SelectedIndex].ToString();
								wt.xZongJia = this.ZongjiaTbx.Value;
								wt.Rate = 1;
								wt.ProjectCode = myproject.ProjectCode;
								try
								{
									TLoadingHelper.ShowLoadingScreen();
									TDBTransation.BeginTransation();
									wt.Update();
									TLogHelper.LogDanJu(myUser.username,this.Name, myproject.ProjectCode,arrCangkucode[CangkuNameCbx.SelectedIndex].ToString(), label4.Text,TConst.LogActionNameUpdate,myproject.isStartLog);
									TWTOutGood hw = new TWTOutGood();
									hw.xCode = wt.xCode;
									hw.xGoodDate = wt.xDate;
									hw.UpdateInputDate();
									
                                    TWTOutGoodSrc src = new TWTOutGoodSrc();
                                    src.xCode = label4.Text;
                                    src.xGoodDate = InputDate.Value.ToString(TConst.DateFormatYMD);
                                    src.UpdateInputDate();

                                    // Unlike saveBt, this path does not reset the review fields
                                    // before the update.
                                    TDBTransation.CommitTransation();
									e.Cancel = false;
									isUpdateOK = true;
									DialogResult = DialogResult.OK;
								}
								catch (Exception ex)
								{
									TDBTransation.RollBackTransation();
									TLoadingHelper.CloseForm();
									TMsgBox.showError(ex.Message);
									TLog log = new TLog(TConst.LogFileName);
									log.PageName = this.Text;
									log.Message = label4.Text + ex.Message;
									log.ErrorLog();
									// A failed save keeps the form open so the user's edits are
									// not lost.
									e.Cancel = true;
								}
								finally
								{
									TLoadingHelper.CloseForm();
                                }
							}
						}
						else
						{
							// No discards the edits and lets the form close; any other answer
							// (Cancel) keeps it open.
							if (_closeresult == DialogResult.No)
							{
								try
							{
									e.Cancel = false;
								isUpdateOK = true;
								}
								catch (Exception ex)
								{
									TMsgBox.showError(ex.Message);
									TLog log = new TLog(TConst.LogFileName);
									log.PageName = this.Text;
									log.Message = label4.Text + ex.Message;
									log.ErrorLog();
									e.Cancel = true;
								}

							}
							else
							{
								e.Cancel = true;
							}

						}

					}
					else
					{
						// Reached either with a clean document that has lines, or after
						// blnDelSuccess is set by a whole-document delete; only the empty case
						// clears attachments.
						if (wnChukuGoodsDgv.Rows.Count <= 0)
						{
							TAttachFileManage.DeleteByCode(label4.Text);
						}
						
					}
                }
			}
			catch (Exception ex)
			{
				// Any unexpected failure cancels the close and rolls back whatever transaction is
				// open.
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
				e.Cancel = true;
			}
		}

 
  /// <summary>
  /// After each rebind, sizes every column to its content and compares the total width with the
  /// grid. Example: ten columns of 150 px give 1500 &gt; 1176, so DisplayedCells is used and the
  /// grid scrolls horizontally; narrower content stretches to fill the grid.
  /// </summary>
  private void dataGridView1_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
		{
			int columnwidthsum = 0;
			for (int i = 0; i < wnChukuGoodsDgv.Columns.Count; i++)
			{
				wnChukuGoodsDgv.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				columnwidthsum = columnwidthsum + wnChukuGoodsDgv.Columns[i].Width;
			}
			if (columnwidthsum > wnChukuGoodsDgv.Size.Width)
			{
				wnChukuGoodsDgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				wnChukuGoodsDgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				wnChukuGoodsDgv.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
				wnChukuGoodsDgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

  /// <summary>
  /// Deletes all selected goods lines by the GUID in each row's last column, in one transaction,
  /// then reloads the grid and reselects a nearby row.
  /// </summary>
  private void DelGoodsBt_Click(object sender, System.EventArgs e)
		{
			if (wnChukuGoodsDgv.Rows.Count > 0 && TMsgBox.showAskTip("是否删除选中的出库单商品?") == DialogResult.Yes)
			{
				try
				{
					// Remembered before the reload so that the selection can be restored
					// afterwards.
					int _deleteindex = wnChukuGoodsDgv.CurrentRow.Index;
					TDBTransation.BeginTransation();
					for (int i = 0; i < wnChukuGoodsDgv.SelectedRows.Count; i++)
					{
						string goodguid = TFormUtil.GetDGVRowLastColumnValue(i, wnChukuGoodsDgv, wnChukuGoodsDgv.SelectedRows);
						TWTOutGood hw = new TWTOutGood();
						hw.xGuid = goodguid;
						hw.Delete();
					}
					TDBTransation.CommitTransation();
					GetGoodDgv(label4.Text);
					if (wnChukuGoodsDgv.Rows.Count > 0)
					{
						isUpdateOK = false;
						// The same index still exists when the deleted row was not the last one.
						if (_deleteindex >= 0 && _deleteindex < wnChukuGoodsDgv.Rows.Count)
						{
							wnChukuGoodsDgv.Rows[_deleteindex].Selected = true;
							wnChukuGoodsDgv.CurrentCell = wnChukuGoodsDgv.Rows[_deleteindex].Cells[0];
						}
						else
						{
							// Otherwise steps back one row and clamps into range. Example: with 5
							// rows, deleting rows 2 to 4 while row 3 is current leaves 2 rows; 3
							// becomes 2, which is clamped to 1, the last row.
							_deleteindex = _deleteindex - 1;
							if (_deleteindex < 0)
							{
								_deleteindex = 0;
							}
							if (_deleteindex >= wnChukuGoodsDgv.Rows.Count)
							{
								_deleteindex = wnChukuGoodsDgv.Rows.Count - 1;
							}
							wnChukuGoodsDgv.Rows[_deleteindex].Selected = true;
							wnChukuGoodsDgv.CurrentCell = wnChukuGoodsDgv.Rows[_deleteindex].Cells[0];
						}
					}
					else
					{
						// With no lines left, the warehouse, customer and date are unlocked again,
						// and FormClosing's empty-document branch takes over.
						isUpdateOK = true;
						InputDate.Enabled = true;
						CangkuNameCbx.Enabled = true;
						CustomerBt.Enabled = true;
					}
				}
				catch (Exception ex)
				{
					TDBTransation.RollBackTransation();
					TMsgBox.showError(ex.Message);
					TLog log = new TLog(TConst.LogFileName);
					log.PageName = this.Text;
					log.Message = label4.Text + ex.Message;
					log.ErrorLog();
				}
			}
		}

  /// <summary>
  /// Edits the current goods line. It re-reads the line by GUID and warehouse first so that a line
  /// deleted elsewhere is reported, not edited. The grid is reloaded and the row reselected after
  /// OK.
  /// </summary>
  private void UpdateGoodNumBt_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (wnChukuGoodsDgv.Rows.Count > 0)
				{
						TWTOut model = new TWTOut();
                        model.xTuihuoMark = wttemp.xTuihuoMark;
						model.xCode = label4.Text.Trim();
						model.CustomerName = customerNameTbx.Text;
						model.xCustomerNo = customerNoTbx.Text;
						model.xDate = InputDate.Value.ToString(TConst.DateFormatYMD);
						model.xBaseNo = arrCangkucode[CangkuNameCbx.SelectedIndex].ToString();
						TWTOutGood hw = new TWTOutGood();
						hw.xCode = model.xCode;
						hw.xGuid = TFormUtil.GetDGVRowLastColumnValue(wnChukuGoodsDgv.CurrentRow.Index, wnChukuGoodsDgv);

						// Replaces the local object with the stored record; a null result means no
						// row matched that GUID.
						hw = TWTOutGoodManage.GetWTOutGoodByID(hw.xGuid, arrCangkucode[CangkuNameCbx.SelectedIndex].ToString());
						if (hw == null)
						{
							TMsgBox.showMsg("信息不存在可能被他人删除");
							return;
						}
						// The stored record gets this form's code and project before it is passed
						// to the dialog.
						hw.xCode = model.xCode;
						hw.ProjectCode = myproject.ProjectCode;
						int _selectindex = wnChukuGoodsDgv.CurrentRow.Index;
						frmWNChukuAddNum frm = new frmWNChukuAddNum();
						frm.SetProjectInfo(myproject);
						frm.ShowInTaskbar = false;
						frm.SetInfo(model, hw, false, isSc);
						frm.SetUserInfo(myUser);
						if (frm.ShowDialog() == DialogResult.OK)
						{
							 
							GetGoodDgv(label4.Text);
							if (_selectindex >= 0 && _selectindex < wnChukuGoodsDgv.Rows.Count)
							{
								wnChukuGoodsDgv.Rows[_selectindex].Selected = true;
								wnChukuGoodsDgv.CurrentCell = wnChukuGoodsDgv.Rows[_selectindex].Cells[0];
							}
						}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}

		}

  /// <summary>
  /// A double-click on the goods grid acts as the edit button.
  /// </summary>
  private void dataGridView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			UpdateGoodNumBt_Click(sender, e);
		}

  /// <summary>
  /// Callback from the accessory dialog: non-empty text is appended to the memo box, and empty text
  /// is ignored.
  /// </summary>
  private void SetText(string a)
		{
			if (a != "")
			{
				WxinfoTbx.Text = WxinfoTbx.Text + a;
			}
		}

  /// <summary>
  /// Opens the accessory-add dialog for the goods table. The designer hides this button, and Load
  /// disables it for return documents.
  /// </summary>
  private void BomAddBt_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (CangkuNameCbx.Items.Count > 0 && customerNoTbx.Text!="")
				{
					frmGoodsBomAttachAdd frm = new frmGoodsBomAttachAdd();
					frm.SetUserInfo(myUser);
					frm.SetProjectInfo(myproject);
					frm.ShowInTaskbar = false;
					// Lets the dialog push text into the memo through SetText while it is open.
					frm.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(SetText);

					string _datetimetemp = InputDate.Value.ToString(TConst.DateFormatYMD);
					frm.setInfo(JXC.Models.TDataAddType.WNRuKu, label4.Text, _datetimetemp, arrCangkucode[CangkuNameCbx.SelectedIndex].ToString(),false);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						GetGoodDgv(label4.Text);
						if (wnChukuGoodsDgv.Rows.Count > 0)
						{
							CangkuNameCbx.Enabled = false;
							CustomerBt.Enabled = false;
							isUpdateOK = false;
				
						}
						else
						{
							CangkuNameCbx.Enabled = true;
							CustomerBt.Enabled = true;
							isUpdateOK = true;
							InputDate.Enabled = true;
						}
					}
				}
				else
				{
					TMsgBox.showMsg("请选择仓库或选择客户！");
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
			 
		}

	  

		 
  /// <summary>
  /// Each of these change handlers only marks the form as having unsaved edits.
  /// </summary>
  private void CangkuNameCbx_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			isUpdateOK = false;
		}
 
  private void ZongjiaTbx_ValueChanged(object sender, System.EventArgs e)
		{
			isUpdateOK = false;
		}

  private void danhaoTbx_TextChanged(object sender, System.EventArgs e)
		{
			isUpdateOK = false;
		}

  private void JingbanRenCbx_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			isUpdateOK = false;
		}

  /// <summary>
  /// Writes a 1-based row number into the header cell, so the first row shows "1".
  /// </summary>
  private void dataGridView1_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

  /// <summary>
  /// The button's Tag holds the current state: "=" switches both grids to content-sized columns and
  /// stores "-", and "-" switches them back to fill and stores "=".
  /// </summary>
  private void flexBt_Click(object sender, System.EventArgs e)
		{
			if (flexBt.Tag.ToString() == "=")
			{
				TFormUtil.ForceDGVColumDisplayedCells(wnChukuGoodsDgv);
				TFormUtil.ForceDGVColumDisplayedCells(goodsListDgv);
				flexBt.Tag = "-";//当前状态为自动适应表格 点击修改为均分表格
			}
			else
			{
				TFormUtil.ForceDGVColumFill(wnChukuGoodsDgv);
				TFormUtil.ForceDGVColumFill(goodsListDgv);
				flexBt.Tag = "=";
			}
		}

  /// <summary>
  /// Shows or hides the floating memo panel; its close picture also hides it.
  /// </summary>
  private void FuzhuBt_Click(object sender, System.EventArgs e)
		{
			if (InputPanel.Visible)
			{
				this.InputPanel.Visible = false;
			}
			else
			{
				this.InputPanel.Visible = true;
			}
		}

  /// <summary>
  /// These handlers are attached to InputPanel itself, so sender is the panel that gets dragged.
  /// </summary>
  private void pictureBox1_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// 是否左击  
			if ((e.Button == System.Windows.Forms.MouseButtons.Left))
			{
				mouth_down = true;
				// Stored in panel coordinates; MouseMove moves the panel by the difference from
				// this point.
				mouth_point = new Point(e.X, e.Y);
			}
		}

  private void pictureBox1_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// 是否左击  
			if ((e.Button == System.Windows.Forms.MouseButtons.Left))
			{
				mouth_down = false;
			}
		}

  private void pictureBox1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (mouth_down)
			{
				// Example: pressed at (10,5) and now at (15,8), so the panel moves 5 right and 3
				// down. Because the panel moves with the cursor, the next event again measures
				// from the same grab point.
				int xOffset = e.X - mouth_point.X;
				int yOffset = e.Y - mouth_point.Y;
				Control temp = (Control)sender;
				temp.Location = new Point(temp.Location.X + xOffset, temp.Location.Y + yOffset);
			}
		}

  private void mouth_pictureBox_Click(object sender, System.EventArgs e)
		{
			this.InputPanel.Visible = false;
		}

  private void attachBt_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Attachments open only in server mode with file storage supported; any other mode
				// shows a message instead.
				if (TConst.IsServer && TConst.isSupportFileDB)
				{
					frmDanJuAttachView frm = new frmDanJuAttachView();
					frm.ShowInTaskbar = false;
					frm.SetProjectInfo(myproject);
					frm.SetUserInfo(myUser);
					frm.setInfo(label4.Text, JXC.Models.TDanJuType.XiaoShou);
					frm.ShowDialog();
				}
				else
				{
					TMsgBox.showMsg("当前模式不支持附件！");
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

  /// <summary>
  /// Shows stock quantities for every good on this document in the selected warehouse; it does
  /// nothing while the goods grid is empty.
  /// </summary>
  private void kucunBt_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (wnChukuGoodsDgv.Rows.Count > 0)
				{
					TWTOutGoodManage bll = new TWTOutGoodManage();
					DataTable dt = bll.GetOneCodeAllGoodKunCunNum(label4.Text, arrCangkucode[CangkuNameCbx.SelectedIndex].ToString());
					frmGoodKunCunNumView frm = new frmGoodKunCunNumView();
					frm.ShowInTaskbar = false;
					frm.SetInfo(dt, false);
					frm.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

  /// <summary>
  /// Callback from the customer picker: the string is split on TConst.splitMark, part 0 is the
  /// customer number and part 1 the name. Fewer than two parts throws ArgumentOutOfRangeException.
  /// </summary>
  private void SetCustomer(string a)
		{
			List<string> _customer = TString.Split(a, TConst.splitMark);
			customerNameTbx.Text = _customer[1].ToString();
			customerNoTbx.Text = _customer[0].ToString();
		}

  /// <summary>
  /// The picker returns its choice through SetCustomer, not through its dialog result.
  /// </summary>
  private void CustomerBt_Click(object sender, System.EventArgs e)
		{
			try
			{
				frmCustomerSelect frm = new frmCustomerSelect();
				frm.ShowInTaskbar = false;
				frm.SetUserInfo(myUser);
				frm.SetGetStatus(true);
				frm.SetProjectInfo(myproject);
				frm.TransfEvent += new frmCustomerSelect.TransfDelegate(SetCustomer);
				frm.ShowDialog();
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

  /// <summary>
  /// Opens the accessory dialog in outbound mode for this document, passing whether it is a return,
  /// and reloads the detail-quantity grid after OK.
  /// </summary>
  private void toolStripButton3_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Requires a warehouse, a customer and at least one goods line, since detail lines
				// belong to existing goods.
				if (CangkuNameCbx.Items.Count > 0 && customerNoTbx.Text != "" && wnChukuGoodsDgv.Rows.Count > 0)
				{
					frmGoodsBomAttachAdd frm = new frmGoodsBomAttachAdd();
					frm.SetUserInfo(myUser);
					frm.SetProjectInfo(myproject);
					frm.ShowInTaskbar = false;
					frm.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(SetText);

					string _datetimetemp = InputDate.Value.ToString(TConst.DateFormatYMD);
					bool _istuihuo = false;
					if (wttemp.xTuihuoMark == TConst.TuihuoMark)
					{
						_istuihuo = true;
					}
					frm.setInfo(JXC.Models.TDataAddType.WNChuKu, label4.Text, _datetimetemp, arrCangkucode[CangkuNameCbx.SelectedIndex].ToString(), _istuihuo);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						GetWNSrcGood(label4.Text);
					}
				}
				else
				{
					TMsgBox.showMsg("请选择仓库和客户并添加商品！");
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

  /// <summary>
  /// Opens the custom detail-line add dialog for this document; only the detail-quantity grid is
  /// reloaded afterwards.
  /// </summary>
  private void toolStripButton2_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (CangkuNameCbx.Items.Count > 0 && customerNoTbx.Text != "" && wnChukuGoodsDgv.Rows.Count>0)
				{
					frmWNSrcChukuAdd frm = new frmWNSrcChukuAdd();
					frm.ShowInTaskbar = false;

					TWTOut model = new TWTOut();
                    model.xTuihuoMark = wttemp.xTuihuoMark;
                    model.xCode = label4.Text.Trim();
					model.CustomerName = customerNameTbx.Text;
					model.xCustomerNo = customerNoTbx.Text;
					model.xDate = InputDate.Value.ToString(TConst.DateFormatYMD);
					model.xBaseNo = arrCangkucode[CangkuNameCbx.SelectedIndex].ToString();

					frm.setInfo(model, CangkuNameCbx.Text, false);
					frm.SetUserInfo(myUser);
					frm.SetProjectInfo(myproject);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						GetWNSrcGood(model.xCode);
					}
				}
				else
				{
					TMsgBox.showMsg("请选择仓库或选择客户或者必须有产品!");
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

  /// <summary>
  /// Edits the current detail-quantity line after re-reading it by GUID and warehouse, then reloads
  /// that grid and restores the selection.
  /// </summary>
  private void toolStripButton4_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (goodsListDgv.Rows.Count>0)
				{
					TWTOut model = new TWTOut();
                    model.xTuihuoMark = wttemp.xTuihuoMark;
                    model.xCode = label4.Text.Trim();
					model.CustomerName = customerNameTbx.Text;
					model.xCustomerNo = customerNoTbx.Text;
					model.xDate = InputDate.Value.ToString(TConst.DateFormatYMD);
					model.xBaseNo = arrCangkucode[CangkuNameCbx.SelectedIndex].ToString();
					TWTOutGoodSrc hw = new TWTOutGoodSrc();
					hw.xGuid = TFormUtil.GetDGVRowLastColumnValue(goodsListDgv.CurrentRow.Index, goodsListDgv);

					// A null result means the line no longer exists, so no dialog is opened.
					hw = TWTOutGoodSrcManage.GetWTOutGoodSrcByID(hw.xGuid, arrCangkucode[CangkuNameCbx.SelectedIndex].ToString());
					if (hw == null)
					{
						TMsgBox.showMsg("信息不存在可能被他人删除");
						return;
					}
					hw.xCode = model.xCode;
					hw.ProjectCode = myproject.ProjectCode;
					int _selectindex = goodsListDgv.CurrentRow.Index;
					frmWNSrcChukuAddNum frm = new frmWNSrcChukuAddNum();
					frm.SetProjectInfo(myproject);
					frm.ShowInTaskbar = false;
					frm.SetInfo(model, hw, false, false);
					frm.SetUserInfo(myUser);
					if (frm.ShowDialog() == DialogResult.OK)
					{
						GetWNSrcGood(label4.Text);
						if (_selectindex >= 0 && _selectindex < goodsListDgv.Rows.Count)
						{
							goodsListDgv.Rows[_selectindex].Selected = true;
							goodsListDgv.CurrentCell = goodsListDgv.Rows[_selectindex].Cells[0];
						}
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}

  /// <summary>
  /// Deletes the selected detail-quantity lines by the GUID in each row's last column, in one
  /// transaction, then reloads that grid and reselects a nearby row by the same clamping rule as
  /// DelGoodsBt.
  /// </summary>
  private void toolStripButton5_Click(object sender, System.EventArgs e)
		{
			if (goodsListDgv.Rows.Count > 0 && TMsgBox.showAskTip("是否删除选中的出库单商品?") == DialogResult.Yes)
			{
				try
				{
					int _deleteindex = goodsListDgv.CurrentRow.Index;
					TDBTransation.BeginTransation();
					for (int i = 0; i < goodsListDgv.SelectedRows.Count; i++)
					{
						string goodguid = TFormUtil.GetDGVRowLastColumnValue(i, goodsListDgv, goodsListDgv.SelectedRows);
						TWTOutGoodSrc hw = new TWTOutGoodSrc();
						hw.xGuid = goodguid;
						hw.Delete();
					}
					TDBTransation.CommitTransation();
					GetWNSrcGood(label4.Text);
					if (goodsListDgv.Rows.Count > 0)
					{
						isUpdateOK = false;
						if (_deleteindex >= 0 && _deleteindex < goodsListDgv.Rows.Count)
						{
							goodsListDgv.Rows[_deleteindex].Selected = true;
							goodsListDgv.CurrentCell = goodsListDgv.Rows[_deleteindex].Cells[0];
						}
						else
						{
							// Example: with 3 rows and the last one (index 2) deleted, 2 rows
							// remain, so the selection moves to index 1.
							_deleteindex = _deleteindex - 1;
							if (_deleteindex < 0)
							{
								_deleteindex = 0;
							}
							if (_deleteindex >= goodsListDgv.Rows.Count)
							{
								_deleteindex = goodsListDgv.Rows.Count - 1;
							}
							goodsListDgv.Rows[_deleteindex].Selected = true;
							goodsListDgv.CurrentCell = goodsListDgv.Rows[_deleteindex].Cells[0];
						}
					}
				}
				catch (Exception ex)
				{
					TDBTransation.RollBackTransation();
					TMsgBox.showError(ex.Message);
					TLog log = new TLog(TConst.LogFileName);
					log.PageName = this.Text;
					log.Message = label4.Text + ex.Message;
					log.ErrorLog();
				}
			}
		}

  private void goodsListDgv_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ex.Message;
				log.ErrorLog();
			}
		}
  /// <summary>
  /// A double-click on the detail grid acts as the detail edit button.
  /// </summary>
  private void goodsListDgv_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			toolStripButton4_Click(sender, e);
		}
  /// <summary>
  /// Adds detail-quantity lines automatically by expanding BOM goods on this document into their
  /// child goods. Each parent good is written in its own transaction.
  /// </summary>
  private void EworderSelectBtn_Click(object sender, System.EventArgs e)
		{
			if (wnChukuGoodsDgv.Rows.Count > 0)
			{
				try
				{
					 
					TWTOutGoodManage bll1 = new TWTOutGoodManage();
					// Each row gives the good code (column 0), the quantity (column 1), a BOM flag
					// (column 2) and an alternative good code (column 3).
					DataTable dtPiHaoDanyuan = bll1.GetWNChukuInfoForAutoRead(label4.Text);
					if (dtPiHaoDanyuan.Rows.Count > 0)
					{
						TLoadingHelper.ShowLoadingScreen();
						TGoodsAttachManage goodsBomBll = new TGoodsAttachManage();
						TWTOutGoodSrcManage srcBll = new TWTOutGoodSrcManage();
						for (int i = 0; i < dtPiHaoDanyuan.Rows.Count; i++)
						{
							decimal _fromNum = decimal.Parse(dtPiHaoDanyuan.Rows[i][1].ToString());
							// Flag "1" means the good in column 0 is expanded directly; otherwise
							// the good in column 3, if present, is expanded only when its
							// gHasAttach is "1".
							if (dtPiHaoDanyuan.Rows[i][2].ToString() == "1")
							{
								string _goodCode = dtPiHaoDanyuan.Rows[i][0].ToString();
								DataTable dtBomChild = goodsBomBll.getBomDataToSingalGoodDataForBomAddNew(_goodCode, myproject.ProjectCode, "", _fromNum);
								// One transaction per parent good, so a failure rolls back only
								// that good's children; children of earlier goods are already
								// committed.
								TDBTransation.BeginTransation();
								decimal _closedboomrate = 1;
								for (int j = 0; j < dtBomChild.Rows.Count; j++)
								{
									TWTOutGoodSrc wtb1 = new TWTOutGoodSrc();
									wtb1.xCode = label4.Text;
									wtb1.xGoodDate = InputDate.Value.ToString(TConst.DateFormatYMD);
									wtb1.xGoodIsOk = TConst.GoodIsNotOk;
									wtb1.xGoodIsXiaoshou = TConst.isWN;
									wtb1.UpdateDate = TDate.getNowDateTime();
									wtb1.UpdateUser = myUser.username;

									wtb1.xGoodCode = dtBomChild.Rows[j][0].ToString();
									wtb1.xGoodSellPrice = 0;

									// The rate stays 1, so the quantity is the child row's column
									// 1 as returned for _fromNum; for example, 2.5 is stored as
									// 2.5.
									decimal _nownumber = _closedboomrate * decimal.Parse(dtBomChild.Rows[j][1].ToString());

									// Weight comes from column 5 and size from column 6 of the
									// child row; price and total are written as 0.
									wtb1.xGoodWeight = decimal.Parse(dtBomChild.Rows[j][5].ToString());

									wtb1.xGoodSize = decimal.Parse(dtBomChild.Rows[j][6].ToString());
									wtb1.xGoodMemo = "";
									wtb1.xGoodNum = _nownumber;
									wtb1.xGoodZongJia = 0;
									wtb1.ProjectCode = myproject.ProjectCode;
									wtb1.Rate = 1;
									wtb1.Add();
								}
								TDBTransation.CommitTransation();
							}
							else
							{
								if (dtPiHaoDanyuan.Rows[i][3].ToString() != "")
								{
									TGood _goodtemp = TGoodsManage.GetGoodData(dtPiHaoDanyuan.Rows[i][3].ToString());
									if (_goodtemp.gHasAttach == "1")
									{
										DataTable dtBomChild = goodsBomBll.getBomDataToSingalGoodDataForBomAddNew(dtPiHaoDanyuan.Rows[i][3].ToString(), myproject.ProjectCode, "", _fromNum);
										TDBTransation.BeginTransation();
										decimal _closedboomrate = 1;
										for (int j = 0; j < dtBomChild.Rows.Count; j++)
										{
											TWTOutGoodSrc wtb1 = new TWTOutGoodSrc();
											wtb1.xCode = label4.Text;
											wtb1.xGoodDate = InputDate.Value.ToString(TConst.DateFormatYMD);
											wtb1.xGoodIsOk = TConst.GoodIsNotOk;
											wtb1.xGoodIsXiaoshou = TConst.isWN;
											wtb1.UpdateDate = TDate.getNowDateTime();
											wtb1.UpdateUser = myUser.username;

											wtb1.xGoodCode = dtBomChild.Rows[j][0].ToString();
											wtb1.xGoodSellPrice = 0;

											decimal _nownumber = _closedboomrate * decimal.Parse(dtBomChild.Rows[j][1].ToString());

											wtb1.xGoodWeight = decimal.Parse(dtBomChild.Rows[j][5].ToString());

											wtb1.xGoodSize = decimal.Parse(dtBomChild.Rows[j][6].ToString());
											wtb1.xGoodMemo = "";
											wtb1.xGoodNum = _nownumber;
											wtb1.xGoodZongJia = 0;
											wtb1.ProjectCode = myproject.ProjectCode;
											wtb1.Rate = 1;
											wtb1.Add();
										}
										TDBTransation.CommitTransation();
									}
								}

							}
						}
						// Reloads the detail-quantity grid once, after every parent good has been
						// processed.
						GetWNSrcGood(this.label4.Text); ;
					}
				}
				catch (Exception ex)
				{
                    // Rolls back the transaction still open, if any, and closes the loading
                    // screen, which the finally block closes once more.
                    TDBTransation.RollBackTransation();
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
		}
}
}
