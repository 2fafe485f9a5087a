/*
 * Windows Forms dialog for entering or editing one order and its line items. The caller hands in
 * the order, user and project through the Set methods before showing the form. Load then fills the
 * department, warehouse and handler lists and either creates a new order code or reads the stored
 * order. Line items are stored under the order code: the add and edit dialogs write them, and
 * LoadOrderGoods reloads the grid and total after each change. The save button adds or updates the
 * order header inside a transaction, or deletes an existing order whose grid is empty. The
 * isSaved, isNew, isDeleted and isLoadFailed flags are shared with FormClosing, which uses them to
 * decide whether to save, discard stored lines and attachments, or cancel the close.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC;
using JXC.Models;
using ZenraTor;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
	/// <summary>
	/// A new order stays open after saving, because ResetForm clears the form for the next code. An
	/// existing order closes the form with DialogResult.OK after it is saved or deleted.
	/// </summary>
	public class frmOrderS : System.Windows.Forms.Form
	{

		/// <summary>
		/// Shared settings instance, read in Load for the input colours and passed to the form and
		/// grid formatting helpers.
		/// </summary>
		TConfigFile configFile;


		/// <summary>
		/// Warehouse numbers filled by FillCangKuComboBox. comboBoxCangKu.SelectedIndex is used as
		/// an index into this list, so the two must stay in the same order.
		/// </summary>
		private ArrayList cangKuNoList;

		/// <summary>
		/// False once the header or line items have changed since the last save or load.
		/// FormClosing only asks to save when this is false and the grid has rows. Starts true so
		/// an untouched form closes quietly.
		/// </summary>
		bool isSaved;

		/// <summary>
		/// Set after the save button deletes the order, so FormClosing does not ask again to delete
		/// an order that is already gone.
		/// </summary>
		bool isDeleted;

		/// <summary>
		/// Set when an existing order could not be loaded and the form closes, so FormClosing
		/// leaves the stored order and its attachments as they are.
		/// </summary>
		bool isLoadFailed;

		/// <summary>
		/// Chooses between Add and Update on save, and between creating a code and loading the
		/// stored order in Load. Defaults to true until SetInfo says otherwise.
		/// </summary>
		bool isNew;

		/// <summary>
		/// Order passed in by SetInfo. Only its OCode and OStatus are read, and only when isNew is
		/// false, so it may be null for a new order.
		/// </summary>
		JXC.Models.TOrder order;

		/// <summary>
		/// Default empty user so Load and the save paths can read its fields even if SetUserInfo is
		/// never called.
		/// </summary>
		JXC.Models.TUser user;

		/// <summary>
		/// Default empty project so the ProjectCode lookups in Load still run if SetProjectInfo is
		/// never called.
		/// </summary>
		JXC.Models.TProject project;

		/// <summary>
		/// Department numbers filled in Load in the same loop that adds names to both department
		/// combos. Either combo's SelectedIndex therefore picks the matching number here.
		/// </summary>
		private ArrayList bumenNoList;

		/// <summary>
		/// Pointer position inside panelMemo at the moment the left button went down.
		/// panelMemo_MouseMove measures drag distance from it.
		/// </summary>
		private System.Drawing.Point mouseOffset;

		/// <summary>
		/// True between left-button down and up on panelMemo. Only while it is true does a mouse
		/// move reposition the panel.
		/// </summary>
		bool isMouseDown;

        #region 控件定义
        /// <summary>
        /// Container disposed in Dispose. Nothing in the shown InitializeComponent adds components
        /// to it, so it can stay null.
        /// </summary>
        private System.ComponentModel.IContainer components;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelTop;
		private System.Windows.Forms.Label labelCodeTitle;
		private System.Windows.Forms.Label labelDate;
		private System.Windows.Forms.Button buttonAddGood;
		private System.Windows.Forms.GroupBox groupBoxGoods;
		private System.Windows.Forms.DataGridView dataGridView1;
		private System.Windows.Forms.GroupBox groupBoxBottom;
		private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelBottom;
		private System.Windows.Forms.Label labelNum;
		private System.Windows.Forms.Label labelTotalMoney;
		/// <summary>
		/// Hidden read-only field holding the sum computed by LoadOrderGoods. Its value is saved as
		/// OZongJia.
		/// </summary>
		private System.Windows.Forms.NumericUpDown numericTotalMoney;
		private System.Windows.Forms.Button buttonSave;
		/// <summary>
		/// Shown only for an existing order, where Load makes it visible.
		/// </summary>
		private System.Windows.Forms.Button buttonClose;
		private System.Windows.Forms.Label labelErrorMSG;
		private System.Windows.Forms.GroupBox groupBoxTitle;
		private System.Windows.Forms.GroupBox groupBoxHead;
		private System.Windows.Forms.Label labelTitle;
		private System.Windows.Forms.Label labelCode;
		private System.Windows.Forms.Button buttonEditGood;
		private System.Windows.Forms.Label labelJingbanren;
		private ZenraTor.ComboBoxEx comboBoxJingbanren;
		private System.Windows.Forms.Label labelOrderNo;
		private JXC.Controls.DLenTextBox textBoxOrderNo;
		private System.Windows.Forms.Label labelEndDate;
		private System.Windows.Forms.Label labelProductBumen;
		private ZenraTor.ComboBoxEx comboBoxProductBumen;
		private System.Windows.Forms.Label labelCangKu;
		/// <summary>
		/// The selected index of this combo looks up the warehouse number in cangKuNoList when a
		/// line is added.
		/// </summary>
		private ZenraTor.ComboBoxEx comboBoxCangKu;
		private System.Windows.Forms.Button buttonDeleteGood;
		private System.Windows.Forms.Label labelXiaDaBumen;
		private ZenraTor.ComboBoxEx comboBoxXiaDaBumen;
		private System.Windows.Forms.Label labelBaseNo;
		/// <summary>
		/// Hidden combo filled with handler names. Its text, not an index lookup, is saved as
		/// OBaseNo.
		/// </summary>
		private ZenraTor.ComboBoxEx comboBoxBaseNo;
		/// <summary>
		/// Floating memo panel, toggled by buttonShowMemo and dragged with the mouse handlers
		/// further down.
		/// </summary>
		private System.Windows.Forms.Panel panelMemo;
		private System.Windows.Forms.Label labelMemo;
		private System.Windows.Forms.PictureBox pictureBoxClose;
		private JXC.Controls.DLenTextBox textBoxMemo;
		private System.Windows.Forms.Button buttonShowMemo;
		private System.Windows.Forms.Button buttonAutoColumSite;
		private System.Windows.Forms.Button buttonViewAttach;
		private ZenraTor.DateTimePickerColor dateTimePickerDate;
		private ZenraTor.DateTimePickerColor dateTimePickerEndDate;

        #endregion





        #region 初始化
        /// <summary>
        /// Sets defaults before InitializeComponent builds the controls. Nothing is read from
        /// storage here; that waits for Load, after the Set methods have run.
        /// </summary>
        public frmOrderS()
		{
			// Singleton settings, taken before the controls exist so Load can use them straight
			// away.
			configFile = TConfigFile.Instance;
			this.cangKuNoList = new ArrayList();
			this.isSaved = true;
			this.isNew = true;
			this.user = new JXC.Models.TUser();
			this.project = new JXC.Models.TProject();
			this.bumenNoList = new ArrayList();
			// Must run last so the controls exist. It also wires every event handler in this
			// class.
			this.InitializeComponent();
		}

        /// <summary>
        /// 设置单据信息
        /// </summary>
        /// <param name="_tX"></param>
        /// <param name="_isNew"></param>
        public void SetInfo(JXC.Models.TOrder _tX, bool _isNew)
		{
			// Must be called before the form is shown when _isNew is false, because Load reads
			// _tX.OCode to fetch the stored order.
			this.order = _tX;
			this.isNew = _isNew;
		}

        /// <summary>
        /// 设置用户信息
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(JXC.Models.TUser user)
		{
			// Replaces the default empty user. Its userRealName pre-fills the handler for a new
			// order, and its username is stored as the updater.
			this.user = user;
		}

        /// <summary>
        /// 设置工程信息
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(JXC.Models.TProject _tp)
		{
			// Its ProjectCode scopes every list Load fills and is written into the saved order.
			this.project = _tp;
		}

        /// <summary>
        /// 装载数据
        /// </summary>
        /// <param name="orderCode"></param>
        private void LoadOrderGoods(string orderCode)
		{
			// Reads all stored line items for orderCode, shows them in the grid and sets the
			// hidden total. Any failure, including a column 9 value that decimal.Parse rejects, is
			// rethrown to the calling handler's catch.
			try
			{
				TOrderGoodManage TOrderGoodManage = new TOrderGoodManage();
				DataTable orderGoodsByCodeForDGV = TOrderGoodManage.GetOrderGoodsByCodeForDGV(orderCode);
				int count = orderGoodsByCodeForDGV.Rows.Count;
				decimal num = 0m;
				for (int i = 0; i < count; i++)
				{
					// The total is the sum of column 9 over all rows. For example, values 12.5 and
					// 7.5 give 20. An empty table gives 0.
					num += decimal.Parse(orderGoodsByCodeForDGV.Rows[i][9].ToString());
				}
				this.numericTotalMoney.Value = num;
				// Removing index 8 twice drops the original columns 8 and 9, because the first
				// removal shifts column 9 down to index 8. The summed column is therefore not
				// shown in the grid.
				orderGoodsByCodeForDGV.Columns.RemoveAt(8);
				orderGoodsByCodeForDGV.Columns.RemoveAt(8);
				// Binding raises DataBindingComplete, which resizes the columns.
				this.dataGridView1.DataSource = orderGoodsByCodeForDGV;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

        /// <summary>
        /// 窗体加载时
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmOrderS_Load(object sender, System.EventArgs e)
		{
			// Any exception is reported and logged in the catch below. For an existing order the
			// form then closes as a failed load, so FormClosing touches no stored data.
			try
			{
				TFormUtil.SetFormSetting(this, this.configFile);
				// The colours are stored as integer ARGB strings; int.Parse throws on anything
				// else and lands in the catch.
				this.dateTimePickerDate.BgColor = System.Drawing.Color.FromArgb(int.Parse(this.configFile.InputBgColor));
				this.dateTimePickerDate.FColor = System.Drawing.Color.FromArgb(int.Parse(this.configFile.HomeForeColor));
				this.dateTimePickerEndDate.BgColor = System.Drawing.Color.FromArgb(int.Parse(this.configFile.InputBgColor));
				this.dateTimePickerEndDate.FColor = System.Drawing.Color.FromArgb(int.Parse(this.configFile.HomeForeColor));
				// Both dates start from the database server's date, not the local clock. The end
				// date starts equal to the order date.
				this.dateTimePickerDate.Value = System.DateTime.Parse(JXC.Models.TDBDateTimeUtil.GetDBServerDate());
				this.dateTimePickerEndDate.Value = this.dateTimePickerDate.Value;
                //不设置这个，输入带小数点的字符报错
                this.numericTotalMoney.Maximum = new decimal(1000000000);
                // Overrides the narrower range set in InitializeComponent so the computed total
                // fits.
                this.numericTotalMoney.Minimum = new decimal(-1000000000);
                this.Text = TConst.ProgramName + "-" + "销售开单";
                // Enter presses the save button.
                this.AcceptButton = this.buttonSave;
                this.labelTitle.Text = "销售开单";
                //格式化表格
                TFormUtil.FormatDataGridView(this.dataGridView1, this.configFile, true);
				//填充仓库数据
				TFormUtil.FillCangKuComboBox(this.comboBoxCangKu, ref this.cangKuNoList, this.project.ProjectCode);
				//填充经办人名
				TFormUtil.FillJingBanRenComboBox(this.comboBoxBaseNo, this.project.ProjectCode);
				// Selects the first handler only when the list is not empty, since SelectedIndex 0
				// on an empty combo would throw.
				if (this.comboBoxBaseNo.Items.Count > 0)
				{
					this.comboBoxBaseNo.SelectedIndex = 0;
				}
				//生产与下达部门数据
				JXC.Models.TBumenManage TBumenManage = new JXC.Models.TBumenManage();
				DataTable dataTable = null;
				// Column 0 is the department number and column 1 its name. Both combos get the
				// same names in the same order, which keeps bumenNoList aligned with either one.
				dataTable = TBumenManage.GetAllBumenDataForDGV(this.project.ProjectCode);
				int count = dataTable.Rows.Count;
				for (int i = 0; i < count; i++)
				{
					this.comboBoxProductBumen.Items.Add(dataTable.Rows[i][1].ToString());
					this.comboBoxXiaDaBumen.Items.Add(dataTable.Rows[i][1].ToString());
					this.bumenNoList.Add(dataTable.Rows[i][0].ToString());
				}
				// With no departments both combos stay empty. The save path then stops at the
				// "select department" messages.
				if (count > 0)
				{
					this.comboBoxXiaDaBumen.SelectedIndex = 0;
					this.comboBoxProductBumen.SelectedIndex = 0;
				}
				// DropDownList limits the combos to listed names, so the selected index always
				// matches bumenNoList.
				this.comboBoxProductBumen.DropDownStyle = ComboBoxStyle.DropDownList;
				this.comboBoxXiaDaBumen.DropDownStyle = ComboBoxStyle.DropDownList;
				//填充经办人名
				TFormUtil.FillJingBanRenComboBox(this.comboBoxJingbanren, this.project.ProjectCode);
				//是否新单
				if (this.isNew)
				{
					TOrderManage TOrderManage = new TOrderManage();
					//创建单据单号
					this.labelCode.Text = TOrderManage.CreateCode();
					// Pre-fills the handler with the logged-in user's real name when it is set.
					if (this.user.userRealName != "")
					{
						this.comboBoxJingbanren.Text = this.user.userRealName;
					}
				}
				else	//不是新单，显示单据明细数据
				{
					this.buttonClose.Visible = true;
					this.labelCode.Text = this.order.OCode;
					JXC.Models.TOrderManage TOrderManage = new JXC.Models.TOrderManage();
					JXC.Models.TOrder orderDataByCode = TOrderManage.GetOrderDataByCode(false, this.order.OCode);
					// A null result means the code no longer exists in storage. The load-failed
					// flag is set before Close so FormClosing neither deletes the order nor asks
					// to save.
					if (orderDataByCode == null)
					{
						TMsgBox.showMsg("该订单不存在，可能已经被删除！");
						this.isSaved = true;
						this.isLoadFailed = true;
						base.Close();
						return;
					}
					this.textBoxOrderNo.Text = orderDataByCode.ODanhao;
					// The stored dates must parse with DateTime.Parse; a failure goes to the
					// catch.
					this.dateTimePickerDate.Value = System.DateTime.Parse(orderDataByCode.ODate);
					this.dateTimePickerEndDate.Value = System.DateTime.Parse(orderDataByCode.OEndDate);
					this.comboBoxBaseNo.Text = orderDataByCode.OBaseNo;
					this.comboBoxJingbanren.Text = orderDataByCode.OJingbanren;
					this.comboBoxProductBumen.Text = orderDataByCode.ProductBumenName;
					this.comboBoxXiaDaBumen.Text = orderDataByCode.XiaDaBumenName;
					this.textBoxMemo.Text = orderDataByCode.OMemo;
					// The assignments above raise TextChanged and SelectedIndexChanged, which
					// clear isSaved. Resetting it here makes an unedited loaded order close
					// without a prompt.
					this.isSaved = true;
				}
				this.labelCode.ForeColor = System.Drawing.Color.Red;
				// Runs for both new and existing orders. A new code normally has no lines yet, so
				// the grid is bound to an empty table that ResetForm can later clear.
				LoadOrderGoods(this.labelCode.Text);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = this.labelCode.Text + ex.Message
				}.ErrorLog();
				// A new order keeps the form open after an error. An existing order closes, marked
				// as a failed load.
				if (!this.isNew)
				{
					this.isLoadFailed = true;
					base.Close();
				}
			}
		}
		/// <summary>
		/// Adds one extra extended window style bit to the parameters Windows uses when it creates
		/// the form's handle.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				createParams.ExStyle |= 33554432;
				return createParams;
			}
		}
		#endregion

		#region 新增产品记录
		/// <summary>
		/// Opens the add dialog for the current order code, warehouse and the department chosen as
		/// customer. If the dialog returns OK, the grid is reloaded from storage.
		/// </summary>
		private void buttonAddGood_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Needed because the warehouse's SelectedIndex is used as an index into
				// cangKuNoList below; an empty combo would make that index -1.
				if (this.comboBoxCangKu.Text == "")
				{
					TMsgBox.showMsg("没有仓库数据，请从窗口右侧的“档案管理”处增加！");
				}
				else if (this.comboBoxXiaDaBumen.Text.Trim() == "")
				{
					TMsgBox.showMsg("请选择“生产部门”");
				}
				else
				{
					frmOrderSAdd frmOrderSAdd = new frmOrderSAdd();
					frmOrderSAdd.ShowInTaskbar = false;
					JXC.Models.TOrder tX = new JXC.Models.TOrder();
					tX.OCode = this.labelCode.Text.Trim();
					// The order's customer name is the issuing department's name.
					tX.CustomerName = this.comboBoxXiaDaBumen.Text.Trim();
					tX.ODate = this.dateTimePickerDate.Value.ToString("yyyy-MM-dd");
					// The warehouse number comes from the parallel list, while the warehouse name
					// comes from the combo text.
					tX.OBaseNo = this.cangKuNoList[this.comboBoxCangKu.SelectedIndex].ToString();
					tX.BaseName = this.comboBoxCangKu.Text;
					frmOrderSAdd.SetProjectInfo(this.project);
					frmOrderSAdd.SetUserInfo(this.user);
					frmOrderSAdd.setInfo(tX, this.isNew, this.cangKuNoList[this.comboBoxCangKu.SelectedIndex].ToString(), this.comboBoxCangKu.Text);
					if (frmOrderSAdd.ShowDialog() == System.Windows.Forms.DialogResult.OK)
					{
						this.LoadOrderGoods(tX.OCode);
						// Lines now exist in storage under this code without a saved header, so
						// the form is marked unsaved. If the reload finds no rows, there is
						// nothing to save.
						if (this.dataGridView1.Rows.Count > 0)
						{
							this.isSaved = false;
						}
						else
						{
							this.isSaved = true;
							this.dateTimePickerDate.Enabled = true;
						}
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}
		#endregion

		#region 单据提交
		/// <summary>
		/// 单据提交
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void buttonSave_Click(object sender, System.EventArgs e)
		{
			// Acts as save when the grid has rows. When it has none, it deletes an existing order
			// after confirmation, or only shows a message for a new one.
			try
			{
				if (this.dataGridView1.Rows.Count > 0)
				{
					// Checked first so a bad order date stops the save before anything is built.
					if (!TFormUtil.InputDateIsOk(this.dateTimePickerDate.Value))
					{
						TMsgBox.showMsg("输入日期的年月日格式不合法！");
						return;
					}
					JXC.Models.TOrder tOrder = new JXC.Models.TOrder();
					tOrder.OCode = this.labelCode.Text;
					tOrder.ODanhao = TUtil.ReplaceSQLSpecialChar(this.textBoxOrderNo.Text.Trim());
					DateTime d = System.DateTime.Parse(JXC.Models.TDBDateTimeUtil.GetDBServerDate());
					System.DateTime value = this.dateTimePickerEndDate.Value;
					value = value.Date;
					// Compare is positive when the server date is later than the chosen end date
					// cut to midnight. In that case the save stops. A day equal to or after the
					// server date passes.
					int days = System.DateTime.Compare(d, value);
					if (days > 0)
					{
						TMsgBox.showMsg("订单结束日期不能早于今天日期！");
						return;
					}
					// Each department combo is checked only by its text. Once it is filled,
					// SelectedIndex picks the matching number from bumenNoList.
					if (this.comboBoxProductBumen.Text == "")
					{
						TMsgBox.showMsg("请选择“生产部门”");
						return;
					}
					tOrder.OProductNo = this.bumenNoList[this.comboBoxProductBumen.SelectedIndex].ToString();
					if (this.comboBoxXiaDaBumen.Text == "")
					{
						TMsgBox.showMsg("请选择“下达部门”");
						return;
					}
					tOrder.OXiaDaNo = this.bumenNoList[this.comboBoxXiaDaBumen.SelectedIndex].ToString();
					if (this.comboBoxJingbanren.Text == "")
					{
						TMsgBox.showMsg("请选择“经办人”");
						return;
					}
					tOrder.PIsCaigou = bool.TrueString;
					tOrder.ODate = this.dateTimePickerDate.Value.ToString("yyyy-MM-dd");
					tOrder.OEndDate = this.dateTimePickerEndDate.Value.ToString("yyyy-MM-dd");
					tOrder.OJingbanren = this.comboBoxJingbanren.Text;
					tOrder.OMemo = TUtil.ReplaceSQLSpecialChar(this.textBoxMemo.Text.Trim());
					tOrder.OZongJia = this.numericTotalMoney.Value;
					tOrder.ProjectCode = this.project.ProjectCode;
					tOrder.OUpdateUser = this.user.username;
					tOrder.OUpdateDate = TDate.getNowDateTime();
					// The hidden handler combo's text is saved as OBaseNo.
					tOrder.OBaseNo = this.comboBoxBaseNo.Text;
					try
					{
						TLoadingHelper.ShowLoadingScreen();
						// The header write, the action log and the line-item date update run in
						// one transaction, so a failure in any of them rolls back all three in the
						// catch.
						if (this.isNew)
						{
							JXC.Models.TDBTransation.BeginTransation();
							// New orders start with the HasReg status constant. Updates keep the
							// status the order already had.
							tOrder.OStatus = TConst.HasReg;
							tOrder.Add();
							TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, "", this.labelCode.Text, TConst.LogActionNameInsert, this.project.isStartLog);
							// Copies the order date onto every stored line item with this order
							// code.
							new JXC.Models.TOrderGood
							{
								OGoodDate = tOrder.ODate,
								OCode = tOrder.OCode
							}.UpdateOrderGoodDate();
							JXC.Models.TDBTransation.CommitTransation();
							// Clears the form for the next order and leaves it open.
							this.ResetForm();
						}
						else
						{
							JXC.Models.TDBTransation.BeginTransation();
							tOrder.OStatus = this.order.OStatus;
							tOrder.Update();
							TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, "", this.labelCode.Text, TConst.LogActionNameUpdate, this.project.isStartLog);
							new JXC.Models.TOrderGood
							{
								OGoodDate = tOrder.ODate,
								OCode = tOrder.OCode
							}.UpdateOrderGoodDate();
							JXC.Models.TDBTransation.CommitTransation();
							this.isSaved = true;
							TLoadingHelper.CloseForm();
							// Setting DialogResult before Close lets the caller see the save.
							// isSaved is already true, so FormClosing does not prompt.
							base.DialogResult = System.Windows.Forms.DialogResult.OK;
							base.Close();
						}
					}
					catch (Exception ex)
					{
						JXC.Models.TDBTransation.RollBackTransation();
						TLoadingHelper.CloseForm();
						TMsgBox.showError(ex.Message);
						new TLog(TConst.LogFileName)
						{
							PageName = this.Text,
							Message = this.labelCode.Text + ex.Message
						}.ErrorLog();
					}
					finally
					{
						// Also runs after the calls in the branches and the catch above, so the
						// loading screen is closed on every path.
						TLoadingHelper.CloseForm();
					}
				}
				else if (this.isNew)
				{
					TMsgBox.showMsg("这是一个新单据，数据还没有录入，不需要删除单据！");
				}
				else if (TMsgBox.showAskTip("您确认要删除该单据吗?") == System.Windows.Forms.DialogResult.Yes)
				{
					JXC.Models.TDBTransation.BeginTransation();
					new JXC.Models.TOrder
					{
						OCode = this.labelCode.Text
					}.Delete();
					TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, "", this.labelCode.Text, TConst.LogActionNameDelete, this.project.isStartLog);
					JXC.Models.TDBTransation.CommitTransation();
					TAttachFileManage.DeleteByCode(this.labelCode.Text);
					// Makes FormClosing skip its own delete prompt for this order.
					this.isDeleted = true;
					base.DialogResult = System.Windows.Forms.DialogResult.OK;
					base.Close();
				}
			}
			catch (Exception ex)
			{
				// Rolls back whichever transaction was open when an error escaped the paths above.
				JXC.Models.TDBTransation.RollBackTransation();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}
		#endregion
		#region 重置单据
		/// <summary>
		/// Needs a DataTable bound by LoadOrderGoods, since the cast to DataTable assumes one. It
		/// clears the grid, takes a fresh order code and empties the total, memo and order number
		/// for the next new order.
		/// </summary>
		private void ResetForm()
		{
			System.Data.DataTable dataTable = (System.Data.DataTable)this.dataGridView1.DataSource;
			// Only the rows bound to the grid are cleared; the stored lines of the saved order are
			// not touched.
			dataTable.Rows.Clear();
			this.dataGridView1.DataSource = dataTable;
			// Set after clearing the memo and order number? No: set here, before the clears below,
			// which raise TextChanged and mark the form unsaved again. With the grid now empty,
			// FormClosing still does not prompt.
			this.isSaved = true;
			JXC.Models.TOrderManage TOrderManage = new JXC.Models.TOrderManage();
			this.labelCode.Text = TOrderManage.CreateCode();
			this.numericTotalMoney.Value = 0m;
			this.textBoxMemo.Text = "";
			this.textBoxOrderNo.Text = "";
			this.dateTimePickerDate.Enabled = true;
		}
		#endregion
		private void buttonClose_Click(object sender, System.EventArgs e)
		{
			base.Close();
		}
		#region  窗体关闭时
		/// <summary>
		/// Decides whether closing is allowed. e.Cancel ends true on validation failures, errors,
		/// or when the user cancels; Yes and No paths set it false.
		/// </summary>
		private void frmOrderS_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// An existing order whose last line was deleted. Closing asks whether to delete
				// the whole order; refusing keeps the form open.
				if (this.dataGridView1.Rows.Count <= 0 && !this.isNew && !this.isDeleted && !this.isLoadFailed)
				{
					if (TMsgBox.showAskTip("窗体上的数据输入还没有保存，您确认要将窗体关闭吗 ?") == System.Windows.Forms.DialogResult.Yes)
					{
						// Same delete sequence as in buttonSave_Click: transaction for the header
						// and log, then attachments after the commit.
						JXC.Models.TDBTransation.BeginTransation();
						new JXC.Models.TOrder
						{
							OCode = this.labelCode.Text
						}.Delete();
						TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, "", this.labelCode.Text, TConst.LogActionNameDelete, this.project.isStartLog);
						JXC.Models.TDBTransation.CommitTransation();
						TAttachFileManage.DeleteByCode(this.labelCode.Text);
						base.DialogResult = System.Windows.Forms.DialogResult.OK;
						this.isSaved = true;
						e.Cancel = false;
					}
					else
					{
						e.Cancel = true;
					}
				}
				else
				{
					// Unsaved lines. Cancel is set first, so any return before a successful save
					// or discard keeps the form open.
					if (this.dataGridView1.Rows.Count > 0 && !this.isSaved)
					{
						e.Cancel = true;
						System.Windows.Forms.DialogResult dialogResult = TMsgBox.showAskYesNoCancelTip("窗体上录入的单据数据还没有保存且存在记录行，请选择“是”进行保存，选择“否”取消保存并关闭窗口，选择“取消”继续编辑窗体。");
						if (dialogResult == System.Windows.Forms.DialogResult.Yes)
						{
							// Repeats the full check and save sequence of buttonSave_Click. Any
							// rule failure keeps the form open. Unlike buttonSave_Click, a new
							// order is not reset here; the close continues.
							if (this.dataGridView1.Rows.Count > 0)
							{
								if (!TFormUtil.InputDateIsOk(this.dateTimePickerDate.Value))
								{
									TMsgBox.showMsg("输入日期的年月日格式不合法！");
									e.Cancel = true;
									return;
								}
								JXC.Models.TOrder tOrder = new JXC.Models.TOrder();
								tOrder.OCode = this.labelCode.Text;
								tOrder.ODanhao = TUtil.ReplaceSQLSpecialChar(this.textBoxOrderNo.Text.Trim());
								DateTime d = System.DateTime.Parse(JXC.Models.TDBDateTimeUtil.GetDBServerDate());
								System.DateTime value = this.dateTimePickerEndDate.Value;
								value = value.Date;
								int days = System.DateTime.Compare(d, value);
								if (days > 0)
								{
									TMsgBox.showMsg("订单结束日期不能早于今天日期！");
									e.Cancel = true;
									return;
								}
								if (this.comboBoxProductBumen.Text == "")
								{
									TMsgBox.showMsg("请选择“生产部门”");
									e.Cancel = true;
									return;
								}
								tOrder.OProductNo = this.bumenNoList[this.comboBoxProductBumen.SelectedIndex].ToString();
								if (this.comboBoxXiaDaBumen.Text == "")
								{
									TMsgBox.showMsg("请选择“下达部门”");
									e.Cancel = true;
									return;
								}
								tOrder.OXiaDaNo = this.bumenNoList[this.comboBoxXiaDaBumen.SelectedIndex].ToString();
								if (this.comboBoxJingbanren.Text == "")
								{
									TMsgBox.showMsg("请选择“经办人”");
									e.Cancel = true;
									return;
								}
								tOrder.PIsCaigou = bool.TrueString;
								tOrder.ODate = this.dateTimePickerDate.Value.ToString("yyyy-MM-dd");
								tOrder.OEndDate = this.dateTimePickerEndDate.Value.ToString("yyyy-MM-dd");
								tOrder.OJingbanren = this.comboBoxJingbanren.Text;
								tOrder.OMemo = TUtil.ReplaceSQLSpecialChar(this.textBoxMemo.Text.Trim());
								tOrder.OZongJia = this.numericTotalMoney.Value;
								tOrder.ProjectCode = this.project.ProjectCode;
								tOrder.OUpdateUser = this.user.username;
								tOrder.OUpdateDate = TDate.getNowDateTime();
								tOrder.OBaseNo = this.comboBoxBaseNo.Text;
								try
								{
									TLoadingHelper.ShowLoadingScreen();
									if (this.isNew)
									{
										JXC.Models.TDBTransation.BeginTransation();
										tOrder.OStatus = TConst.HasReg;
										tOrder.Add();
										TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, "", this.labelCode.Text, TConst.LogActionNameInsert, this.project.isStartLog);
										new JXC.Models.TOrderGood
										{
											OGoodDate = tOrder.ODate,
											OCode = tOrder.OCode
										}.UpdateOrderGoodDate();
										JXC.Models.TDBTransation.CommitTransation();
										this.isSaved = true;
										TLoadingHelper.CloseForm();
										base.DialogResult = System.Windows.Forms.DialogResult.OK;
										e.Cancel = false;
									}
									else
									{
										JXC.Models.TDBTransation.BeginTransation();
										tOrder.OStatus = this.order.OStatus;
										tOrder.Update();
										TLogHelper.LogDanJu(this.user.username, this.Name, this.project.ProjectCode, "", this.labelCode.Text, TConst.LogActionNameUpdate, this.project.isStartLog);
										new JXC.Models.TOrderGood
										{
											OGoodDate = tOrder.ODate,
											OCode = tOrder.OCode
										}.UpdateOrderGoodDate();
										JXC.Models.TDBTransation.CommitTransation();
										this.isSaved = true;
										TLoadingHelper.CloseForm();
										base.DialogResult = System.Windows.Forms.DialogResult.OK;
										e.Cancel = false;
									}
								}
								catch (Exception ex)
								{
									JXC.Models.TDBTransation.RollBackTransation();
									TLoadingHelper.CloseForm();
									TMsgBox.showError(ex.Message);
									new TLog(TConst.LogFileName)
									{
										PageName = this.Text,
										Message = this.labelCode.Text + ex.Message
									}.ErrorLog();
									e.Cancel = true;
								}
								finally
								{
									TLoadingHelper.CloseForm();
								}
							}
						}
						else if (dialogResult == System.Windows.Forms.DialogResult.No)
						{
							// Discarding a new order deletes the lines already stored under its
							// code and its attachments. They were written by the add dialog before
							// any header existed.
							if (this.isNew)
							{
								try
								{
									if (this.dataGridView1.Rows.Count > 0)
									{
										new JXC.Models.TOrderGood
										{
											OCode = this.labelCode.Text.Trim()
										}.DeleteOnlyOrderCode();
									}
									TAttachFileManage.DeleteByCode(this.labelCode.Text);
									base.DialogResult = System.Windows.Forms.DialogResult.OK;
									e.Cancel = false;
								}
								catch (Exception ex)
								{
									TMsgBox.showError(ex.Message);
									new TLog(TConst.LogFileName)
									{
										PageName = this.Text,
										Message = this.labelCode.Text + ex.Message
									}.ErrorLog();
									e.Cancel = true;
								}
							}
							else
							{
								// Discarding edits to an existing order just closes; the stored
								// order stays as it was last saved.
								e.Cancel = false;
							}
						}
						else
						{
							e.Cancel = true;
							return;
						}
					}
					// With no lines left, the attachments under this code are removed. This covers
					// a new order closed empty and a deleted order. It is skipped after a failed
					// load so stored attachments are kept.
					if (this.dataGridView1.Rows.Count <= 0 && !this.isLoadFailed)
					{
						TAttachFileManage.DeleteByCode(this.labelCode.Text);
					}
				}
			}
			catch (Exception ex)
			{
				JXC.Models.TDBTransation.RollBackTransation();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
				// Any error keeps the form open.
				e.Cancel = true;
			}
		}
		#endregion

		/// <summary>
		/// Sizes every column to its content and sums the widths. If the total is wider than the
		/// grid, columns keep their content width and scroll; otherwise they stretch to fill. For
		/// example, three 300-pixel columns give 900, which is below the 1156-pixel design width,
		/// so the columns fill.
		/// </summary>
		private void dataGridView1_DataBindingComplete(object sender, System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < this.dataGridView1.Columns.Count; i++)
			{
				this.dataGridView1.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
				num += this.dataGridView1.Columns[i].Width;
			}
			if (num > this.dataGridView1.Size.Width)
			{
				this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
				this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				this.dataGridView1.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
				this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
			}
		}
		#region 按明细对条目进行修改
		/// <summary>
		/// Edits the current line. The stored line is looked up by the value the helper reads from
		/// the current row's last column, and the line's good code is taken from cell 0.
		/// </summary>
		private void buttonEditGood_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.dataGridView1.Rows.Count > 0)
				{
					JXC.Models.TOrder TX = new JXC.Models.TOrder();
					TX.OCode = this.labelCode.Text;
					TX.ODate = this.dateTimePickerDate.Value.ToString("yyyy-MM-dd");
					JXC.Models.TOrderGoodManage TOrderGoodManage = new JXC.Models.TOrderGoodManage();
					JXC.Models.TOrderGood orderGoodByCodeAndGoodCodeForDGV = TOrderGoodManage.GetOrderGoodByCodeAndGoodCodeForDGV(TFormUtil.GetDGVRowLastColumnValue(this.dataGridView1.CurrentRow.Index, this.dataGridView1));
					// Null means the line is no longer in storage.
					if (orderGoodByCodeAndGoodCodeForDGV == null)
					{
						TMsgBox.showMsg("该记录行已不存在，可能已经被删除");
					}
					else
					{
						orderGoodByCodeAndGoodCodeForDGV.OCode = this.labelCode.Text;
						orderGoodByCodeAndGoodCodeForDGV.OGoodCode = this.dataGridView1.Rows[this.dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
						orderGoodByCodeAndGoodCodeForDGV.ProjectCode = this.project.ProjectCode;
						frmOrderSAddNum frmOrderSAddNum = new frmOrderSAddNum();
						frmOrderSAddNum.ShowInTaskbar = false;
						frmOrderSAddNum.SetProjectInfo(this.project);
						frmOrderSAddNum.SetInfo(TX, orderGoodByCodeAndGoodCodeForDGV, false);
						frmOrderSAddNum.SetUserInfo(this.user);
						System.Windows.Forms.DialogResult dialogResult = frmOrderSAddNum.ShowDialog();
						// Read after the dialog closes so the same row index can be reselected
						// once the grid is reloaded. It is skipped if the reload left fewer rows.
						int currentRownIndex = this.dataGridView1.CurrentRow.Index;
						if (dialogResult == System.Windows.Forms.DialogResult.OK)
						{
							this.LoadOrderGoods(this.labelCode.Text);
							this.isSaved = false;
							if (currentRownIndex >= 0 && currentRownIndex < this.dataGridView1.Rows.Count)
							{
								this.dataGridView1.Rows[currentRownIndex].Selected = true;
								this.dataGridView1.CurrentCell = this.dataGridView1.Rows[currentRownIndex].Cells[0];
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}
		#endregion
		private void dataGridView1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Double-clicking the grid edits the current line, the same as the edit button.
			this.buttonEditGood_Click(sender, e);
		}
		/// <summary>
		/// This and the next three handlers mark the form unsaved whenever a header field changes.
		/// </summary>
		private void textBoxOrderNo_TextChanged(object sender, System.EventArgs e)
		{
			this.isSaved = false;
		}
		private void textBoxMemo_TextChanged(object sender, System.EventArgs e)
		{
			this.isSaved = false;
		}
		private void comboBoxProductBumen_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.isSaved = false;
		}
		private void comboBoxJingbanren_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.isSaved = false;
		}
		#region 删除商品记录行
		/// <summary>
		/// Deletes every selected line in one transaction, reloads the grid, and moves the
		/// selection to a row that still exists.
		/// </summary>
		private void buttonDeleteGood_Click(object sender, System.EventArgs e)
		{
			if (this.dataGridView1.Rows.Count > 0 && TMsgBox.showAskTip("您确认要删除当前选中的商品记录行吗？") == System.Windows.Forms.DialogResult.Yes)
			{
				try
				{
					int currentRownIndex = this.dataGridView1.CurrentRow.Index;
					JXC.Models.TDBTransation.BeginTransation();
					for (int i = 0; i < this.dataGridView1.SelectedRows.Count; i++)
					{
						new JXC.Models.TOrderGood
						{
							// Each selected row's OGuid is the value the helper reads from that
							// row among SelectedRows.
							OGuid = TFormUtil.GetDGVRowLastColumnValue(i, this.dataGridView1, this.dataGridView1.SelectedRows)
						}.Delete();
					}
					JXC.Models.TDBTransation.CommitTransation();
					this.LoadOrderGoods(this.labelCode.Text);
					// Reselects the same index if it still exists, or else the row before it,
					// clamped to the last row. For example, with 5 rows and row 4 current,
					// deleting it leaves 4 rows, so index 3 is selected. With 5 rows and 3
					// deleted, 2 remain, so 3 is clamped to 1.
					if (this.dataGridView1.Rows.Count > 0)
					{
						if (currentRownIndex >= 0 && currentRownIndex < this.dataGridView1.Rows.Count)
						{
							this.dataGridView1.Rows[currentRownIndex].Selected = true;
							this.dataGridView1.CurrentCell = this.dataGridView1.Rows[currentRownIndex].Cells[0];
						}
						else
						{
							currentRownIndex--;
							if (currentRownIndex < 0)
							{
								currentRownIndex = 0;
							}
							if (currentRownIndex >= this.dataGridView1.Rows.Count)
							{
								currentRownIndex = this.dataGridView1.Rows.Count - 1;
							}
							this.dataGridView1.Rows[currentRownIndex].Selected = true;
							this.dataGridView1.CurrentCell = this.dataGridView1.Rows[currentRownIndex].Cells[0];
						}
						this.isSaved = false;
					}
					else
					{
						// An empty grid has nothing to save; leaving the form then follows the
						// empty-order paths in FormClosing.
						this.isSaved = true;
						this.dateTimePickerDate.Enabled = true;
					}
				}
				catch (Exception ex)
				{
					JXC.Models.TDBTransation.RollBackTransation();
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName)
					{
						PageName = this.Text,
						Message = this.labelCode.Text + ex.Message
					}.ErrorLog();
				}
			}
		}
		#endregion

		private void comboBoxXiaDaBumen_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			this.isSaved = false;
		}
		private void dataGridView1_RowStateChanged(object sender, System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Shows 1-based row numbers in the row headers, so the row at index 0 reads 1.
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}
		#region 关闭浮动控件层
		/// <summary>
		/// Toggles the floating memo panel.
		/// </summary>
		private void buttonShowMemo_Click(object sender, System.EventArgs e)
		{
			if (this.panelMemo.Visible)
			{
				this.panelMemo.Visible = false;
			}
			else
			{
				this.panelMemo.Visible = true;
			}
		}
		#endregion

		private void panelMemo_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				this.isMouseDown = true;
				this.mouseOffset = new System.Drawing.Point(e.X, e.Y);
			}
		}
		private void panelMemo_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				this.isMouseDown = false;
			}
		}
		private void panelMemo_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if (this.isMouseDown)
			{
				// e.X and e.Y are relative to the panel, so their change from mouseOffset is how
				// far the pointer moved. The panel shifts by the same amount. Pressed at (10,10)
				// and moved to (15,12), it moves by (5,2), after which the pointer is back at
				// (10,10) inside it.
				int num = e.X - this.mouseOffset.X;
				int num2 = e.Y - this.mouseOffset.Y;
				System.Windows.Forms.Control control = (System.Windows.Forms.Control)sender;
				control.Location = new System.Drawing.Point(control.Location.X + num, control.Location.Y + num2);
			}
		}
		private void pictureBoxClose_Click(object sender, System.EventArgs e)
		{
			this.panelMemo.Visible = false;
		}
		/// <summary>
		/// Switches between forced content-width and forced fill column sizing and flips the
		/// button's Tag between its two values. The Tag starts as the value set in
		/// InitializeComponent, so the first click forces content width.
		/// </summary>
		private void buttonAutoColumSite_Click(object sender, System.EventArgs e)
		{
			if (this.buttonAutoColumSite.Tag.ToString() == "手动")
			{
				TFormUtil.ForceDGVColumDisplayedCells(this.dataGridView1);
				this.buttonAutoColumSite.Tag = "自动";
			}
			else
			{
				TFormUtil.ForceDGVColumFill(this.dataGridView1);
				this.buttonAutoColumSite.Tag = "手动";
			}
		}

		#region 显示单据附件
		private void buttonViewAttach_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The attachment viewer opens only when both the server flag and the file-store
				// flag are set; otherwise a message is shown.
				if (TConst.IsServer && TConst.isSupportFileDB)
				{
					frmDanJuAttachView frmDanJuAttachView = new frmDanJuAttachView();
					frmDanJuAttachView.ShowInTaskbar = false;
					frmDanJuAttachView.SetProjectInfo(this.project);
					frmDanJuAttachView.SetUserInfo(this.user);
					frmDanJuAttachView.setInfo(this.labelCode.Text, JXC.Models.TDanJuType.Order);
					frmDanJuAttachView.ShowDialog();
				}
				else
				{
					TMsgBox.showMsg("附件只有在服务程序才能查看，客户端上无法查看");
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}
		#endregion

		/// <summary>
		/// Disposes the designer container when it exists, then lets the base form release its
		/// controls.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region 控件初始化
		/// <summary>
		/// Builds and lays out all controls and wires every event handler used by this form,
		/// including Load and FormClosing. Layout is suspended while properties are set and resumed
		/// at the end.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager componentResourceManager = new System.ComponentModel.ComponentResourceManager(typeof(JXC.Forms.frmOrderS));
			this.groupBoxTitle = new System.Windows.Forms.GroupBox();
			this.labelCode = new System.Windows.Forms.Label();
			this.labelCodeTitle = new System.Windows.Forms.Label();
			this.labelTitle = new System.Windows.Forms.Label();
			this.labelErrorMSG = new System.Windows.Forms.Label();
			this.groupBoxHead = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanelTop = new System.Windows.Forms.FlowLayoutPanel();
			this.labelDate = new System.Windows.Forms.Label();
			this.labelOrderNo = new System.Windows.Forms.Label();
			this.textBoxOrderNo = new JXC.Controls.DLenTextBox();
			this.labelEndDate = new System.Windows.Forms.Label();
			this.labelCangKu = new System.Windows.Forms.Label();
			this.comboBoxCangKu = new ZenraTor.ComboBoxEx();
			this.labelXiaDaBumen = new System.Windows.Forms.Label();
			this.comboBoxXiaDaBumen = new ZenraTor.ComboBoxEx();
			this.buttonAddGood = new System.Windows.Forms.Button();
			this.buttonEditGood = new System.Windows.Forms.Button();
			this.buttonDeleteGood = new System.Windows.Forms.Button();
			this.buttonAutoColumSite = new System.Windows.Forms.Button();
			this.groupBoxGoods = new System.Windows.Forms.GroupBox();
			this.panelMemo = new System.Windows.Forms.Panel();
			this.labelMemo = new System.Windows.Forms.Label();
			this.pictureBoxClose = new System.Windows.Forms.PictureBox();
			this.textBoxMemo = new JXC.Controls.DLenTextBox();
			this.dataGridView1 = new System.Windows.Forms.DataGridView();
			this.groupBoxBottom = new System.Windows.Forms.GroupBox();
			this.flowLayoutPanelBottom = new System.Windows.Forms.FlowLayoutPanel();
			this.labelNum = new System.Windows.Forms.Label();
			this.buttonShowMemo = new System.Windows.Forms.Button();
			this.labelTotalMoney = new System.Windows.Forms.Label();
			this.numericTotalMoney = new System.Windows.Forms.NumericUpDown();
			this.labelProductBumen = new System.Windows.Forms.Label();
			this.comboBoxProductBumen = new ZenraTor.ComboBoxEx();
			this.labelJingbanren = new System.Windows.Forms.Label();
			this.comboBoxJingbanren = new ZenraTor.ComboBoxEx();
			this.labelBaseNo = new System.Windows.Forms.Label();
			this.comboBoxBaseNo = new ZenraTor.ComboBoxEx();
			this.buttonSave = new System.Windows.Forms.Button();
			this.buttonViewAttach = new System.Windows.Forms.Button();
			this.buttonClose = new System.Windows.Forms.Button();
			this.dateTimePickerDate = new ZenraTor.DateTimePickerColor();
			this.dateTimePickerEndDate = new ZenraTor.DateTimePickerColor();
			this.groupBoxTitle.SuspendLayout();
			this.groupBoxHead.SuspendLayout();
			this.flowLayoutPanelTop.SuspendLayout();
			this.groupBoxGoods.SuspendLayout();
			this.panelMemo.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBoxClose).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dataGridView1).BeginInit();
			this.groupBoxBottom.SuspendLayout();
			this.flowLayoutPanelBottom.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.numericTotalMoney).BeginInit();
			base.SuspendLayout();
			this.groupBoxTitle.Controls.Add(this.labelCode);
			this.groupBoxTitle.Controls.Add(this.labelCodeTitle);
			this.groupBoxTitle.Controls.Add(this.labelTitle);
			this.groupBoxTitle.Controls.Add(this.labelErrorMSG);
			this.groupBoxTitle.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxTitle.Location = new System.Drawing.Point(0, 0);
			this.groupBoxTitle.Name = "groupBox1";
			this.groupBoxTitle.Size = new System.Drawing.Size(1162, 45);
			this.groupBoxTitle.TabIndex = 0;
			this.groupBoxTitle.TabStop = false;
			this.labelCode.AutoSize = true;
			this.labelCode.Font = new System.Drawing.Font("宋体", 10.5f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.labelCode.ForeColor = System.Drawing.Color.Red;
			this.labelCode.Location = new System.Drawing.Point(50, 20);
			this.labelCode.Name = "label1";
			this.labelCode.Size = new System.Drawing.Size(15, 14);
			this.labelCode.TabIndex = 23;
			this.labelCode.Text = "---";
			this.labelCodeTitle.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelCodeTitle.AutoSize = true;
			this.labelCodeTitle.Location = new System.Drawing.Point(5, 21);
			this.labelCodeTitle.Name = "label10";
			this.labelCodeTitle.Size = new System.Drawing.Size(47, 12);
			this.labelCodeTitle.TabIndex = 0;
			this.labelCodeTitle.Text = "单据号码";
			this.labelTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
			this.labelTitle.AutoSize = true;
			this.labelTitle.Font = new System.Drawing.Font("宋体", 21.75f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 134);
			this.labelTitle.Location = new System.Drawing.Point(526, 10);
			this.labelTitle.Name = "label8";
			this.labelTitle.Size = new System.Drawing.Size(129, 29);
			this.labelTitle.TabIndex = 0;
			this.labelTitle.Text = "销售开单";
			this.labelErrorMSG.Anchor = System.Windows.Forms.AnchorStyles.Right;
			this.labelErrorMSG.AutoSize = true;
			this.labelErrorMSG.Font = new System.Drawing.Font("宋体", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 134);
			this.labelErrorMSG.ForeColor = System.Drawing.Color.Red;
			this.labelErrorMSG.Location = new System.Drawing.Point(870, 23);
			this.labelErrorMSG.Name = "labelErrorMSG";
			this.labelErrorMSG.Size = new System.Drawing.Size(0, 12);
			this.labelErrorMSG.TabIndex = 21;
			this.groupBoxHead.Controls.Add(this.flowLayoutPanelTop);
			this.groupBoxHead.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBoxHead.Location = new System.Drawing.Point(0, 45);
			this.groupBoxHead.Name = "groupBox2";
			this.groupBoxHead.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBoxHead.Size = new System.Drawing.Size(1162, 45);
			this.groupBoxHead.TabIndex = 1;
			this.groupBoxHead.TabStop = false;
			this.flowLayoutPanelTop.Controls.Add(this.labelDate);
			this.flowLayoutPanelTop.Controls.Add(this.dateTimePickerDate);
			this.flowLayoutPanelTop.Controls.Add(this.labelOrderNo);
			this.flowLayoutPanelTop.Controls.Add(this.textBoxOrderNo);
			this.flowLayoutPanelTop.Controls.Add(this.labelEndDate);
			this.flowLayoutPanelTop.Controls.Add(this.dateTimePickerEndDate);
			this.flowLayoutPanelTop.Controls.Add(this.labelCangKu);
			this.flowLayoutPanelTop.Controls.Add(this.comboBoxCangKu);
			this.flowLayoutPanelTop.Controls.Add(this.labelXiaDaBumen);
			this.flowLayoutPanelTop.Controls.Add(this.comboBoxXiaDaBumen);
			this.flowLayoutPanelTop.Controls.Add(this.buttonAddGood);
			this.flowLayoutPanelTop.Controls.Add(this.buttonEditGood);
			this.flowLayoutPanelTop.Controls.Add(this.buttonDeleteGood);
			this.flowLayoutPanelTop.Controls.Add(this.buttonAutoColumSite);
			this.flowLayoutPanelTop.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanelTop.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanelTop.Name = "flowLayoutPanel1";
			this.flowLayoutPanelTop.Size = new System.Drawing.Size(1156, 28);
			this.flowLayoutPanelTop.TabIndex = 0;
			this.labelDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelDate.AutoSize = true;
			this.labelDate.Location = new System.Drawing.Point(3, 5);
			this.labelDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelDate.Name = "text_WareName";
			this.labelDate.Size = new System.Drawing.Size(47, 12);
			this.labelDate.TabIndex = 2;
			this.labelDate.Text = "开单日期";
			this.labelOrderNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelOrderNo.AutoSize = true;
			this.labelOrderNo.Location = new System.Drawing.Point(191, 5);
			this.labelOrderNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelOrderNo.Name = "label1";
			this.labelOrderNo.Size = new System.Drawing.Size(41, 12);
			this.labelOrderNo.TabIndex = 23;
			this.labelOrderNo.Text = "订单号";
			this.textBoxOrderNo.Location = new System.Drawing.Point(238, 0);
			this.textBoxOrderNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.textBoxOrderNo.MaxLength = 32;
			this.textBoxOrderNo.Name = "textBox_OnlyNo";
			this.textBoxOrderNo.Size = new System.Drawing.Size(116, 21);
			this.textBoxOrderNo.TabIndex = 1;
			this.textBoxOrderNo.TextChanged += new System.EventHandler(this.textBoxOrderNo_TextChanged);
			this.labelEndDate.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelEndDate.AutoSize = true;
			this.labelEndDate.Location = new System.Drawing.Point(360, 5);
			this.labelEndDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelEndDate.Name = "label6";
			this.labelEndDate.Size = new System.Drawing.Size(65, 12);
			this.labelEndDate.TabIndex = 25;
			this.labelEndDate.Text = "订单交期";
			this.labelCangKu.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelCangKu.AutoSize = true;
			this.labelCangKu.Location = new System.Drawing.Point(566, 5);
			this.labelCangKu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelCangKu.Name = "label2";
			this.labelCangKu.Size = new System.Drawing.Size(53, 12);
			this.labelCangKu.TabIndex = 27;
			this.labelCangKu.Text = "生產部門";
			this.comboBoxCangKu.BackColor = System.Drawing.Color.White;
			this.comboBoxCangKu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxCangKu.FormattingEnabled = true;
			this.comboBoxCangKu.Location = new System.Drawing.Point(625, 0);
			this.comboBoxCangKu.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.comboBoxCangKu.Name = "comboBox_DeptCode";
			this.comboBoxCangKu.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.comboBoxCangKu.Size = new System.Drawing.Size(76, 20);
			this.comboBoxCangKu.TabIndex = 3;
			this.labelXiaDaBumen.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelXiaDaBumen.AutoSize = true;
			this.labelXiaDaBumen.Location = new System.Drawing.Point(707, 5);
			this.labelXiaDaBumen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelXiaDaBumen.Name = "label7";
			this.labelXiaDaBumen.Size = new System.Drawing.Size(65, 12);
			this.labelXiaDaBumen.TabIndex = 22;
			this.labelXiaDaBumen.Text = "下達部門";
			this.comboBoxXiaDaBumen.BackColor = System.Drawing.Color.White;
			this.comboBoxXiaDaBumen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxXiaDaBumen.FormattingEnabled = true;
			this.comboBoxXiaDaBumen.Location = new System.Drawing.Point(778, 0);
			this.comboBoxXiaDaBumen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.comboBoxXiaDaBumen.Name = "comboBox_EmployeeManageName";
			this.comboBoxXiaDaBumen.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.comboBoxXiaDaBumen.Size = new System.Drawing.Size(94, 20);
			this.comboBoxXiaDaBumen.TabIndex = 23;
			this.comboBoxXiaDaBumen.SelectedIndexChanged += new System.EventHandler(this.comboBoxXiaDaBumen_SelectedIndexChanged);
			this.buttonAddGood.BackColor = System.Drawing.SystemColors.Control;
			this.buttonAddGood.FlatAppearance.BorderSize = 0;
			this.buttonAddGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonAddGood.Image = JXC.Properties.Resources.select;
			this.buttonAddGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonAddGood.Location = new System.Drawing.Point(878, 0);
			this.buttonAddGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.buttonAddGood.Name = "button_Submit";
			this.buttonAddGood.Size = new System.Drawing.Size(75, 23);
			this.buttonAddGood.TabIndex = 4;
			this.buttonAddGood.Text = "选择工单";
			this.buttonAddGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonAddGood.UseVisualStyleBackColor = false;
			this.buttonAddGood.Click += new System.EventHandler(this.buttonAddGood_Click);
			this.buttonEditGood.BackColor = System.Drawing.SystemColors.Control;
			this.buttonEditGood.FlatAppearance.BorderSize = 0;
			this.buttonEditGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonEditGood.Image = JXC.Properties.Resources.history;
			this.buttonEditGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonEditGood.Location = new System.Drawing.Point(959, 0);
			this.buttonEditGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.buttonEditGood.Name = "button_Invalidation";
			this.buttonEditGood.Size = new System.Drawing.Size(70, 23);
			this.buttonEditGood.TabIndex = 6;
			this.buttonEditGood.Text = "删除单据";
			this.buttonEditGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonEditGood.UseVisualStyleBackColor = false;
			this.buttonEditGood.Click += new System.EventHandler(this.buttonEditGood_Click);
			this.buttonDeleteGood.BackColor = System.Drawing.SystemColors.Control;
			this.buttonDeleteGood.FlatAppearance.BorderSize = 0;
			this.buttonDeleteGood.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonDeleteGood.Image = JXC.Properties.Resources.insert;
			this.buttonDeleteGood.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonDeleteGood.Location = new System.Drawing.Point(1035, 0);
			this.buttonDeleteGood.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.buttonDeleteGood.Name = "button_Coefficient";
			this.buttonDeleteGood.Size = new System.Drawing.Size(70, 23);
			this.buttonDeleteGood.TabIndex = 28;
			this.buttonDeleteGood.Text = "系數設置";
			this.buttonDeleteGood.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonDeleteGood.UseVisualStyleBackColor = false;
			this.buttonDeleteGood.Click += new System.EventHandler(this.buttonDeleteGood_Click);
			this.buttonAutoColumSite.BackColor = System.Drawing.SystemColors.Control;
			this.buttonAutoColumSite.FlatAppearance.BorderSize = 0;
			this.buttonAutoColumSite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonAutoColumSite.Image = JXC.Properties.Resources.autoColumSite;
			this.buttonAutoColumSite.Location = new System.Drawing.Point(1111, 0);
			this.buttonAutoColumSite.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.buttonAutoColumSite.Name = "button_AutoColumSite";
			this.buttonAutoColumSite.Size = new System.Drawing.Size(28, 23);
			this.buttonAutoColumSite.TabIndex = 30;
			this.buttonAutoColumSite.Tag = "手动";
			this.buttonAutoColumSite.UseVisualStyleBackColor = false;
			this.buttonAutoColumSite.Click += new System.EventHandler(this.buttonAutoColumSite_Click);
			this.groupBoxGoods.Controls.Add(this.panelMemo);
			this.groupBoxGoods.Controls.Add(this.dataGridView1);
			this.groupBoxGoods.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBoxGoods.Location = new System.Drawing.Point(0, 90);
			this.groupBoxGoods.Name = "groupBox4";
			this.groupBoxGoods.Size = new System.Drawing.Size(1162, 340);
			this.groupBoxGoods.TabIndex = 0;
			this.groupBoxGoods.TabStop = false;
			this.groupBoxGoods.Text = "订单商品列表";
			this.panelMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelMemo.Controls.Add(this.labelMemo);
			this.panelMemo.Controls.Add(this.pictureBoxClose);
			this.panelMemo.Controls.Add(this.textBoxMemo);
			this.panelMemo.Cursor = System.Windows.Forms.Cursors.SizeAll;
			this.panelMemo.Location = new System.Drawing.Point(57, 82);
			this.panelMemo.Name = "panelUserControl";
			this.panelMemo.Size = new System.Drawing.Size(373, 175);
			this.panelMemo.TabIndex = 13;
			this.panelMemo.Visible = false;
			this.panelMemo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panelMemo_MouseDown);
			this.panelMemo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panelMemo_MouseMove);
			this.panelMemo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panelMemo_MouseUp);
			this.labelMemo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelMemo.AutoSize = true;
			this.labelMemo.Location = new System.Drawing.Point(4, 3);
			this.labelMemo.Name = "label20";
			this.labelMemo.Size = new System.Drawing.Size(77, 12);
			this.labelMemo.TabIndex = 21;
			this.labelMemo.Text = "单据备注说明";
			this.labelMemo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.pictureBoxClose.BackColor = System.Drawing.Color.Transparent;
			this.pictureBoxClose.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.pictureBoxClose.Image = JXC.Properties.Resources.eixt;
			this.pictureBoxClose.Location = new System.Drawing.Point(362, 0);
			this.pictureBoxClose.Name = "pictureBox_eixt";
			this.pictureBoxClose.Size = new System.Drawing.Size(10, 10);
			this.pictureBoxClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
			this.pictureBoxClose.TabIndex = 20;
			this.pictureBoxClose.TabStop = false;
			this.pictureBoxClose.Click += new System.EventHandler(this.pictureBoxClose_Click);
			this.textBoxMemo.AcceptsReturn = true;
			this.textBoxMemo.AcceptsTab = true;
			this.textBoxMemo.Location = new System.Drawing.Point(3, 18);
			this.textBoxMemo.MaxLength = 220;
			this.textBoxMemo.Multiline = true;
			this.textBoxMemo.Name = "textBox_Memo";
			this.textBoxMemo.Size = new System.Drawing.Size(365, 152);
			this.textBoxMemo.TabIndex = 9;
			this.textBoxMemo.TextChanged += new System.EventHandler(this.textBoxMemo_TextChanged);
			this.dataGridView1.BackgroundColor = System.Drawing.SystemColors.Control;
			this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridView1.Location = new System.Drawing.Point(3, 17);
			this.dataGridView1.Name = "dataGridView1";
			this.dataGridView1.RowTemplate.Height = 23;
			this.dataGridView1.Size = new System.Drawing.Size(1156, 320);
			this.dataGridView1.TabIndex = 8;
			this.dataGridView1.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dataGridView1_DataBindingComplete);
			this.dataGridView1.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dataGridView1_RowStateChanged);
			this.dataGridView1.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dataGridView1_MouseDoubleClick);
			this.groupBoxBottom.Controls.Add(this.flowLayoutPanelBottom);
			this.groupBoxBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.groupBoxBottom.Location = new System.Drawing.Point(0, 430);
			this.groupBoxBottom.Name = "groupBox5";
			this.groupBoxBottom.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.groupBoxBottom.Size = new System.Drawing.Size(1162, 45);
			this.groupBoxBottom.TabIndex = 0;
			this.groupBoxBottom.TabStop = false;
			this.flowLayoutPanelBottom.Controls.Add(this.labelNum);
			this.flowLayoutPanelBottom.Controls.Add(this.buttonShowMemo);
			this.flowLayoutPanelBottom.Controls.Add(this.labelTotalMoney);
			this.flowLayoutPanelBottom.Controls.Add(this.numericTotalMoney);
			this.flowLayoutPanelBottom.Controls.Add(this.labelProductBumen);
			this.flowLayoutPanelBottom.Controls.Add(this.comboBoxProductBumen);
			this.flowLayoutPanelBottom.Controls.Add(this.labelJingbanren);
			this.flowLayoutPanelBottom.Controls.Add(this.comboBoxJingbanren);
			this.flowLayoutPanelBottom.Controls.Add(this.labelBaseNo);
			this.flowLayoutPanelBottom.Controls.Add(this.comboBoxBaseNo);
			this.flowLayoutPanelBottom.Controls.Add(this.buttonSave);
			this.flowLayoutPanelBottom.Controls.Add(this.buttonViewAttach);
			this.flowLayoutPanelBottom.Controls.Add(this.buttonClose);
			this.flowLayoutPanelBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.flowLayoutPanelBottom.Location = new System.Drawing.Point(3, 14);
			this.flowLayoutPanelBottom.Name = "flowLayoutPanel2";
			this.flowLayoutPanelBottom.Size = new System.Drawing.Size(1156, 28);
			this.flowLayoutPanelBottom.TabIndex = 0;
			this.labelNum.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelNum.AutoSize = true;
			this.labelNum.Location = new System.Drawing.Point(3, 5);
			this.labelNum.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelNum.Name = "label157";
			this.labelNum.Size = new System.Drawing.Size(41, 12);
			this.labelNum.TabIndex = 0;
			this.labelNum.Text = "数量：";
			this.labelNum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonShowMemo.BackColor = System.Drawing.SystemColors.Control;
			this.buttonShowMemo.FlatAppearance.BorderSize = 0;
			this.buttonShowMemo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonShowMemo.Location = new System.Drawing.Point(50, 0);
			this.buttonShowMemo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.buttonShowMemo.Name = "button_CustomerInquiry";
			this.buttonShowMemo.Size = new System.Drawing.Size(88, 23);
			this.buttonShowMemo.TabIndex = 10;
			this.buttonShowMemo.Text = "顯示附件列表";
			this.buttonShowMemo.UseVisualStyleBackColor = false;
			this.buttonShowMemo.Click += new System.EventHandler(this.buttonShowMemo_Click);
			this.labelTotalMoney.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelTotalMoney.AutoSize = true;
			this.labelTotalMoney.Location = new System.Drawing.Point(144, 5);
			this.labelTotalMoney.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelTotalMoney.Name = "label1";
			this.labelTotalMoney.Size = new System.Drawing.Size(53, 12);
			this.labelTotalMoney.TabIndex = 5;
			this.labelTotalMoney.Text = "总支出：";
			this.labelTotalMoney.Visible = false;
			this.numericTotalMoney.BackColor = System.Drawing.Color.White;
			this.numericTotalMoney.DecimalPlaces = 3;
			this.numericTotalMoney.Increment = new decimal(new int[]
			{
				0,
				0,
				0,
				0
			});
			this.numericTotalMoney.Location = new System.Drawing.Point(203, 0);
			this.numericTotalMoney.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.numericTotalMoney.Maximum = new decimal(new int[]
			{
				100000000,
				0,
				0,
				0
			});
			this.numericTotalMoney.Minimum = new decimal(new int[]
			{
				100000000,
				0,
				0,
				-2147483648
			});
			this.numericTotalMoney.Name = "textBox_TotalMoney";
			this.numericTotalMoney.ReadOnly = true;
			this.numericTotalMoney.Size = new System.Drawing.Size(85, 21);
			this.numericTotalMoney.TabIndex = 10;
			this.numericTotalMoney.TabStop = false;
			this.numericTotalMoney.Visible = false;
			this.labelProductBumen.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelProductBumen.AutoSize = true;
			this.labelProductBumen.Location = new System.Drawing.Point(294, 5);
			this.labelProductBumen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelProductBumen.Name = "label2";
			this.labelProductBumen.Size = new System.Drawing.Size(65, 12);
			this.labelProductBumen.TabIndex = 21;
			this.labelProductBumen.Text = "本機驗收人";
			this.comboBoxProductBumen.BackColor = System.Drawing.Color.White;
			this.comboBoxProductBumen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxProductBumen.FormattingEnabled = true;
			this.comboBoxProductBumen.Location = new System.Drawing.Point(365, 0);
			this.comboBoxProductBumen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.comboBoxProductBumen.Name = "comboBox_PurchaserManage";
			this.comboBoxProductBumen.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.comboBoxProductBumen.Size = new System.Drawing.Size(81, 20);
			this.comboBoxProductBumen.TabIndex = 11;
			this.comboBoxProductBumen.SelectedIndexChanged += new System.EventHandler(this.comboBoxProductBumen_SelectedIndexChanged);
			this.labelJingbanren.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelJingbanren.AutoSize = true;
			this.labelJingbanren.Location = new System.Drawing.Point(452, 5);
			this.labelJingbanren.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelJingbanren.Name = "label3";
			this.labelJingbanren.Size = new System.Drawing.Size(53, 12);
			this.labelJingbanren.TabIndex = 18;
			this.labelJingbanren.Text = "经办人：";
			this.comboBoxJingbanren.BackColor = System.Drawing.Color.White;
			this.comboBoxJingbanren.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxJingbanren.FormattingEnabled = true;
			this.comboBoxJingbanren.Location = new System.Drawing.Point(511, 0);
			this.comboBoxJingbanren.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.comboBoxJingbanren.Name = "comboBox_Jingbanren";
			this.comboBoxJingbanren.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.comboBoxJingbanren.Size = new System.Drawing.Size(98, 20);
			this.comboBoxJingbanren.TabIndex = 12;
			this.comboBoxJingbanren.SelectedIndexChanged += new System.EventHandler(this.comboBoxJingbanren_SelectedIndexChanged);
			this.labelBaseNo.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.labelBaseNo.AutoSize = true;
			this.labelBaseNo.Location = new System.Drawing.Point(615, 5);
			this.labelBaseNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.labelBaseNo.Name = "label4";
			this.labelBaseNo.Size = new System.Drawing.Size(53, 12);
			this.labelBaseNo.TabIndex = 30;
			this.labelBaseNo.Text = "领用人：";
			this.labelBaseNo.Visible = false;
			this.comboBoxBaseNo.BackColor = System.Drawing.Color.White;
			this.comboBoxBaseNo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxBaseNo.FormattingEnabled = true;
			this.comboBoxBaseNo.Location = new System.Drawing.Point(674, 0);
			this.comboBoxBaseNo.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.comboBoxBaseNo.Name = "comboBox_BaseNo";
			this.comboBoxBaseNo.NavSelectedBackColor = System.Drawing.Color.Gray;
			this.comboBoxBaseNo.Size = new System.Drawing.Size(73, 20);
			this.comboBoxBaseNo.TabIndex = 29;
			this.comboBoxBaseNo.Visible = false;
			this.buttonSave.BackColor = System.Drawing.SystemColors.Control;
			this.buttonSave.FlatAppearance.BorderSize = 0;
			this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonSave.Image = JXC.Properties.Resources.addEdit;
			this.buttonSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonSave.Location = new System.Drawing.Point(753, 0);
			this.buttonSave.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.buttonSave.Name = "button_Update";
			this.buttonSave.Size = new System.Drawing.Size(80, 23);
			this.buttonSave.TabIndex = 13;
			this.buttonSave.Text = "新增款式";
			this.buttonSave.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonSave.UseVisualStyleBackColor = false;
			this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
			this.buttonViewAttach.BackColor = System.Drawing.SystemColors.Control;
			this.buttonViewAttach.FlatAppearance.BorderSize = 0;
			this.buttonViewAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonViewAttach.Image = JXC.Properties.Resources.attach;
			this.buttonViewAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonViewAttach.Location = new System.Drawing.Point(839, 0);
			this.buttonViewAttach.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.buttonViewAttach.Name = "button_Attach";
			this.buttonViewAttach.Size = new System.Drawing.Size(63, 23);
			this.buttonViewAttach.TabIndex = 32;
			this.buttonViewAttach.Text = "查看附件";
			this.buttonViewAttach.UseVisualStyleBackColor = false;
			this.buttonViewAttach.Click += new System.EventHandler(this.buttonViewAttach_Click);
			this.buttonClose.BackColor = System.Drawing.SystemColors.Control;
			this.buttonClose.FlatAppearance.BorderSize = 0;
			this.buttonClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.buttonClose.Image = JXC.Properties.Resources.abolish;
			this.buttonClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.buttonClose.Location = new System.Drawing.Point(908, 0);
			this.buttonClose.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.buttonClose.Name = "button_ViewAttach";
			this.buttonClose.Size = new System.Drawing.Size(70, 23);
			this.buttonClose.TabIndex = 12;
			this.buttonClose.Text = "关闭";
			this.buttonClose.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			this.buttonClose.UseVisualStyleBackColor = false;
			this.buttonClose.Visible = false;
			this.buttonClose.Click += new System.EventHandler(this.buttonClose_Click);
			this.dateTimePickerDate.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerDate.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerDate.FColor = System.Drawing.Color.White;
			this.dateTimePickerDate.Location = new System.Drawing.Point(56, 0);
			this.dateTimePickerDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.dateTimePickerDate.Name = "dateTimePickerColor1";
			this.dateTimePickerDate.Size = new System.Drawing.Size(129, 22);
			this.dateTimePickerDate.TabIndex = 31;
			this.dateTimePickerDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			this.dateTimePickerEndDate.BackColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerEndDate.BgColor = System.Drawing.Color.MediumSlateBlue;
			this.dateTimePickerEndDate.FColor = System.Drawing.Color.White;
			this.dateTimePickerEndDate.Location = new System.Drawing.Point(431, 0);
			this.dateTimePickerEndDate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
			this.dateTimePickerEndDate.Name = "dateTimePickerColor2";
			this.dateTimePickerEndDate.Size = new System.Drawing.Size(129, 22);
			this.dateTimePickerEndDate.TabIndex = 32;
			this.dateTimePickerEndDate.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
			base.AutoScaleDimensions = new System.Drawing.SizeF(6f, 12f);
			base.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			base.ClientSize = new System.Drawing.Size(1162, 475);
			base.Controls.Add(this.groupBoxGoods);
			base.Controls.Add(this.groupBoxBottom);
			base.Controls.Add(this.groupBoxHead);
			base.Controls.Add(this.groupBoxTitle);
			base.Icon = (System.Drawing.Icon)componentResourceManager.GetObject("$this.Icon");
			base.MinimizeBox = false;
			base.Name = "frmOrderS";
			base.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "销售开单";
			base.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmOrderS_FormClosing);
			base.Load += new System.EventHandler(this.frmOrderS_Load);
			this.groupBoxTitle.ResumeLayout(false);
			this.groupBoxTitle.PerformLayout();
			this.groupBoxHead.ResumeLayout(false);
			this.flowLayoutPanelTop.ResumeLayout(false);
			this.flowLayoutPanelTop.PerformLayout();
			this.groupBoxGoods.ResumeLayout(false);
			this.panelMemo.ResumeLayout(false);
			this.panelMemo.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBoxClose).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dataGridView1).EndInit();
			this.groupBoxBottom.ResumeLayout(false);
			this.flowLayoutPanelBottom.ResumeLayout(false);
			this.flowLayoutPanelBottom.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.numericTotalMoney).EndInit();
			base.ResumeLayout(false);
		}
        #endregion


    }
}
