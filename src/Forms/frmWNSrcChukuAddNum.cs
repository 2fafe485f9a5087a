/*
 * Runs a modal dialog that adds or edits one goods detail line (TWTOutGoodSrc) under an outbound
 * master record (TWTOut), showing descriptive fields read-only and letting the user enter meters,
 * unit price, actual meters, size, batch and remark. Callers must pass both records through
 * SetInfo before the form loads, because the Load handler reads them directly. When the master
 * carries TConst.TuihuoMark, quantities are shown positive but saved negated, and the computed
 * amount is negated too. Saving copies the inputs into the detail, then calls Add or Update and
 * closes with DialogResult.OK; the picture button decodes a stored image and opens a viewer.
 */
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using JXC.Properties;
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
namespace JXC.Forms
{
	public class frmWNSrcChukuAddNum : Form
	{
		/// <summary>
		/// Binder for the picture deserializer: it ignores assemblyName, resolves typeName only
		/// inside the assembly that defines Image, and accepts only Image or its subclasses; any
		/// other type throws SerializationException, which stops Deserialize in btn查看图片_Click.
		/// </summary>
		private sealed class ImageOnlyBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = typeof(Image).Assembly.GetType(typeName);
				if (type == null || !typeof(Image).IsAssignableFrom(type))
				{
					throw new SerializationException("不允许的类型：" + typeName);
				}
				return type;
			}
		}
		private TConfigFile myConfig;
		/// <summary>
		/// Master record; supplies xCode, xDate and xTuihuoMark, and is only read here.
		/// </summary>
		private TWTOut myMasterInfo;
		/// <summary>
		/// Detail record that is edited in place and written back by Add or Update on save.
		/// </summary>
		private TWTOutGoodSrc myDetailInfo;
		/// <summary>
		/// True selects Add on save and skips loading the stored quantity, amount, memo and batch.
		/// </summary>
		private bool NewDetail;
		private TUser myUser;
		private TProject myProject;
		/// <summary>
		/// False hides the price, amount and return-marker controls at load.
		/// </summary>
		private bool HasPrice;
		private IContainer components;
		private GroupBox groupBox1;
		private Label label7;
		private DLenTextBox txt规格;
		private Label label14;
		private DLenTextBox txt码单位;
		private DLenTextBox txt幅宽规格;
		private Label label1;
		private DLenTextBox txt颜色;
		private Label label2;
		private DLenTextBox txt米数;
		private Label label3;
		private DLenTextBox txt布剪号;
		private Label labelname;
		private Label label4;
		private GroupBox groupBox2;
		private Button btn取消;
		private Button btn保存;
		private NumericUpDown num米数;
		private DLenTextBox txtGoodRemark;
		private Label label5;
		private Label label9;
		private DLenTextBox txt売重公斤万米;
		private Label label13;
		private NumericUpDown num單位壹单价;
		private Label lblJineName;
		private NumericUpDown num单价;
		private Label label_price;
		private DLenTextBox txt配色;
		private Label label28;
		private DLenTextBox txt公斤每平方米;
		private Label label8;
		private DLenTextBox txt克重单位;
		private Label label6;
		private NumericUpDown num尺寸;
		private Label label15;
		private NumericUpDown num实际米数;
		private Label label10;
		private DLenTextBox txt缸号;
		private Label label17;
		private Button btn查看图片;
		private DLenTextBox txt批次号;
		private Label label12;
		/// <summary>
		/// User and project get empty defaults, which SetUserInfo and SetProjectInfo replace.
		/// </summary>
		public frmWNSrcChukuAddNum()
		{
			myConfig = TConfigFile.Instance;
			myUser = new TUser();
			myProject = new TProject();
			InitializeComponent();
		}
		public void SetUserInfo(TUser user)
		{
			myUser = user;
		}
		public void SetProjectInfo(TProject _tp)
		{
			myProject = _tp;
		}
		/// <summary>
		/// Must run before the form is shown; if either record is null, Load throws and its catch
		/// reports and logs the error.
		/// </summary>
		public void SetInfo(TWTOut _tr, TWTOutGoodSrc _tg,bool _isNew, bool _HasPrice)
		{
			myMasterInfo = _tr;
			myDetailInfo = _tg;
			NewDetail = _isNew;
			HasPrice = _HasPrice;
		}
		private void frmXSDanAddSrcNum_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, myConfig);
				Text = TConst.ProgramName + "－" + "修改";
				base.AcceptButton = btn保存;
				base.CancelButton = btn取消;
				// Ranges are set before any value is assigned below, so stored values above the
				// designer's 5,000,000 maximum do not throw; the amount box allows negatives
				// because return amounts are stored negated.
				num米数.Maximum = 10000000000m;
				num米数.Minimum = 0m;
				num单价.Minimum = 0m;
				num单价.Maximum = 10000000000m;
				num單位壹单价.Minimum=-10000000000m;
				num單位壹单价.Maximum = 10000000000m;
				num單位壹单价.Value = 0m;
				num实际米数.Minimum = 0m;
				num实际米数.Maximum = 10000000000m;
				num实际米数.Value = 0m;
				num尺寸.Minimum = 0m;
				num尺寸.Maximum = 10000000000m;
				num尺寸.Value = 0m;
				if (myMasterInfo.xTuihuoMark == TConst.TuihuoMark)
				{
					label9.Text = "退货入库";
					Text = TConst.ProgramName + "－" + "修改";
					if (NewDetail)
					{
						txtGoodRemark.Text = "退货入库";
					}
				}
				txt布剪号.Text = myMasterInfo.xCode;
				txt米数.Text = myMasterInfo.xDate;
				txt颜色.Text = myDetailInfo.xGoodCode;
				txt缸号.Text = myDetailInfo.GoodHuoHao;
				txt码单位.Text = myDetailInfo.GoodDanWei;
				txt规格.Text = myDetailInfo.GoodName;
				txt幅宽规格.Text = myDetailInfo.GoodType;
				txt売重公斤万米.Text = myDetailInfo.GoodGuiGe;
				txt公斤每平方米.Text = myDetailInfo.GoodSizeDanWei;
				txt克重单位.Text = myDetailInfo.GoodWeightDanWei;
				txt配色.Text = myDetailInfo.GoodColor;
				// Changing num单价 fires txt单价_TextChanged, which recomputes the amount from the
				// current meters.
				num单价.Value = myDetailInfo.xGoodSellPrice;
				if (!NewDetail)
				{
					txtGoodRemark.Text = myDetailInfo.xGoodMemo;
					// Return quantities are stored negative, so the sign is flipped for display;
					// num米数 has Minimum 0, so a stored -12.5 must appear as 12.5.
					decimal d = myDetailInfo.xGoodNum;
					decimal xGoodZongJia = myDetailInfo.xGoodZongJia;
					if (myMasterInfo.xTuihuoMark == TConst.TuihuoMark)
					{
						d = -d;
					}
					// If this changes num米数, num米数_ValueChanged recomputes the amount, so the
					// stored amount is assigned afterwards to win.
					num米数.Value = d;
					num單位壹单价.Value = xGoodZongJia;
					num实际米数.Value = myDetailInfo.xGoodWeight;
					num尺寸.Value = myDetailInfo.xGoodSize;
					txt批次号.Text = myDetailInfo.BatchNo;
				}
				else
				{
					num米数.Value = 0m;
					num單位壹单价.Value = 0m;
					num实际米数.Value = myDetailInfo.xGoodWeight;
					num尺寸.Value = myDetailInfo.xGoodSize;
				}
				if (!HasPrice)
				{
					lblJineName.Visible = false;
					label_price.Visible = false;
					num单价.Visible = false;
					num單位壹单价.Visible = false;
					label9.Visible = false;
				}
				num米数.Focus();
				num米数.Select(0, num米数.Text.Length);
			}
			catch (Exception exception)
			{
				TMsgBox.showError(exception.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = exception.Message;
				tLog.ErrorLog();
			}
		}
		/// <summary>
		/// Amount equals price times meters, negated for returns: price 3.5 and 10 meters give 35,
		/// or -35 on a return. A product above the 10,000,000,000 maximum throws, and the catch
		/// shows it.
		/// </summary>
		private void num米数_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				num單位壹单价.Value = num单价.Value * num米数.Value;
				if (TConst.TuihuoMark == myMasterInfo.xTuihuoMark)
				{
					num單位壹单价.Value = 0m - num單位壹单价.Value;
				}
			}
			catch (Exception exception)
			{
				TMsgBox.showError("核算总价的时候出现错误：" + exception.Message);
			}
		}
		private void btn取消_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void btn保存_Click(object sender, EventArgs e)
		{
			try
			{
				// Return branch: same checks as the normal branch below, except that the entered
				// meters are negated before storing (entering 8 saves -8).
				if (TConst.TuihuoMark == myMasterInfo.xTuihuoMark)
				{
					if (num米数.Value <= 0m)
					{
						TMsgBox.showMsg("米数必须大于0");
						num米数.Focus();
						return;
					}
					myDetailInfo.xCode = myMasterInfo.xCode;
					myDetailInfo.xGoodDate = myMasterInfo.xDate;
					myDetailInfo.xGoodMemo = TUtil.ReplaceSQLSpecialChar(txtGoodRemark.Text.Trim());
					decimal num = 0m - num米数.Value;
					myDetailInfo.xGoodNum = num;
					myDetailInfo.xGoodIsOk = TConst.GoodIsNotOk;
					myDetailInfo.xGoodIsXiaoshou = TConst.isWN;
					myDetailInfo.xGoodSellPrice = num单价.Value;
					myDetailInfo.xGoodZongJia = num單位壹单价.Value;
					myDetailInfo.ProjectCode = myProject.ProjectCode;
					myDetailInfo.xGoodWeight = num实际米数.Value;
					myDetailInfo.xGoodSize = num尺寸.Value;
					myDetailInfo.Rate = 1m;
					myDetailInfo.BatchNo = TUtil.ReplaceSQLSpecialChar(txt批次号.Text.Trim());
					myDetailInfo.UpdateDate = TDate.getNowDateTime();
					myDetailInfo.UpdateUser = myUser.username;
					if (NewDetail)
					{
						TWTOutGoodSrcManage tWTOutGoodSrcManage = new TWTOutGoodSrcManage();
						// Duplicate check on order code plus goods code; any answer other than Yes
						// returns without saving and leaves the dialog open.
						if (tWTOutGoodSrcManage.Exists(myDetailInfo.xCode, myDetailInfo.xGoodCode) && TMsgBox.showAskTip("需要重复录入吗？") != DialogResult.Yes)
						{
							return;
						}
						myDetailInfo.Add();
						DialogResult = DialogResult.OK;
						Close();
						return;
					}
					myDetailInfo.Update();
					DialogResult = DialogResult.OK;
					Close();
					return;
				}
				// Normal branch stores meters as entered; zero or less is rejected and focus
				// returns to the meters box.
				if (num米数.Value <= 0m)
				{
					TMsgBox.showMsg("米数必须大于0");
					num米数.Focus();
					return;
				}
				myDetailInfo.xCode = myMasterInfo.xCode;
				myDetailInfo.xGoodDate = myMasterInfo.xDate;
				myDetailInfo.xGoodMemo = TUtil.ReplaceSQLSpecialChar(txtGoodRemark.Text.Trim());
				myDetailInfo.xGoodNum = num米数.Value;
				myDetailInfo.ProjectCode = myProject.ProjectCode;
				myDetailInfo.xGoodWeight = num实际米数.Value;
				myDetailInfo.xGoodSize = num尺寸.Value;
				myDetailInfo.xGoodIsOk = TConst.GoodIsNotOk;
				myDetailInfo.xGoodIsXiaoshou = TConst.isWN;
				myDetailInfo.BatchNo = TUtil.ReplaceSQLSpecialChar(txt批次号.Text.Trim());
				myDetailInfo.UpdateDate = TDate.getNowDateTime();
				myDetailInfo.UpdateUser = myUser.username;
				myDetailInfo.xGoodSellPrice = num单价.Value;
				myDetailInfo.xGoodZongJia = num單位壹单价.Value;
				myDetailInfo.Rate = 1m;
				if (NewDetail)
				{
					TWTOutGoodSrcManage tWTOutGoodSrcManage2 = new TWTOutGoodSrcManage();
					if (tWTOutGoodSrcManage2.Exists(myDetailInfo.xCode, myDetailInfo.xGoodCode) && TMsgBox.showAskTip("需要重复录入吗？") != DialogResult.Yes)
					{
						return;
					}
					myDetailInfo.Add();
					DialogResult = DialogResult.OK;
					Close();
					return;
				}
				myDetailInfo.Update();
				DialogResult = DialogResult.OK;
				Close();
			}
			catch (Exception exception)
			{
				TMsgBox.showError(exception.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = exception.Message;
				tLog.ErrorLog();
			}
		}
		/// <summary>
		/// The Enter handlers select the whole content of a numeric box so typing replaces it;
		/// InitializeComponent wires each one to a box whose name differs from the handler's.
		/// </summary>
		private void txt米数_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(num米数);
		}
		/// <summary>
		/// Wired to num单价.ValueChanged; the same amount rule as num米数_ValueChanged.
		/// </summary>
		private void txt单价_TextChanged(object sender, EventArgs e)
		{
			try
			{
				num單位壹单价.Value = num单价.Value * num米数.Value;
				if (TConst.TuihuoMark == myMasterInfo.xTuihuoMark)
				{
					num單位壹单价.Value = 0m - num單位壹单价.Value;
				}
			}
			catch (Exception exception)
			{
				TMsgBox.showError("核算总价的时候出现错误：" + exception.Message);
			}
		}
		private void txt单价_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(num单价);
		}
		private void txt公斤_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(num实际米数);
		}
		private void txt公斤每平方米_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(num尺寸);
		}
		private void btn查看图片_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				string pic = TGoodPic.getPic(myDetailInfo.xGoodCode);
				// An empty string from TGoodPic.getPic leaves the dialog without a viewer.
				if (pic != "")
				{
					// The stored text is Base64 of a BinaryFormatter stream, and the binder limits
					// what it may create.
					MemoryStream serializationStream = new MemoryStream(Convert.FromBase64String(pic));
					BinaryFormatter binaryFormatter = new BinaryFormatter();
					binaryFormatter.Binder = new ImageOnlyBinder();
					Image pic2 = (Image)binaryFormatter.Deserialize(serializationStream);
					frmGoodDPicView frmGoodDPicView = new frmGoodDPicView();
					frmGoodDPicView.ShowInTaskbar = false;
					frmGoodDPicView.SetPic(pic2);
					frmGoodDPicView.SetProjectInfo(myProject);
					// The loading screen is closed before the modal viewer opens so it does not
					// stay up behind it; finally closes it again on every path.
					TLoadingHelper.CloseForm();
					frmGoodDPicView.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog tLog = new TLog(TConst.LogFileName);
				tLog.PageName = Text;
				tLog.Message = ex.Message;
				tLog.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		/// <summary>
		/// Designer-built layout and event wiring; the 5,000,000 maxima set here are replaced in
		/// the Load handler.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmWNSrcChukuAddNum));
			groupBox1 = new GroupBox();
			txt批次号 = new DLenTextBox();
			label12 = new Label();
			txt缸号 = new DLenTextBox();
			label17 = new Label();
			txt公斤每平方米 = new DLenTextBox();
			label8 = new Label();
			txt克重单位 = new DLenTextBox();
			label6 = new Label();
			num尺寸 = new NumericUpDown();
			label15 = new Label();
			num实际米数 = new NumericUpDown();
			label10 = new Label();
			txt配色 = new DLenTextBox();
			label28 = new Label();
			num單位壹单价 = new NumericUpDown();
			lblJineName = new Label();
			num单价 = new NumericUpDown();
			label_price = new Label();
			txt売重公斤万米 = new DLenTextBox();
			label13 = new Label();
			txtGoodRemark = new DLenTextBox();
			label5 = new Label();
			num米数 = new NumericUpDown();
			txt码单位 = new DLenTextBox();
			label4 = new Label();
			label7 = new Label();
			txt规格 = new DLenTextBox();
			label14 = new Label();
			txt幅宽规格 = new DLenTextBox();
			label1 = new Label();
			txt颜色 = new DLenTextBox();
			label2 = new Label();
			txt米数 = new DLenTextBox();
			label3 = new Label();
			txt布剪号 = new DLenTextBox();
			labelname = new Label();
			groupBox2 = new GroupBox();
			btn查看图片 = new Button();
			label9 = new Label();
			btn取消 = new Button();
			btn保存 = new Button();
			groupBox1.SuspendLayout();
			((ISupportInitialize)num尺寸).BeginInit();
			((ISupportInitialize)num实际米数).BeginInit();
			((ISupportInitialize)num單位壹单价).BeginInit();
			((ISupportInitialize)num单价).BeginInit();
			((ISupportInitialize)num米数).BeginInit();
			groupBox2.SuspendLayout();
			SuspendLayout();
			groupBox1.Controls.Add(txt批次号);
			groupBox1.Controls.Add(label12);
			groupBox1.Controls.Add(txt缸号);
			groupBox1.Controls.Add(label17);
			groupBox1.Controls.Add(txt公斤每平方米);
			groupBox1.Controls.Add(label8);
			groupBox1.Controls.Add(txt克重单位);
			groupBox1.Controls.Add(label6);
			groupBox1.Controls.Add(num尺寸);
			groupBox1.Controls.Add(label15);
			groupBox1.Controls.Add(num实际米数);
			groupBox1.Controls.Add(label10);
			groupBox1.Controls.Add(txt配色);
			groupBox1.Controls.Add(label28);
			groupBox1.Controls.Add(num單位壹单价);
			groupBox1.Controls.Add(lblJineName);
			groupBox1.Controls.Add(num单价);
			groupBox1.Controls.Add(label_price);
			groupBox1.Controls.Add(txt売重公斤万米);
			groupBox1.Controls.Add(label13);
			groupBox1.Controls.Add(txtGoodRemark);
			groupBox1.Controls.Add(label5);
			groupBox1.Controls.Add(num米数);
			groupBox1.Controls.Add(txt码单位);
			groupBox1.Controls.Add(label4);
			groupBox1.Controls.Add(label7);
			groupBox1.Controls.Add(txt规格);
			groupBox1.Controls.Add(label14);
			groupBox1.Controls.Add(txt幅宽规格);
			groupBox1.Controls.Add(label1);
			groupBox1.Controls.Add(txt颜色);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(txt米数);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(txt布剪号);
			groupBox1.Controls.Add(labelname);
			groupBox1.Location = new Point(12, 12);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(597, 253);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "产品详细信息";
			txt批次号.Location = new Point(70, 183);
			txt批次号.MaxLength = 64;
			txt批次号.Name = "txt批次号";
			txt批次号.Size = new Size(214, 21);
			txt批次号.TabIndex = 5;
			label12.AutoSize = true;
			label12.Location = new Point(7, 189);
			label12.Name = "label12";
			label12.Size = new Size(65, 12);
			label12.TabIndex = 57;
			label12.Text = "批次：";
			txt缸号.BackColor = Color.White;
			txt缸号.Location = new Point(70, 51);
			txt缸号.Name = "txt缸号";
			txt缸号.ReadOnly = true;
			txt缸号.Size = new Size(120, 21);
			txt缸号.TabIndex = 36;
			txt缸号.TabStop = false;
			label17.AutoSize = true;
			label17.Location = new Point(8, 57);
			label17.Name = "label17";
			label17.Size = new Size(65, 12);
			label17.TabIndex = 37;
			label17.Text = "货号：";
			txt公斤每平方米.BackColor = Color.White;
			txt公斤每平方米.Location = new Point(520, 149);
			txt公斤每平方米.Name = "txt公斤每平方米";
			txt公斤每平方米.ReadOnly = true;
			txt公斤每平方米.Size = new Size(71, 21);
			txt公斤每平方米.TabIndex = 35;
			txt公斤每平方米.TabStop = false;
			label8.AutoSize = true;
			label8.Location = new Point(485, 155);
			label8.Name = "label8";
			label8.Size = new Size(41, 12);
			label8.TabIndex = 34;
			label8.Text = "单位:";
			txt克重单位.BackColor = Color.White;
			txt克重单位.Location = new Point(204, 149);
			txt克重单位.Name = "txt克重单位";
			txt克重单位.ReadOnly = true;
			txt克重单位.Size = new Size(81, 21);
			txt克重单位.TabIndex = 33;
			txt克重单位.TabStop = false;
			label6.AutoSize = true;
			label6.Location = new Point(169, 155);
			label6.Name = "label6";
			label6.Size = new Size(41, 12);
			label6.TabIndex = 32;
			label6.Text = "单位:";
			num尺寸.DecimalPlaces = 3;
			num尺寸.Location = new Point(359, 149);
			num尺寸.Maximum = new decimal(new int[4] { 5000000, 0, 0, 0 });
			num尺寸.Name = "num尺寸";
			num尺寸.Size = new Size(120, 21);
			num尺寸.TabIndex = 4;
			num尺寸.Enter += new EventHandler(txt公斤每平方米_Enter);
			label15.AutoSize = true;
			label15.Location = new Point(291, 156);
			label15.Name = "label15";
			label15.Size = new Size(65, 12);
			label15.TabIndex = 31;
			label15.Text = "尺寸：";
			num实际米数.DecimalPlaces = 3;
			num实际米数.Location = new Point(70, 150);
			num实际米数.Maximum = new decimal(new int[4] { 5000000, 0, 0, 0 });
			num实际米数.Name = "num实际米数";
			num实际米数.Size = new Size(95, 21);
			num实际米数.TabIndex = 3;
			num实际米数.Enter += new EventHandler(txt公斤_Enter);
			label10.AutoSize = true;
			label10.Location = new Point(8, 156);
			label10.Name = "label10";
			label10.Size = new Size(65, 12);
			label10.TabIndex = 30;
			label10.Text = "实际米数：";
			txt配色.BackColor = Color.White;
			txt配色.Location = new Point(444, 85);
			txt配色.Name = "txt配色";
			txt配色.ReadOnly = true;
			txt配色.Size = new Size(147, 21);
			txt配色.TabIndex = 27;
			txt配色.TabStop = false;
			label28.AutoSize = true;
			label28.Location = new Point(387, 91);
			label28.Name = "label28";
			label28.Size = new Size(65, 12);
			label28.TabIndex = 26;
			label28.Text = "颜色：";
			num單位壹单价.BackColor = Color.White;
			num單位壹单价.DecimalPlaces = 3;
			num單位壹单价.Increment = new decimal(new int[4]);
			num單位壹单价.Location = new Point(359, 183);
			num單位壹单价.Maximum = new decimal(new int[4] { 5000000, 0, 0, 0 });
			num單位壹单价.Name = "num單位壹单价";
			num單位壹单价.ReadOnly = true;
			num單位壹单价.Size = new Size(232, 21);
			num單位壹单价.TabIndex = 5;
			lblJineName.AutoSize = true;
			lblJineName.Location = new Point(291, 189);
			lblJineName.Name = "lblJineName";
			lblJineName.Size = new Size(65, 12);
			lblJineName.TabIndex = 25;
			lblJineName.Text = "金额：";
			num单价.DecimalPlaces = 3;
			num单价.Location = new Point(359, 118);
			num单价.Maximum = new decimal(new int[4] { 5000000, 0, 0, 0 });
			num单价.Name = "num单价";
			num单价.Size = new Size(232, 21);
			num单价.TabIndex = 2;
			num单价.ValueChanged += new EventHandler(txt单价_TextChanged);
			num单价.Enter += new EventHandler(txt单价_Enter);
			label_price.AutoSize = true;
			label_price.Location = new Point(291, 124);
			label_price.Name = "label_price";
			label_price.Size = new Size(65, 12);
			label_price.TabIndex = 23;
			label_price.Text = "单价：";
			txt売重公斤万米.BackColor = Color.White;
			txt売重公斤万米.Location = new Point(254, 85);
			txt売重公斤万米.Name = "txt売重公斤万米";
			txt売重公斤万米.ReadOnly = true;
			txt売重公斤万米.Size = new Size(131, 21);
			txt売重公斤万米.TabIndex = 21;
			txt売重公斤万米.TabStop = false;
			label13.AutoSize = true;
			label13.Location = new Point(192, 91);
			label13.Name = "label13";
			label13.Size = new Size(65, 12);
			label13.TabIndex = 20;
			label13.Text = "规格:";
			txtGoodRemark.Location = new Point(70, 216);
			txtGoodRemark.MaxLength = 128;
			txtGoodRemark.Name = "txtGoodRemark";
			txtGoodRemark.Size = new Size(521, 21);
			txtGoodRemark.TabIndex = 6;
			label5.AutoSize = true;
			label5.Location = new Point(9, 222);
			label5.Name = "label5";
			label5.Size = new Size(65, 12);
			label5.TabIndex = 19;
			label5.Text = "备注：";
			num米数.DecimalPlaces = 3;
			num米数.Location = new Point(70, 118);
			num米数.Maximum = new decimal(new int[4] { 5000000, 0, 0, 0 });
			num米数.Name = "num米数";
			num米数.Size = new Size(214, 21);
			num米数.TabIndex = 1;
			num米数.ValueChanged += new EventHandler(num米数_ValueChanged);
			num米数.Enter += new EventHandler(txt米数_Enter);
			txt码单位.BackColor = Color.White;
			txt码单位.Location = new Point(444, 51);
			txt码单位.Name = "txt码单位";
			txt码单位.ReadOnly = true;
			txt码单位.Size = new Size(147, 21);
			txt码单位.TabIndex = 12;
			txt码单位.TabStop = false;
			label4.AutoSize = true;
			label4.Location = new Point(8, 124);
			label4.Name = "label4";
			label4.Size = new Size(65, 12);
			label4.TabIndex = 14;
			label4.Text = "米数：";
			label7.AutoSize = true;
			label7.Location = new Point(387, 57);
			label7.Name = "label7";
			label7.Size = new Size(65, 12);
			label7.TabIndex = 11;
			label7.Text = "单位：";
			txt规格.BackColor = Color.White;
			txt规格.Location = new Point(254, 51);
			txt规格.Name = "txt规格";
			txt规格.ReadOnly = true;
			txt规格.Size = new Size(131, 21);
			txt规格.TabIndex = 10;
			txt规格.TabStop = false;
			label14.AutoSize = true;
			label14.Location = new Point(192, 57);
			label14.Name = "label14";
			label14.Size = new Size(65, 12);
			label14.TabIndex = 10;
			label14.Text = "品名：";
			txt幅宽规格.BackColor = Color.White;
			txt幅宽规格.Location = new Point(70, 85);
			txt幅宽规格.Name = "txt幅宽规格";
			txt幅宽规格.ReadOnly = true;
			txt幅宽规格.Size = new Size(120, 21);
			txt幅宽规格.TabIndex = 11;
			txt幅宽规格.TabStop = false;
			label1.AutoSize = true;
			label1.Location = new Point(8, 91);
			label1.Name = "label1";
			label1.Size = new Size(65, 12);
			label1.TabIndex = 6;
			label1.Text = "类别：";
			txt颜色.BackColor = Color.White;
			txt颜色.Location = new Point(444, 19);
			txt颜色.Name = "txt颜色";
			txt颜色.ReadOnly = true;
			txt颜色.Size = new Size(147, 21);
			txt颜色.TabIndex = 9;
			txt颜色.TabStop = false;
			label2.AutoSize = true;
			label2.Location = new Point(386, 25);
			label2.Name = "label2";
			label2.Size = new Size(65, 12);
			label2.TabIndex = 4;
			label2.Text = "编码：";
			txt米数.BackColor = Color.White;
			txt米数.Location = new Point(253, 19);
			txt米数.Name = "txt米数";
			txt米数.ReadOnly = true;
			txt米数.Size = new Size(132, 21);
			txt米数.TabIndex = 8;
			txt米数.TabStop = false;
			label3.AutoSize = true;
			label3.Location = new Point(192, 25);
			label3.Name = "label3";
			label3.Size = new Size(65, 12);
			label3.TabIndex = 2;
			label3.Text = "日期：";
			txt布剪号.BackColor = Color.White;
			txt布剪号.Location = new Point(70, 19);
			txt布剪号.Name = "txt布剪号";
			txt布剪号.ReadOnly = true;
			txt布剪号.Size = new Size(120, 21);
			txt布剪号.TabIndex = 7;
			txt布剪号.TabStop = false;
			labelname.AutoSize = true;
			labelname.Location = new Point(8, 25);
			labelname.Name = "labelname";
			labelname.Size = new Size(65, 12);
			labelname.TabIndex = 0;
			labelname.Text = "订单：";
			groupBox2.Controls.Add(btn查看图片);
			groupBox2.Controls.Add(label9);
			groupBox2.Controls.Add(btn取消);
			groupBox2.Controls.Add(btn保存);
			groupBox2.Location = new Point(12, 267);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(597, 42);
			groupBox2.TabIndex = 1;
			groupBox2.TabStop = false;
			btn查看图片.BackColor = SystemColors.Control;
			btn查看图片.FlatAppearance.BorderSize = 0;
			btn查看图片.FlatStyle = FlatStyle.Flat;
			btn查看图片.Location = new Point(359, 13);
			btn查看图片.Name = "btn查看图片";
			btn查看图片.Size = new Size(75, 23);
			btn查看图片.TabIndex = 9;
			btn查看图片.Text = "图片";
			btn查看图片.UseVisualStyleBackColor = false;
			btn查看图片.Click += new EventHandler(btn查看图片_Click);
			label9.AutoSize = true;
			label9.ForeColor = Color.Red;
			label9.Location = new Point(7, 18);
			label9.Name = "label9";
			label9.Size = new Size(0, 12);
			label9.TabIndex = 6;
			btn取消.BackColor = SystemColors.Control;
			btn取消.FlatAppearance.BorderSize = 0;
			btn取消.FlatStyle = FlatStyle.Flat;
			btn取消.Image = Resources.Cancel;
			btn取消.ImageAlign = ContentAlignment.MiddleLeft;
			btn取消.Location = new Point(521, 13);
			btn取消.Name = "btn取消";
			btn取消.Size = new Size(70, 23);
			btn取消.TabIndex = 8;
			btn取消.Text = "取消";
			btn取消.TextAlign = ContentAlignment.MiddleRight;
			btn取消.UseVisualStyleBackColor = false;
			btn取消.Click += new EventHandler(btn取消_Click);
			btn保存.BackColor = SystemColors.Control;
			btn保存.FlatAppearance.BorderSize = 0;
			btn保存.FlatStyle = FlatStyle.Flat;
			btn保存.Image = Resources.Save;
			btn保存.ImageAlign = ContentAlignment.MiddleLeft;
			btn保存.Location = new Point(440, 13);
			btn保存.Name = "btn保存";
			btn保存.Size = new Size(70, 23);
			btn保存.TabIndex = 7;
			btn保存.Text = "保存";
			btn保存.TextAlign = ContentAlignment.MiddleRight;
			btn保存.UseVisualStyleBackColor = false;
			btn保存.Click += new EventHandler(btn保存_Click);
			AutoScaleDimensions = new SizeF(6f, 12f);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			base.ClientSize = new Size(621, 315);
			base.Controls.Add(groupBox2);
			base.Controls.Add(groupBox1);
			FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmWNSrcChukuAddNum";
			base.ShowInTaskbar = false;
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "收款单";
			base.Load += new EventHandler(frmXSDanAddSrcNum_Load);
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			((ISupportInitialize)num尺寸).EndInit();
			((ISupportInitialize)num实际米数).EndInit();
			((ISupportInitialize)num單位壹单价).EndInit();
			((ISupportInitialize)num单价).EndInit();
			((ISupportInitialize)num米数).EndInit();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			ResumeLayout(false);
		}
	}
}
