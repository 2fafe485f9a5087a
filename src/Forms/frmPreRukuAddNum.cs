/*
 * A dialog for entering the quantity, weight, size, batch number and memo of one goods line on a
 * receipt. The caller must call SetInfo with the header record and the line record before showing
 * the form, and may also pass in the user and the project. Load copies the header and goods fields
 * into read-only boxes and, when editing, also loads the stored values. OK validates the inputs,
 * writes them back into the same line record, then calls Add or Update and closes with
 * DialogResult.OK. The picture button fetches a base64 image by goods code and deserializes only
 * Bitmap or Metafile types.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Runtime.Serialization;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using JXC.Properties;

namespace JXC.Forms
{
	public class frmPreRukuAddNum : Form
	{
		public frmPreRukuAddNum()
		{
			this.InitializeComponent();
			// The shared configuration instance is kept here so that Load can apply the form
			// settings with it.
			this.ThisConfigFile = TConfigFile.Instance;
			// Default objects keep UserInfo and ProjectInfo non-null when SetUserInfo or
			// SetProjectInfo is never called, because btn_ok_Click reads username and ProjectCode
			// from them.
			this.UserInfo = new TUser();
			this.ProjectInfo = new TProject();
		}

		public void SetUserInfo(TUser user)
		{
			this.UserInfo = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			this.ProjectInfo = _tp;
		}

		/// <summary>
		/// Must run before Load, which dereferences both records. The _tg argument must be
		/// non-null, because its rgGoodNum is read at once.
		/// </summary>
		public void SetInfo(TPreRuku _tr, TPreRukuGood _tg, bool _isNew, bool _isEditModel)
		{
			this.ThisTPreRuku = _tr;
			this.ThisTPreRukuGood = _tg;
			this.OldNumStr = this.ThisTPreRukuGood.rgGoodNum.ToString();
			this.isNewAdd = _isNew;
			this.isCanShowPrice = !_isEditModel;
		}

		private void frmPreRukuAddNum_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, this.ThisConfigFile);
				base.Text = TConst.ProgramName + "入库商品维护";
				base.AcceptButton = this.btn_ok;
				base.CancelButton = this.btn_exit;
				this.num_num.Focus();
				// These runtime ranges replace the designer's maximum of 5000000. If a stored
				// value lies outside 0..10000000000, assigning it throws, and the catch below
				// reports the error.
				this.num_num.Maximum = 10000000000m;
				this.num_num.Minimum = 0m;
				this.num_num1.Maximum = 10000000000m;
				this.num_num1.Minimum = 0m;
				this.num_weight.Minimum = 0m;
				this.num_weight.Maximum = 10000000000m;
				this.num_weight.Value = 0m;
				this.num_size.Minimum = 0m;
				this.num_size.Maximum = 10000000000m;
				this.num_size.Value = 0m;
				this.text_code.Text = this.ThisTPreRuku.rCode;
				this.text_date.Text = this.ThisTPreRuku.rDate;
				this.text_GoodCode.Text = this.ThisTPreRukuGood.rgGoodCode;
				this.text_GoodHuoHao.Text = this.ThisTPreRukuGood.GoodHuoHao;
				this.text_GoodDanWei.Text = this.ThisTPreRukuGood.GoodDanWei;
				this.text_GoodName.Text = this.ThisTPreRukuGood.GoodName;
				this.text_GoodType.Text = this.ThisTPreRukuGood.GoodType;
				this.text_GoodGuiGe.Text = this.ThisTPreRukuGood.GoodGuiGe;
				this.text_GoodSizeDanWei.Text = this.ThisTPreRukuGood.GoodSizeDanWei;
				this.text_GoodWeightDanWei.Text = this.ThisTPreRukuGood.GoodWeightDanWei;
				this.text_GoodColor.Text = this.ThisTPreRukuGood.GoodColor;
				if (!this.isNewAdd)
				{
					this.text_memo.Text = this.ThisTPreRukuGood.rgGoodMemo;
					// Order matters here. Setting num_num fires ValueChanged, which copies its
					// value into num_num1, so num_num1 must be assigned afterwards. For example,
					// with a source of 10 and a stored num of 8, num_num1 briefly becomes 10 and
					// then 8.
					decimal num = this.ThisTPreRukuGood.rgGoodNum;
					this.num_num.Value = this.ThisTPreRukuGood.rgGoodNumSrc;
					this.num_num1.Value = num;
					this.num_weight.Value = this.ThisTPreRukuGood.rgGoodWeight;
					this.num_size.Value = this.ThisTPreRukuGood.rgGoodSize;
					this.text_BatchNo.Text = this.ThisTPreRukuGood.BatchNo;
				}
				else
				{
					// For a new line num_num1 is disabled, so it only mirrors num_num through
					// ValueChanged.
					this.num_num1.Enabled = false;
					this.num_num.Value = 0m;
					this.num_num1.Value = 0m;
					this.num_weight.Value = this.ThisTPreRukuGood.rgGoodWeight;
					this.num_size.Value = this.ThisTPreRukuGood.rgGoodSize;
					this.text_BatchNo.Text = "";
				}
				this.num_num.Focus();
				Control control = this.num_num;
				// Selecting the whole text lets the first keystroke replace the value.
				this.num_num.Select(0, control.Text.Length);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
		}

		/// <summary>
		/// Any change to num_num overwrites num_num1. A separate edit to num_num1, which is
		/// possible only when editing an existing line, is lost if num_num changes afterwards.
		/// </summary>
		private void num_num_ValueChanged(object sender, EventArgs e)
		{
			this.num_num1.Value = this.num_num.Value;
		}

		private void btn_zhaoPian_Click(object sender, EventArgs e)
		{
		}

		private void num_num_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void num_num1_KeyUp(object sender, KeyEventArgs e)
		{
		}

		private void btn_exit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		private void btn_ok_Click(object sender, EventArgs e)
		{
			try
			{
				// Saving requires num_num > 0 and num_num1 <= num_num. For example, 10 and 12 are
				// rejected, while 10 and 10 pass.
				if (this.num_num.Value <= 0m)
				{
					TMsgBox.showMsg("请填写入库数量!");
					this.num_num.Focus();
				}
				else if (this.num_num.Value < this.num_num1.Value)
				{
					TMsgBox.showMsg("入库数量1应该小于入库数量!");
					this.num_num.Focus();
				}
				else
				{
					// The line takes its code and date from the header, so it is stored under the
					// header's code.
					this.ThisTPreRukuGood.rgCode = this.ThisTPreRuku.rCode;
					this.ThisTPreRukuGood.rgGoodDate = this.ThisTPreRuku.rDate;
					// Memo and batch number are trimmed and passed through ReplaceSQLSpecialChar
					// before they are stored.
					this.ThisTPreRukuGood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(this.text_memo.Text.Trim());
					// num_num1 is saved as rgGoodNum and num_num as rgGoodNumSrc, which matches
					// how Load reads them back.
					this.ThisTPreRukuGood.rgGoodNum = this.num_num1.Value;
					this.ThisTPreRukuGood.rgGoodNumSrc = this.num_num.Value;
					this.ThisTPreRukuGood.rgGoodWeight = this.num_weight.Value;
					this.ThisTPreRukuGood.rgGoodSize = this.num_size.Value;
					this.ThisTPreRukuGood.rgGoodNumSrc = this.num_num.Value;
					this.ThisTPreRukuGood.ProjectCode = this.ProjectInfo.ProjectCode;
					// Every save resets the status flags from TConst and clears the buy price and
					// the total to 0.
					this.ThisTPreRukuGood.rgGoodIsCaigou = TConst.GoodIsCaigou;
					this.ThisTPreRukuGood.rgGoodIsOk = TConst.GoodIsNotOk;
					this.ThisTPreRukuGood.UpdateDate = TDate.getNowDateTime();
					this.ThisTPreRukuGood.UpdateUser = this.UserInfo.username;
					this.ThisTPreRukuGood.rgGoodBuyPrice = 0m;
					this.ThisTPreRukuGood.rgGoodZongJia = 0m;
					this.ThisTPreRukuGood.BatchNo = TUtil.ReplaceSQLSpecialChar(this.text_BatchNo.Text.Trim());
					try
					{
						if (this.isNewAdd)
						{
							// If a line with the same header code and goods code already exists,
							// the user is asked. Any answer other than Yes returns and leaves the
							// form open, but the record fields set above stay changed.
							if (TPreRukuGoodsManage.Exists(this.ThisTPreRukuGood.rgCode, this.ThisTPreRukuGood.rgGoodCode) && TMsgBox.showAskTip(", 是否要合并数量?") != DialogResult.Yes)
							{
								return;
							}
							this.ThisTPreRukuGood.Add();
							// DialogResult.OK tells the caller that Add or Update succeeded.
							base.DialogResult = DialogResult.OK;
							base.Close();
						}
						else
						{
							this.ThisTPreRukuGood.Update();
							base.DialogResult = DialogResult.OK;
							base.Close();
						}
					}
					catch (Exception ex)
					{
						// A storage failure keeps the dialog open, and the log message is prefixed
						// with the header code.
						TMsgBox.showError(ex.Message);
						new TLog(TConst.LogFileName)
						{
							PageName = base.Text,
							Message = this.text_code.Text + ex.Message
						}.ErrorLog();
					}
				}
			}
			catch (Exception ex2)
			{
				TMsgBox.showError(ex2.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex2.Message
				}.ErrorLog();
			}
		}

		private void num_num_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(this.num_num);
		}

		private void num_weight_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(this.num_weight);
		}

		private void num_size_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(this.num_size);
		}

		/// <summary>
		/// An empty string from getPic means there is no picture, and nothing is shown. The loading
		/// screen is closed before ShowDialog so that it does not stay up behind the modal viewer.
		/// The finally block closes it again on every path.
		/// </summary>
		private void button1_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				string pic = TGoodPic.getPic(this.ThisTPreRukuGood.rgGoodCode);
				if (pic != "")
				{
					MemoryStream serializationStream = new MemoryStream(Convert.FromBase64String(pic));
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binaryFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					binaryFormatter.Binder = new ImageOnlyBinder();
					System.Drawing.Image pic2 = (System.Drawing.Image)binaryFormatter.Deserialize(serializationStream);
					frmGoodDPicView frmGoodDPicView = new frmGoodDPicView
					{
						ShowInTaskbar = false
					};
					frmGoodDPicView.SetPic(pic2);
					frmGoodDPicView.SetProjectInfo(this.ProjectInfo);
					TLoadingHelper.CloseForm();
					frmGoodDPicView.ShowDialog();
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Releases the designer container's components, then lets the base Form dispose the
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

		/// <summary>
		/// Designer layout. Tab order runs num_num (1), the batch number and num_num1 (both 2),
		/// weight (3), size (4), then memo (5). The read-only boxes are kept out of tabbing.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPreRukuAddNum));
			this.groupBox1 = new GroupBox();
			this.text_BatchNo = new DLenTextBox();
			this.label_BatchNo = new Label();
			this.num_num1 = new NumericUpDown();
			this.label_num1 = new Label();
			this.text_GoodHuoHao = new DLenTextBox();
			this.label_GoodHuoHao = new Label();
			this.text_GoodCode = new DLenTextBox();
			this.label_GoodCode = new Label();
			this.text_GoodSizeDanWei = new DLenTextBox();
			this.label_GoodSizeDanWei = new Label();
			this.text_GoodWeightDanWei = new DLenTextBox();
			this.label_GoodWeightDanWei = new Label();
			this.num_size = new NumericUpDown();
			this.label_size = new Label();
			this.num_weight = new NumericUpDown();
			this.label_weight = new Label();
			this.text_GoodColor = new DLenTextBox();
			this.label_GoodColor = new Label();
			this.text_GoodGuiGe = new DLenTextBox();
			this.label_GoodGuiGe = new Label();
			this.text_memo = new DLenTextBox();
			this.label_memo = new Label();
			this.num_num = new NumericUpDown();
			this.text_GoodDanWei = new DLenTextBox();
			this.label_num = new Label();
			this.label_GoodDanWei = new Label();
			this.text_GoodName = new DLenTextBox();
			this.label_GoodName = new Label();
			this.text_GoodType = new DLenTextBox();
			this.label_GoodType = new Label();
			this.text_date = new DLenTextBox();
			this.label_date = new Label();
			this.text_code = new DLenTextBox();
			this.label_code = new Label();
			this.groupBox2 = new GroupBox();
			this.button1 = new Button();
			this.label_tip = new Label();
			this.btn_exit = new Button();
			this.btn_ok = new Button();
			this.groupBox1.SuspendLayout();
			((ISupportInitialize)this.num_num1).BeginInit();
			((ISupportInitialize)this.num_size).BeginInit();
			((ISupportInitialize)this.num_weight).BeginInit();
			((ISupportInitialize)this.num_num).BeginInit();
			this.groupBox2.SuspendLayout();
			base.SuspendLayout();
			this.groupBox1.Controls.Add(this.text_BatchNo);
			this.groupBox1.Controls.Add(this.label_BatchNo);
			this.groupBox1.Controls.Add(this.num_num1);
			this.groupBox1.Controls.Add(this.label_num1);
			this.groupBox1.Controls.Add(this.text_GoodHuoHao);
			this.groupBox1.Controls.Add(this.label_GoodHuoHao);
			this.groupBox1.Controls.Add(this.text_GoodCode);
			this.groupBox1.Controls.Add(this.label_GoodCode);
			this.groupBox1.Controls.Add(this.text_GoodSizeDanWei);
			this.groupBox1.Controls.Add(this.label_GoodSizeDanWei);
			this.groupBox1.Controls.Add(this.text_GoodWeightDanWei);
			this.groupBox1.Controls.Add(this.label_GoodWeightDanWei);
			this.groupBox1.Controls.Add(this.num_size);
			this.groupBox1.Controls.Add(this.label_size);
			this.groupBox1.Controls.Add(this.num_weight);
			this.groupBox1.Controls.Add(this.label_weight);
			this.groupBox1.Controls.Add(this.text_GoodColor);
			this.groupBox1.Controls.Add(this.label_GoodColor);
			this.groupBox1.Controls.Add(this.text_GoodGuiGe);
			this.groupBox1.Controls.Add(this.label_GoodGuiGe);
			this.groupBox1.Controls.Add(this.text_memo);
			this.groupBox1.Controls.Add(this.label_memo);
			this.groupBox1.Controls.Add(this.num_num);
			this.groupBox1.Controls.Add(this.text_GoodDanWei);
			this.groupBox1.Controls.Add(this.label_num);
			this.groupBox1.Controls.Add(this.label_GoodDanWei);
			this.groupBox1.Controls.Add(this.text_GoodName);
			this.groupBox1.Controls.Add(this.label_GoodName);
			this.groupBox1.Controls.Add(this.text_GoodType);
			this.groupBox1.Controls.Add(this.label_GoodType);
			this.groupBox1.Controls.Add(this.text_date);
			this.groupBox1.Controls.Add(this.label_date);
			this.groupBox1.Controls.Add(this.text_code);
			this.groupBox1.Controls.Add(this.label_code);
			this.groupBox1.Location = new Point(12, 12);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(602, 214);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "商品信息";
			this.text_BatchNo.Location = new Point(444, 116);
			this.text_BatchNo.MaxLength = 64;
			this.text_BatchNo.Name = "text_BatchNo";
			this.text_BatchNo.Size = new Size(152, 21);
			this.text_BatchNo.TabIndex = 2;
			this.label_BatchNo.AutoSize = true;
			this.label_BatchNo.Location = new Point(381, 122);
			this.label_BatchNo.Name = "label_BatchNo";
			this.label_BatchNo.Size = new Size(65, 12);
			this.label_BatchNo.TabIndex = 51;
			this.label_BatchNo.Text = "批次编号:";
			this.num_num1.DecimalPlaces = 3;
			this.num_num1.Location = new Point(271, 117);
			this.num_num1.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
			this.num_num1.Name = "num_num1";
			this.num_num1.Size = new Size(107, 21);
			this.num_num1.TabIndex = 2;
			this.label_num1.AutoSize = true;
			this.label_num1.Location = new Point(209, 123);
			this.label_num1.Name = "label_num1";
			this.label_num1.Size = new Size(65, 12);
			this.label_num1.TabIndex = 49;
			this.label_num1.Text = "入库数量1:";
			this.text_GoodHuoHao.BackColor = Color.White;
			this.text_GoodHuoHao.Location = new Point(75, 51);
			this.text_GoodHuoHao.Name = "text_GoodHuoHao";
			this.text_GoodHuoHao.ReadOnly = true;
			this.text_GoodHuoHao.Size = new Size(132, 21);
			this.text_GoodHuoHao.TabIndex = 47;
			this.text_GoodHuoHao.TabStop = false;
			this.label_GoodHuoHao.AutoSize = true;
			this.label_GoodHuoHao.Location = new Point(13, 57);
			this.label_GoodHuoHao.Name = "label_GoodHuoHao";
			this.label_GoodHuoHao.Size = new Size(65, 12);
			this.label_GoodHuoHao.TabIndex = 46;
			this.label_GoodHuoHao.Text = "商品货号:";
			this.text_GoodCode.BackColor = Color.White;
			this.text_GoodCode.Location = new Point(444, 19);
			this.text_GoodCode.Name = "text_GoodCode";
			this.text_GoodCode.ReadOnly = true;
			this.text_GoodCode.Size = new Size(152, 21);
			this.text_GoodCode.TabIndex = 45;
			this.text_GoodCode.TabStop = false;
			this.label_GoodCode.AutoSize = true;
			this.label_GoodCode.Location = new Point(382, 25);
			this.label_GoodCode.Name = "label_GoodCode";
			this.label_GoodCode.Size = new Size(65, 12);
			this.label_GoodCode.TabIndex = 44;
			this.label_GoodCode.Text = "商品编码:";
			this.text_GoodSizeDanWei.BackColor = Color.White;
			this.text_GoodSizeDanWei.Location = new Point(530, 148);
			this.text_GoodSizeDanWei.Name = "text_GoodSizeDanWei";
			this.text_GoodSizeDanWei.ReadOnly = true;
			this.text_GoodSizeDanWei.Size = new Size(66, 21);
			this.text_GoodSizeDanWei.TabIndex = 43;
			this.text_GoodSizeDanWei.TabStop = false;
			this.label_GoodSizeDanWei.AutoSize = true;
			this.label_GoodSizeDanWei.Location = new Point(495, 154);
			this.label_GoodSizeDanWei.Name = "label_GoodSizeDanWei";
			this.label_GoodSizeDanWei.Size = new Size(41, 12);
			this.label_GoodSizeDanWei.TabIndex = 42;
			this.label_GoodSizeDanWei.Text = "单位:";
			this.text_GoodWeightDanWei.BackColor = Color.White;
			this.text_GoodWeightDanWei.Location = new Point(266, 150);
			this.text_GoodWeightDanWei.Name = "text_GoodWeightDanWei";
			this.text_GoodWeightDanWei.ReadOnly = true;
			this.text_GoodWeightDanWei.Size = new Size(59, 21);
			this.text_GoodWeightDanWei.TabIndex = 41;
			this.text_GoodWeightDanWei.TabStop = false;
			this.label_GoodWeightDanWei.AutoSize = true;
			this.label_GoodWeightDanWei.Location = new Point(225, 156);
			this.label_GoodWeightDanWei.Name = "label_GoodWeightDanWei";
			this.label_GoodWeightDanWei.Size = new Size(41, 12);
			this.label_GoodWeightDanWei.TabIndex = 40;
			this.label_GoodWeightDanWei.Text = "单位:";
			this.num_size.DecimalPlaces = 3;
			this.num_size.Location = new Point(393, 149);
			this.num_size.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
			this.num_size.Name = "num_size";
			this.num_size.Size = new Size(96, 21);
			this.num_size.TabIndex = 4;
			this.num_size.Enter += new EventHandler(this.num_size_Enter);
			this.label_size.AutoSize = true;
			this.label_size.Location = new Point(331, 155);
			this.label_size.Name = "label_size";
			this.label_size.Size = new Size(65, 12);
			this.label_size.TabIndex = 39;
			this.label_size.Text = "商品体积:";
			this.num_weight.DecimalPlaces = 3;
			this.num_weight.Location = new Point(75, 151);
			this.num_weight.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
			this.num_weight.Name = "num_weight";
			this.num_weight.Size = new Size(132, 21);
			this.num_weight.TabIndex = 3;
			this.num_weight.Enter += new EventHandler(this.num_weight_Enter);
			this.label_weight.AutoSize = true;
			this.label_weight.Location = new Point(13, 157);
			this.label_weight.Name = "label_weight";
			this.label_weight.Size = new Size(65, 12);
			this.label_weight.TabIndex = 38;
			this.label_weight.Text = "商品重量:";
			this.text_GoodColor.BackColor = Color.White;
			this.text_GoodColor.Location = new Point(444, 84);
			this.text_GoodColor.Name = "text_GoodColor";
			this.text_GoodColor.ReadOnly = true;
			this.text_GoodColor.Size = new Size(152, 21);
			this.text_GoodColor.TabIndex = 29;
			this.text_GoodColor.TabStop = false;
			this.label_GoodColor.AutoSize = true;
			this.label_GoodColor.Location = new Point(380, 90);
			this.label_GoodColor.Name = "label_GoodColor";
			this.label_GoodColor.Size = new Size(65, 12);
			this.label_GoodColor.TabIndex = 28;
			this.label_GoodColor.Text = "商品颜色:";
			this.text_GoodGuiGe.BackColor = Color.White;
			this.text_GoodGuiGe.Location = new Point(271, 84);
			this.text_GoodGuiGe.Name = "text_GoodGuiGe";
			this.text_GoodGuiGe.ReadOnly = true;
			this.text_GoodGuiGe.Size = new Size(107, 21);
			this.text_GoodGuiGe.TabIndex = 21;
			this.text_GoodGuiGe.TabStop = false;
			this.label_GoodGuiGe.AutoSize = true;
			this.label_GoodGuiGe.Location = new Point(209, 90);
			this.label_GoodGuiGe.Name = "label_GoodGuiGe";
			this.label_GoodGuiGe.Size = new Size(65, 12);
			this.label_GoodGuiGe.TabIndex = 20;
			this.label_GoodGuiGe.Text = "商品规格:";
			this.text_memo.Location = new Point(75, 182);
			this.text_memo.MaxLength = 128;
			this.text_memo.Name = "text_memo";
			this.text_memo.Size = new Size(521, 21);
			this.text_memo.TabIndex = 5;
			this.label_memo.AutoSize = true;
			this.label_memo.Location = new Point(12, 189);
			this.label_memo.Name = "label_memo";
			this.label_memo.Size = new Size(65, 12);
			this.label_memo.TabIndex = 19;
			this.label_memo.Text = "备注说明:";
			this.num_num.DecimalPlaces = 3;
			this.num_num.Location = new Point(75, 117);
			this.num_num.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
			this.num_num.Name = "num_num";
			this.num_num.Size = new Size(132, 21);
			this.num_num.TabIndex = 1;
			this.num_num.ValueChanged += new EventHandler(this.num_num_ValueChanged);
			this.num_num.Enter += new EventHandler(this.num_num_Enter);
			this.num_num.KeyUp += new KeyEventHandler(this.num_num_KeyUp);
			this.text_GoodDanWei.BackColor = Color.White;
			this.text_GoodDanWei.Location = new Point(445, 51);
			this.text_GoodDanWei.Name = "text_GoodDanWei";
			this.text_GoodDanWei.ReadOnly = true;
			this.text_GoodDanWei.Size = new Size(151, 21);
			this.text_GoodDanWei.TabIndex = 12;
			this.text_GoodDanWei.TabStop = false;
			this.label_num.AutoSize = true;
			this.label_num.Location = new Point(13, 123);
			this.label_num.Name = "label_num";
			this.label_num.Size = new Size(65, 12);
			this.label_num.TabIndex = 14;
			this.label_num.Text = "入库数量:";
			this.label_GoodDanWei.AutoSize = true;
			this.label_GoodDanWei.Location = new Point(381, 57);
			this.label_GoodDanWei.Name = "label_GoodDanWei";
			this.label_GoodDanWei.Size = new Size(65, 12);
			this.label_GoodDanWei.TabIndex = 11;
			this.label_GoodDanWei.Text = "商品单位:";
			this.text_GoodName.BackColor = Color.White;
			this.text_GoodName.Location = new Point(271, 51);
			this.text_GoodName.Name = "text_GoodName";
			this.text_GoodName.ReadOnly = true;
			this.text_GoodName.Size = new Size(107, 21);
			this.text_GoodName.TabIndex = 10;
			this.text_GoodName.TabStop = false;
			this.label_GoodName.AutoSize = true;
			this.label_GoodName.Location = new Point(210, 57);
			this.label_GoodName.Name = "label_GoodName";
			this.label_GoodName.Size = new Size(65, 12);
			this.label_GoodName.TabIndex = 10;
			this.label_GoodName.Text = "商品名称:";
			this.text_GoodType.BackColor = Color.White;
			this.text_GoodType.Location = new Point(75, 84);
			this.text_GoodType.Name = "text_GoodType";
			this.text_GoodType.ReadOnly = true;
			this.text_GoodType.Size = new Size(132, 21);
			this.text_GoodType.TabIndex = 11;
			this.text_GoodType.TabStop = false;
			this.label_GoodType.AutoSize = true;
			this.label_GoodType.Location = new Point(13, 90);
			this.label_GoodType.Name = "label_GoodType";
			this.label_GoodType.Size = new Size(65, 12);
			this.label_GoodType.TabIndex = 6;
			this.label_GoodType.Text = "商品类别:";
			this.text_date.BackColor = Color.White;
			this.text_date.Location = new Point(271, 19);
			this.text_date.Name = "text_date";
			this.text_date.ReadOnly = true;
			this.text_date.Size = new Size(107, 21);
			this.text_date.TabIndex = 8;
			this.text_date.TabStop = false;
			this.label_date.AutoSize = true;
			this.label_date.Location = new Point(210, 25);
			this.label_date.Name = "label_date";
			this.label_date.Size = new Size(65, 12);
			this.label_date.TabIndex = 2;
			this.label_date.Text = "入库日期:";
			this.text_code.BackColor = Color.White;
			this.text_code.Location = new Point(75, 19);
			this.text_code.Name = "text_code";
			this.text_code.ReadOnly = true;
			this.text_code.Size = new Size(132, 21);
			this.text_code.TabIndex = 7;
			this.text_code.TabStop = false;
			this.label_code.AutoSize = true;
			this.label_code.Location = new Point(12, 25);
			this.label_code.Name = "label_code";
			this.label_code.Size = new Size(65, 12);
			this.label_code.TabIndex = 0;
			this.label_code.Text = "入库单号:";
			this.groupBox2.Controls.Add(this.button1);
			this.groupBox2.Controls.Add(this.label_tip);
			this.groupBox2.Controls.Add(this.btn_exit);
			this.groupBox2.Controls.Add(this.btn_ok);
			this.groupBox2.Location = new Point(12, 228);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(602, 42);
			this.groupBox2.TabIndex = 1;
			this.groupBox2.TabStop = false;
			this.button1.BackColor = SystemColors.Control;
			this.button1.FlatAppearance.BorderSize = 0;
			this.button1.FlatStyle = FlatStyle.Flat;
			this.button1.Location = new Point(369, 13);
			this.button1.Name = "button1";
			this.button1.Size = new Size(75, 23);
			this.button1.TabIndex = 12;
			this.button1.Text = "查看图片";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += new EventHandler(this.button1_Click);
			this.label_tip.AutoSize = true;
			this.label_tip.ForeColor = Color.Red;
			this.label_tip.Location = new Point(7, 18);
			this.label_tip.Name = "label_tip";
			this.label_tip.Size = new Size(0, 12);
			this.label_tip.TabIndex = 6;
			this.btn_exit.BackColor = SystemColors.Control;
			this.btn_exit.FlatAppearance.BorderSize = 0;
			this.btn_exit.FlatStyle = FlatStyle.Flat;
			this.btn_exit.Image = Resources.close;
			this.btn_exit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_exit.Location = new Point(526, 13);
			this.btn_exit.Name = "btn_exit";
			this.btn_exit.Size = new Size(70, 23);
			this.btn_exit.TabIndex = 7;
			this.btn_exit.Text = "退出";
			this.btn_exit.TextAlign = ContentAlignment.MiddleRight;
			this.btn_exit.UseVisualStyleBackColor = false;
			this.btn_exit.Click += new EventHandler(this.btn_exit_Click);
			this.btn_ok.BackColor = SystemColors.Control;
			this.btn_ok.FlatAppearance.BorderSize = 0;
			this.btn_ok.FlatStyle = FlatStyle.Flat;
			this.btn_ok.Image = Resources.ok;
			this.btn_ok.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_ok.Location = new Point(450, 13);
			this.btn_ok.Name = "btn_ok";
			this.btn_ok.Size = new Size(70, 23);
			this.btn_ok.TabIndex = 6;
			this.btn_ok.Text = "确定";
			this.btn_ok.TextAlign = ContentAlignment.MiddleRight;
			this.btn_ok.UseVisualStyleBackColor = false;
			this.btn_ok.Click += new EventHandler(this.btn_ok_Click);
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(626, 277);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "frmPreRukuAddNum";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "入库商品维护";
			base.Load += new EventHandler(this.frmPreRukuAddNum_Load);
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((ISupportInitialize)this.num_num1).EndInit();
			((ISupportInitialize)this.num_size).EndInit();
			((ISupportInitialize)this.num_weight).EndInit();
			((ISupportInitialize)this.num_num).EndInit();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			base.ResumeLayout(false);
		}

		/// <summary>
		/// Restricts deserialization to two image types. The type is matched by full name only, and
		/// the assembly name is ignored. Any other type name throws a SerializationException, which
		/// button1_Click catches and displays.
		/// </summary>
		private sealed class ImageOnlyBinder : SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if (typeName == typeof(Bitmap).FullName)
				{
					return typeof(Bitmap);
				}
				if (typeName == typeof(Metafile).FullName)
				{
					return typeof(Metafile);
				}
				throw new SerializationException("不支持的图片数据类型: " + typeName);
			}
		}

		private TConfigFile ThisConfigFile;

		private TPreRuku ThisTPreRuku;

		private TPreRukuGood ThisTPreRukuGood;

		private string OldNumStr;

		/// <summary>
		/// Chooses between Add and Update on save, and decides whether Load fills in the stored
		/// quantities.
		/// </summary>
		private bool isNewAdd;

		private TUser UserInfo;

		private TProject ProjectInfo;

		private bool isCanShowPrice;

		private IContainer components;

		private GroupBox groupBox1;

		private Label label_GoodDanWei;

		private DLenTextBox text_GoodName;

		private Label label_GoodName;

		private DLenTextBox text_GoodDanWei;

		private DLenTextBox text_GoodType;

		private Label label_GoodType;

		private DLenTextBox text_date;

		private Label label_date;

		private DLenTextBox text_code;

		private Label label_code;

		private Label label_num;

		private GroupBox groupBox2;

		private Button btn_exit;

		private Button btn_ok;

		private NumericUpDown num_num;

		private DLenTextBox text_memo;

		private Label label_memo;

		private Label label_tip;

		private DLenTextBox text_GoodGuiGe;

		private Label label_GoodGuiGe;

		private DLenTextBox text_GoodColor;

		private Label label_GoodColor;

		private DLenTextBox text_GoodSizeDanWei;

		private Label label_GoodSizeDanWei;

		private DLenTextBox text_GoodWeightDanWei;

		private Label label_GoodWeightDanWei;

		private NumericUpDown num_size;

		private Label label_size;

		private NumericUpDown num_weight;

		private Label label_weight;

		private DLenTextBox text_GoodHuoHao;

		private Label label_GoodHuoHao;

		private DLenTextBox text_GoodCode;

		private Label label_GoodCode;

		private NumericUpDown num_num1;

		private Label label_num1;

		private Button button1;

		private DLenTextBox text_BatchNo;

		private Label label_BatchNo;
	}
}
