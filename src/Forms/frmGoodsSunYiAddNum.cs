/*
 * A dialog for recording a stock increase or decrease for one goods item. The caller supplies the
 * user, the project and the record (through setInfo) before showing it. On load, read-only fields
 * are filled from that record; when editing, the direction and size of the quantity are restored
 * from the record's signed GoodNum. Saving validates the amount, builds a fresh record with a
 * signed quantity and zero price and total, then adds or updates it. The picture button decodes a
 * stored base64 image and shows it in a viewer.
 */
using com.PelraVo;
using com.PelraVo.Common;
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Models;
using JXC.Properties;

namespace JXC.Forms
{
	public class frmGoodsSunYiAddNum : Form
	{
		private TConfigFile tp_conf_file;

		private TUser tu_user;

		private TProject tpro_project;

		/// <summary>
		/// Record handed in by setInfo; it feeds every display field and supplies Code and BaseNo
		/// on save, so it must be set before the form loads.
		/// </summary>
		private TBaseSunYi sysm;

		/// <summary>
		/// Chooses Add versus Update on save, and whether Load restores the previous direction and
		/// quantity.
		/// </summary>
		private bool isNEW;

		private string BaseType;

		private ArrayList arraylist;

		private IContainer components;

		private GroupBox groupBox1;

		private DLenTextBox T7_GoodsGuiGe_;

		private Label label8;

		private DLenTextBox T9_GoodsUnit_;

		private DLenTextBox T10_StorageNum_;

		private Label T16_StorageNum;

		private Label label10;

		private DLenTextBox T8_Type_;

		private Label label11;

		private DLenTextBox T4_GoodsName;

		private Label label7;

		private DLenTextBox T01_GoodsId;

		private Label label1;

		private GroupBox Write;

		private Button bt_cancel;

		private Label T1_Num;

		private Button bt_save;

		private NumericUpDown T12_Amount;

		private Label label6;

		private GroupBox groupBox2;

		private NumericUpDown T13_Price;

		private Label T13_Amount;

		private NumericUpDown T14_Money;

		private Label T3_Money;

		private RadioButton rio_add;

		private RadioButton rio_sub;

		private DLenTextBox Txt_goodnumdate;

		private DLenTextBox T_Color;

		private Label label3;

		private DLenTextBox T_HuoHao;

		private Label label2;

		private Button btnTuPian;

		/// <summary>
		/// The defaults keep the user and project non-null even if their setters are never called.
		/// </summary>
		public frmGoodsSunYiAddNum()
		{
			tp_conf_file = TConfigFile.Instance;
			tu_user = new TUser();
			tpro_project = new TProject();
			BaseType = "";
			arraylist = new ArrayList();
			InitializeComponent();
		}

		public void SetUserInfo(TUser user)
		{
			tu_user = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			tpro_project = _tp;
		}

		public void setInfo(TBaseSunYi tb, string BaseName, bool _isNEW)
		{
			sysm = tb;
			isNEW = _isNEW;
			BaseType = BaseName;
		}

		private void frmInfo_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, tp_conf_file);
				base.Text = TConst.ProgramName + "";
				// Ranges are set before any Value is assigned, because NumericUpDown throws when a
				// value falls outside them; for example, a negative sysm.Price lands in the catch
				// below.
				T12_Amount.Maximum = 1000000000m;
				T12_Amount.Minimum = decimal.Zero;
				T13_Price.Maximum = 1000000000m;
				T13_Price.Minimum = decimal.Zero;
				T14_Money.Maximum = 1000000000m;
				T14_Money.Minimum = decimal.Zero;
				// Enter triggers save and Esc closes the dialog.
				AcceptButton = bt_save;
				CancelButton = bt_cancel;
				T01_GoodsId.Text = sysm.GoodCode;
				T4_GoodsName.Text = sysm.GoodName;
				T9_GoodsUnit_.Text = sysm.GoodDanWei;
				T7_GoodsGuiGe_.Text = sysm.GoodGuiGe;
				T8_Type_.Text = sysm.GoodType;
				T10_StorageNum_.Text = sysm.GoodStorageNum;
				T13_Price.Value = sysm.Price;
				T14_Money.Value = decimal.Zero;
				Txt_goodnumdate.Text = sysm.dDate;
				T_Color.Text = sysm.GoodColor;
				T_HuoHao.Text = sysm.GoodHuoHao;
				// GoodNum is stored signed, so -5 checks rio_sub and shows 5, while zero counts as
				// an increase.
				if (!isNEW)
				{
					decimal goodNum = sysm.GoodNum;
					if (goodNum >= decimal.Zero)
					{
						rio_add.Checked = true;
						rio_sub.Checked = false;
					}
					else
					{
						rio_sub.Checked = true;
						rio_add.Checked = false;
					}
					T12_Amount.Value = Math.Abs(goodNum);
					T13_Price.Value = sysm.Price;
					// Setting amount and price above fires the ValueChanged handlers, which
					// overwrite T14_Money; this line must come after them so the stored total is
					// what shows.
					T14_Money.Value = Math.Abs(sysm.ZongJinE);
				}
			}
			catch (Exception e2)
			{
				TMsgBox.showError(e2.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = e2.Message
				}.ErrorLog();
			}
		}

		private void bt_cancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		private void bt_save_Click(object sender, EventArgs e)
		{
			try
			{
				// Stock is parsed from its display text, and text that is not numeric throws into
				// the catch below.
				decimal d = decimal.Parse(T10_StorageNum_.Text);
				if (T12_Amount.Value == decimal.Zero)
				{
					TMsgBox.showMsg("");
					return;
				}
				// A decrease may not exceed stock: with stock 10, subtracting 12 is rejected,
				// while adding 12 is allowed.
				if (rio_sub.Checked && T12_Amount.Value > d)
				{
					TMsgBox.showMsg("");
					return;
				}
				decimal num = T12_Amount.Value;
				TBaseSunYi tBaseSunYi = new TBaseSunYi();
				tBaseSunYi.IsSun = "";
				if (rio_sub.Checked)
				{
					// The direction is folded into the sign, so subtracting 3 saves GoodNum as -3.
					num = decimal.Zero - num;
					tBaseSunYi.IsSun = "";
				}
				tBaseSunYi.Code = sysm.Code;
				tBaseSunYi.dDate = Txt_goodnumdate.Text;
				tBaseSunYi.BaseNo = sysm.BaseNo;
				tBaseSunYi.GoodCode = T01_GoodsId.Text;
				tBaseSunYi.GoodNum = num;
				// Price and total are saved as zero whatever the hidden fields hold.
				tBaseSunYi.ZongJinE = decimal.Zero;
				tBaseSunYi.Price = decimal.Zero;
				tBaseSunYi.IsOk = TConst.GoodIsNotOk;
				tBaseSunYi.ProjectCode = tpro_project.ProjectCode;
				tBaseSunYi.UpdateDate = TDate.getNowDateTime();
				tBaseSunYi.UpdateUser = tu_user.username;
				if (isNEW)
				{
					tBaseSunYi.Add();
				}
				else
				{
					tBaseSunYi.Update();
				}
				Close();
				base.DialogResult = DialogResult.OK;
			}
			catch (Exception e2)
			{
				TMsgBox.showError(e2.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = e2.Message
				}.ErrorLog();
			}
		}

		private void T12_Amount_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(T12_Amount);
		}

		private void T15_Amount_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// The total is price times amount; for example, 2.5 × 4 gives 10. A product above
				// the 1,000,000,000 maximum throws and is reported here.
				T14_Money.Value = T13_Price.Value * T12_Amount.Value;
			}
			catch (Exception e2)
			{
				TMsgBox.showError("" + e2.Message);
			}
		}

		private void T16_Price_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(T13_Price);
		}

		/// <summary>
		/// This mirrors the amount handler, so a change to either input recomputes the total.
		/// </summary>
		private void T16_Price_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				T14_Money.Value = T13_Price.Value * T12_Amount.Value;
			}
			catch (Exception e2)
			{
				TMsgBox.showError("" + e2.Message);
			}
		}

		private void btnTuPian_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				string pic = TGoodPic.getPic(sysm.GoodCode);
				// An empty string means the item has no picture, and nothing is shown.
				if (pic != "")
				{
					MemoryStream serializationStream = new MemoryStream(Convert.FromBase64String(pic));
					BinaryFormatter binaryFormatter = new BinaryFormatter();
					// The binder limits what Deserialize may construct to Image types.
					binaryFormatter.Binder = new ImageTypeBinder();
					Image pic2 = (Image)binaryFormatter.Deserialize(serializationStream);
					frmGoodDPicView frmGoodDPicView = new frmGoodDPicView();
					frmGoodDPicView.ShowInTaskbar = false;
					frmGoodDPicView.SetPic(pic2);
					frmGoodDPicView.SetProjectInfo(tpro_project);
					// The loading screen is closed before the modal viewer opens so it does not
					// stay up behind it; the finally block closes it again on every path,
					// including when there is no picture.
					TLoadingHelper.CloseForm();
					frmGoodDPicView.ShowDialog();
				}
			}
			catch (Exception e2)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(e2.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = base.Text,
					Message = e2.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		private sealed class ImageTypeBinder : SerializationBinder
		{
			/// <summary>
			/// Resolves the assembly-qualified name and throws SerializationException for any type
			/// that cannot be found or is not an Image or a subclass of it, which aborts the whole
			/// deserialization.
			/// </summary>
			public override Type BindToType(string assemblyName, string typeName)
			{
				Type type = Type.GetType(typeName + ", " + assemblyName);
				if (type == null || !typeof(Image).IsAssignableFrom(type))
				{
					throw new SerializationException(typeName);
				}
				return type;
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
		/// rio_sub starts checked, so new entries default to a decrease; the price, total and their
		/// labels are hidden, yet the handlers still keep the total updated.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(frmGoodsSunYiAddNum));
			groupBox1 = new GroupBox();
			T_Color = new JXC.Controls.DLenTextBox();
			label3 = new Label();
			T_HuoHao = new JXC.Controls.DLenTextBox();
			label2 = new Label();
			T7_GoodsGuiGe_ = new JXC.Controls.DLenTextBox();
			label8 = new Label();
			T9_GoodsUnit_ = new JXC.Controls.DLenTextBox();
			T10_StorageNum_ = new JXC.Controls.DLenTextBox();
			T16_StorageNum = new Label();
			label10 = new Label();
			T8_Type_ = new JXC.Controls.DLenTextBox();
			label11 = new Label();
			T4_GoodsName = new JXC.Controls.DLenTextBox();
			label7 = new Label();
			T01_GoodsId = new JXC.Controls.DLenTextBox();
			label1 = new Label();
			Write = new GroupBox();
			Txt_goodnumdate = new JXC.Controls.DLenTextBox();
			rio_add = new RadioButton();
			T12_Amount = new NumericUpDown();
			rio_sub = new RadioButton();
			label6 = new Label();
			T1_Num = new Label();
			bt_save = new Button();
			bt_cancel = new Button();
			groupBox2 = new GroupBox();
			btnTuPian = new Button();
			T14_Money = new NumericUpDown();
			T3_Money = new Label();
			T13_Price = new NumericUpDown();
			T13_Amount = new Label();
			groupBox1.SuspendLayout();
			Write.SuspendLayout();
			((ISupportInitialize)T12_Amount).BeginInit();
			groupBox2.SuspendLayout();
			((ISupportInitialize)T14_Money).BeginInit();
			((ISupportInitialize)T13_Price).BeginInit();
			SuspendLayout();
			groupBox1.BackColor = Color.White;
			groupBox1.Controls.Add(T_Color);
			groupBox1.Controls.Add(label3);
			groupBox1.Controls.Add(T_HuoHao);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(T7_GoodsGuiGe_);
			groupBox1.Controls.Add(label8);
			groupBox1.Controls.Add(T9_GoodsUnit_);
			groupBox1.Controls.Add(T10_StorageNum_);
			groupBox1.Controls.Add(T16_StorageNum);
			groupBox1.Controls.Add(label10);
			groupBox1.Controls.Add(T8_Type_);
			groupBox1.Controls.Add(label11);
			groupBox1.Controls.Add(T4_GoodsName);
			groupBox1.Controls.Add(label7);
			groupBox1.Controls.Add(T01_GoodsId);
			groupBox1.Controls.Add(label1);
			groupBox1.Location = new Point(12, 12);
			groupBox1.Name = "";
			groupBox1.Size = new Size(615, 118);
			groupBox1.TabIndex = 58;
			groupBox1.TabStop = false;
			groupBox1.Text = "";
			T_Color.BackColor = Color.White;
			T_Color.Location = new Point(486, 53);
			T_Color.Name = "";
			T_Color.ReadOnly = true;
			T_Color.Size = new Size(123, 21);
			T_Color.TabIndex = 21;
			T_Color.TabStop = false;
			label3.AutoSize = true;
			label3.Location = new Point(424, 59);
			label3.Name = "";
			label3.Size = new Size(65, 12);
			label3.TabIndex = 20;
			label3.Text = "";
			T_HuoHao.BackColor = Color.White;
			T_HuoHao.Location = new Point(291, 20);
			T_HuoHao.Name = "";
			T_HuoHao.ReadOnly = true;
			T_HuoHao.Size = new Size(127, 21);
			T_HuoHao.TabIndex = 19;
			T_HuoHao.TabStop = false;
			label2.AutoSize = true;
			label2.Location = new Point(229, 26);
			label2.Name = "";
			label2.Size = new Size(65, 12);
			label2.TabIndex = 18;
			label2.Text = "";
			T7_GoodsGuiGe_.BackColor = Color.White;
			T7_GoodsGuiGe_.Location = new Point(291, 53);
			T7_GoodsGuiGe_.Name = "";
			T7_GoodsGuiGe_.ReadOnly = true;
			T7_GoodsGuiGe_.Size = new Size(127, 21);
			T7_GoodsGuiGe_.TabIndex = 15;
			T7_GoodsGuiGe_.TabStop = false;
			label8.AutoSize = true;
			label8.Location = new Point(229, 59);
			label8.Name = "";
			label8.Size = new Size(65, 12);
			label8.TabIndex = 14;
			label8.Text = "";
			T9_GoodsUnit_.BackColor = Color.White;
			T9_GoodsUnit_.Location = new Point(76, 87);
			T9_GoodsUnit_.Name = "";
			T9_GoodsUnit_.ReadOnly = true;
			T9_GoodsUnit_.Size = new Size(144, 21);
			T9_GoodsUnit_.TabIndex = 7;
			T9_GoodsUnit_.TabStop = false;
			T10_StorageNum_.BackColor = Color.White;
			T10_StorageNum_.Location = new Point(291, 87);
			T10_StorageNum_.Name = "";
			T10_StorageNum_.ReadOnly = true;
			T10_StorageNum_.Size = new Size(127, 21);
			T10_StorageNum_.TabIndex = 9;
			T10_StorageNum_.TabStop = false;
			T16_StorageNum.AutoSize = true;
			T16_StorageNum.Location = new Point(226, 92);
			T16_StorageNum.Name = "";
			T16_StorageNum.Size = new Size(65, 12);
			T16_StorageNum.TabIndex = 8;
			T16_StorageNum.Text = "";
			label10.AutoSize = true;
			label10.Location = new Point(15, 93);
			label10.Name = "";
			label10.Size = new Size(65, 12);
			label10.TabIndex = 6;
			label10.Text = "";
			T8_Type_.BackColor = Color.White;
			T8_Type_.Location = new Point(76, 53);
			T8_Type_.Name = "";
			T8_Type_.ReadOnly = true;
			T8_Type_.Size = new Size(144, 21);
			T8_Type_.TabIndex = 5;
			T8_Type_.TabStop = false;
			label11.AutoSize = true;
			label11.Location = new Point(14, 59);
			label11.Name = "";
			label11.Size = new Size(65, 12);
			label11.TabIndex = 4;
			label11.Text = "";
			T4_GoodsName.BackColor = Color.White;
			T4_GoodsName.Location = new Point(486, 20);
			T4_GoodsName.Name = "";
			T4_GoodsName.ReadOnly = true;
			T4_GoodsName.Size = new Size(123, 21);
			T4_GoodsName.TabIndex = 3;
			T4_GoodsName.TabStop = false;
			label7.AutoSize = true;
			label7.Location = new Point(424, 26);
			label7.Name = "";
			label7.Size = new Size(65, 12);
			label7.TabIndex = 2;
			label7.Text = "";
			T01_GoodsId.BackColor = Color.White;
			T01_GoodsId.Location = new Point(76, 20);
			T01_GoodsId.Name = "";
			T01_GoodsId.ReadOnly = true;
			T01_GoodsId.Size = new Size(144, 21);
			T01_GoodsId.TabIndex = 1;
			T01_GoodsId.TabStop = false;
			label1.AutoSize = true;
			label1.Location = new Point(17, 26);
			label1.Name = "";
			label1.Size = new Size(65, 12);
			label1.TabIndex = 0;
			label1.Text = "";
			Write.Controls.Add(Txt_goodnumdate);
			Write.Controls.Add(rio_add);
			Write.Controls.Add(T12_Amount);
			Write.Controls.Add(rio_sub);
			Write.Controls.Add(label6);
			Write.Controls.Add(T1_Num);
			Write.Location = new Point(12, 136);
			Write.Name = "";
			Write.Size = new Size(617, 48);
			Write.TabIndex = 61;
			Write.TabStop = false;
			Txt_goodnumdate.BackColor = Color.White;
			Txt_goodnumdate.Location = new Point(76, 18);
			Txt_goodnumdate.Name = "";
			Txt_goodnumdate.Size = new Size(144, 21);
			Txt_goodnumdate.TabIndex = 10;
			Txt_goodnumdate.TabStop = false;
			rio_add.AutoSize = true;
			rio_add.Location = new Point(520, 23);
			rio_add.Name = "";
			rio_add.Size = new Size(71, 16);
			rio_add.TabIndex = 3;
			rio_add.Text = "";
			rio_add.UseVisualStyleBackColor = true;
			T12_Amount.DecimalPlaces = 3;
			T12_Amount.Location = new Point(288, 19);
			T12_Amount.Name = "";
			T12_Amount.Size = new Size(118, 21);
			T12_Amount.TabIndex = 1;
			T12_Amount.ValueChanged += T15_Amount_ValueChanged;
			T12_Amount.Enter += T12_Amount_Enter;
			rio_sub.AutoSize = true;
			rio_sub.Checked = true;
			rio_sub.Location = new Point(443, 23);
			rio_sub.Name = "";
			rio_sub.Size = new Size(71, 16);
			rio_sub.TabIndex = 2;
			rio_sub.TabStop = true;
			rio_sub.Text = "";
			rio_sub.UseVisualStyleBackColor = true;
			label6.AutoSize = true;
			label6.Location = new Point(226, 25);
			label6.Name = "";
			label6.Size = new Size(65, 12);
			label6.TabIndex = 6;
			label6.Text = "";
			T1_Num.AutoSize = true;
			T1_Num.Location = new Point(16, 23);
			T1_Num.Name = "";
			T1_Num.Size = new Size(65, 12);
			T1_Num.TabIndex = 0;
			T1_Num.Text = "";
			bt_save.BackColor = SystemColors.Control;
			bt_save.FlatAppearance.BorderSize = 0;
			bt_save.FlatStyle = FlatStyle.Flat;
			bt_save.Image = Resources.ConfirmImage;
			bt_save.ImageAlign = ContentAlignment.MiddleLeft;
			bt_save.Location = new Point(458, 15);
			bt_save.Name = "";
			bt_save.Size = new Size(70, 23);
			bt_save.TabIndex = 5;
			bt_save.Text = "";
			bt_save.TextAlign = ContentAlignment.MiddleRight;
			bt_save.UseVisualStyleBackColor = false;
			bt_save.Click += bt_save_Click;
			bt_cancel.BackColor = SystemColors.Control;
			bt_cancel.FlatAppearance.BorderSize = 0;
			bt_cancel.FlatStyle = FlatStyle.Flat;
			bt_cancel.Image = Resources.CancelIcon;
			bt_cancel.ImageAlign = ContentAlignment.MiddleLeft;
			bt_cancel.Location = new Point(534, 15);
			bt_cancel.Name = "";
			bt_cancel.Size = new Size(70, 23);
			bt_cancel.TabIndex = 6;
			bt_cancel.Text = "";
			bt_cancel.TextAlign = ContentAlignment.MiddleRight;
			bt_cancel.UseVisualStyleBackColor = false;
			groupBox2.Controls.Add(btnTuPian);
			groupBox2.Controls.Add(T14_Money);
			groupBox2.Controls.Add(T3_Money);
			groupBox2.Controls.Add(T13_Price);
			groupBox2.Controls.Add(T13_Amount);
			groupBox2.Controls.Add(bt_save);
			groupBox2.Controls.Add(bt_cancel);
			groupBox2.Location = new Point(12, 185);
			groupBox2.Name = "";
			groupBox2.Size = new Size(615, 48);
			groupBox2.TabIndex = 62;
			groupBox2.TabStop = false;
			btnTuPian.BackColor = SystemColors.Control;
			btnTuPian.FlatAppearance.BorderSize = 0;
			btnTuPian.FlatStyle = FlatStyle.Flat;
			btnTuPian.Location = new Point(377, 15);
			btnTuPian.Name = "";
			btnTuPian.Size = new Size(75, 23);
			btnTuPian.TabIndex = 14;
			btnTuPian.Text = "";
			btnTuPian.UseVisualStyleBackColor = false;
			btnTuPian.Click += btnTuPian_Click;
			T14_Money.DecimalPlaces = 3;
			T14_Money.Increment = new decimal(new int[4]);
			T14_Money.Location = new Point(216, 15);
			T14_Money.Name = "";
			T14_Money.ReadOnly = true;
			T14_Money.Size = new Size(121, 21);
			T14_Money.TabIndex = 11;
			T14_Money.TabStop = false;
			T14_Money.Visible = false;
			T3_Money.AutoSize = true;
			T3_Money.Location = new Point(166, 21);
			T3_Money.Name = "";
			T3_Money.Size = new Size(53, 12);
			T3_Money.TabIndex = 13;
			T3_Money.Text = "";
			T3_Money.Visible = false;
			T13_Price.DecimalPlaces = 3;
			T13_Price.Location = new Point(76, 15);
			T13_Price.Name = "";
			T13_Price.Size = new Size(134, 21);
			T13_Price.TabIndex = 4;
			T13_Price.Visible = false;
			T13_Price.ValueChanged += T16_Price_ValueChanged;
			T13_Price.Enter += T16_Price_Enter;
			T13_Amount.AutoSize = true;
			T13_Amount.Location = new Point(15, 21);
			T13_Amount.Name = "";
			T13_Amount.Size = new Size(65, 12);
			T13_Amount.TabIndex = 11;
			T13_Amount.Text = "";
			T13_Amount.Visible = false;
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			base.ClientSize = new Size(639, 235);
			base.Controls.Add(groupBox2);
			base.Controls.Add(Write);
			base.Controls.Add(groupBox1);
			base.FormBorderStyle = FormBorderStyle.FixedSingle;
			base.Icon = (Icon)componentResourceManager.GetObject("");
			base.MaximizeBox = false;
			base.MinimizeBox = false;
			base.Name = "";
			base.StartPosition = FormStartPosition.CenterScreen;
			Text = "";
			base.Load += frmInfo_Load;
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			Write.ResumeLayout(false);
			Write.PerformLayout();
			((ISupportInitialize)T12_Amount).EndInit();
			groupBox2.ResumeLayout(false);
			groupBox2.PerformLayout();
			((ISupportInitialize)T14_Money).EndInit();
			((ISupportInitialize)T13_Price).EndInit();
			ResumeLayout(false);
		}
	}
}
