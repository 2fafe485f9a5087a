/*
 * Dialog for setting the quantities, weight, size, batch number and memo of one goods line on a
 * planned inbound receipt. Before showing the form, the caller passes the receipt header and the
 * line through SetInfo, and optionally the user and the project. The Load handler reads those
 * objects to fill the read-only goods fields. Save checks the counts, writes the inputs and some
 * fixed flags back onto the same line object, then adds or updates it and closes with
 * DialogResult.OK. A separate button fetches the goods picture as base64, deserializes it into a
 * Bitmap and shows it in a viewer dialog.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;

namespace JXC.Forms {
	public class frmPreSRukuAddNum : Form {

		TConfigFile configFile;
		/// <summary>
		/// Receipt header; its code and date are shown on the form and copied onto the line when
		/// saving.
		/// </summary>
		TPreRuku tRuku;
		/// <summary>
		/// The line being edited. Save changes this object in place, so the caller sees the new
		/// values through its own reference.
		/// </summary>
		TPreRukuGood rukuGood;
		string oldNum;
		bool isNew;
		bool isEditModel;
		TUser user;
		TProject tProject;

		private IContainer components;
		private GroupBox grpInfo;
		private Label lblDanWei;
		private DLenTextBox txtGoodName;
		private Label lblGoodName;
		private DLenTextBox txtDanWei;
		private DLenTextBox txtGoodType;
		private Label lblGoodType;
		private DLenTextBox txtRukuDate;
		private Label lblRukuDate;
		private DLenTextBox txtRukuCode;
		private Label lblRukuCode;
		private Label lblNumSrc;
		private GroupBox grpButtons;
		private Button btnCancel;
		private Button btnSave;
		private NumericUpDown numGoodNumSrc;
		private DLenTextBox txtMemo;
		private Label lblMemo;
		private Label lblTip;
		private DLenTextBox txtGuiGe;
		private Label lblGuiGe;
		private DLenTextBox txtColor;
		private Label lblColor;
		private DLenTextBox txtSizeDanWei;
		private Label lblSizeDanWei;
		private DLenTextBox txtWeightDanWei;
		private Label lblWeightDanWei;
		private NumericUpDown numGoodSize;
		private Label lblGoodSize;
		private NumericUpDown numGoodWeight;
		private Label lblGoodWeight;
		private DLenTextBox txtHuoHao;
		private Label lblHuoHao;
		private DLenTextBox txtGoodCode;
		private Label lblGoodCode;
		private NumericUpDown numGoodNum;
		private Label lblGoodNum;
		private Button btnViewPic;
		private DLenTextBox txtBatchNo;
		private Label lblBatchNo;

		public frmPreSRukuAddNum() {
			this.InitializeComponent();
			configFile = TConfigFile.Instance;
			// Defaults, so the user name and project code read by Save are never taken from a null
			// object when SetUserInfo or SetProjectInfo is not called.
			user = new TUser();
			tProject = new TProject();
		}

		public void SetUserInfo( TUser user ) {
			this.user = user;
		}

		public void SetProjectInfo( TProject _tp ) {
			this.tProject = _tp;
		}

		/// <summary>
		/// Must run before the form loads, because Load reads tRuku and rukuGood without null
		/// checks; _tg must be non-null here too, since its count is read at once.
		/// </summary>
		public void SetInfo( TPreRuku _tr, TPreRukuGood _tg, bool _isNew, bool _isEditModel ) {
			this.tRuku = _tr;
			this.rukuGood = _tg;
			this.oldNum = rukuGood.rgGoodNum.ToString();
			this.isNew = _isNew;
			// Stores the negation of the argument.
			this.isEditModel = !_isEditModel;
		}

		private void frmRukuAddNum_Load( object sender, EventArgs e ) {
			try {
				TFormUtil.SetFormSetting(this, configFile);

				this.Text = TConst.ProgramName + "预计入库添加";
				base.AcceptButton = btnSave;
				base.CancelButton = btnCancel;

				numGoodNumSrc.Focus();
				// The range is widened before any Value is set, because NumericUpDown throws when
				// Value is outside Minimum..Maximum; a stored count above the designer maximum of
				// 5,000,000 would otherwise fail to load.
				numGoodNumSrc.Maximum = 10000000000;
				numGoodNumSrc.Minimum = 0;

				numGoodNum.Maximum = 10000000000;
				numGoodNum.Minimum = 0;

				numGoodWeight.Minimum = 0;
				numGoodWeight.Maximum = 10000000000;
				numGoodWeight.Value = 0;

				numGoodSize.Minimum = 0;
				numGoodSize.Maximum = 10000000000;
				numGoodSize.Value = 0;

				txtRukuCode.Text = tRuku.rCode;
				txtRukuDate.Text = tRuku.rDate;

				txtGoodCode.Text = rukuGood.rgGoodCode;
				txtHuoHao.Text = rukuGood.GoodHuoHao;

				txtDanWei.Text = rukuGood.GoodDanWei;
				txtGoodName.Text = rukuGood.GoodName;
				txtGoodType.Text = rukuGood.GoodType;
				txtColor.Text = rukuGood.GoodColor;
				txtGuiGe.Text = rukuGood.GoodGuiGe;

				txtSizeDanWei.Text = rukuGood.GoodSizeDanWei;
				txtWeightDanWei.Text = rukuGood.GoodWeightDanWei;
				if( isNew == false ) {
					txtMemo.Text = rukuGood.rgGoodMemo;
					decimal _ruklNum = rukuGood.rgGoodNum;
					// Setting the original count raises ValueChanged, which copies it into
					// numGoodNum. That is why the stored received count is assigned on the next
					// line, after it, so it is not overwritten.
					numGoodNumSrc.Value = rukuGood.rgGoodNumSrc;
					numGoodNum.Value = _ruklNum;
					numGoodWeight.Value = rukuGood.rgGoodWeight;
					numGoodSize.Value = rukuGood.rgGoodSize;
					txtBatchNo.Text = rukuGood.BatchNo;
				} else {
					// For a new line the received count cannot be edited and follows the original
					// count through numGoodNumSrc_ValueChanged.
					this.numGoodNum.Enabled = false;
					numGoodNumSrc.Value = 0;
					numGoodNum.Value = 0;
					numGoodWeight.Value = rukuGood.rgGoodWeight;
					numGoodSize.Value = rukuGood.rgGoodSize;
					txtBatchNo.Text = "";
				}


				numGoodNumSrc.Focus();
				UpDownBase _tb;
				_tb = this.numGoodNumSrc;
				// Selects the whole text so the first keystroke replaces the value instead of
				// adding to it.
				numGoodNumSrc.Select(0, _tb.Text.Length);
			} catch( Exception ex ) {
				TMsgBox.showError(ex.Message);
				TLog _log = new TLog(TConst.LogFileName);
				_log.PageName = this.Text;
				_log.Message = ex.Message;
				_log.ErrorLog();
				return;
			}
		}

		/// <summary>
		/// Every change to the original count resets the received count to the same value, e.g.
		/// typing 80 makes both 80.
		/// </summary>
		private void numGoodNumSrc_ValueChanged( object sender, EventArgs e ) {
			this.numGoodNum.Value = numGoodNumSrc.Value;
		}

		private void IageManage_InputChange( object sender, EventArgs e ) {

		}

		private void frmIageAccountApplyMod_KeyUp( object sender, KeyEventArgs e ) {

		}

		private void numGoodNumSrc_KeyUp( object sender, KeyEventArgs e ) {

		}

		private void btnCancel_Click( object sender, EventArgs e ) {
			this.Close();
		}

		private void btnSave_Click( object sender, EventArgs e ) {
			try {

				if( numGoodNumSrc.Value <= 0 ) {
					TMsgBox.showMsg("原始数量不能小于等于0");
					numGoodNumSrc.Focus();
					return;
				}

				// Reached only when the received count was raised by hand while editing an
				// existing line, e.g. original 100 and received 120 is rejected.
				if( numGoodNumSrc.Value < this.numGoodNum.Value ) {
					TMsgBox.showMsg("本次入库总数量不能大于原始数量。");
					numGoodNumSrc.Focus();
					return;
				}


				//保存操作
				rukuGood.rgCode = tRuku.rCode;
				rukuGood.rgGoodDate = tRuku.rDate;
				rukuGood.rgGoodMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
				rukuGood.rgGoodNum = this.numGoodNum.Value;
				rukuGood.rgGoodNumSrc = this.numGoodNumSrc.Value;
				rukuGood.rgGoodWeight = this.numGoodWeight.Value;
				rukuGood.rgGoodSize = this.numGoodSize.Value;

				rukuGood.ProjectCode = this.tProject.ProjectCode;

				// Every save resets the purchase and completion flags and, below, zeroes the buy
				// price and total, whatever the line held before.
				rukuGood.rgGoodIsCaigou = TConst.GoodIsNotCaigou;
				rukuGood.rgGoodIsOk = TConst.GoodIsNotOk;

				rukuGood.UpdateDate = TDate.getNowDateTime();
				rukuGood.UpdateUser = user.username;


				rukuGood.rgGoodBuyPrice = 0;
				rukuGood.rgGoodZongJia = 0;
				rukuGood.BatchNo = TUtil.ReplaceSQLSpecialChar(txtBatchNo.Text.Trim());
				try {
					if( isNew == true ) {
						// The duplicate check matches on receipt code plus goods code; if the user
						// confirms, a second line with the same goods is added anyway.
						if( TPreRukuGoodsManage.Exists(rukuGood.rgCode, rukuGood.rgGoodCode) ) {
							DialogResult _tr = TMsgBox.showAskTip("本入库单单已添加了此货号，继续添加吗？");
							if( _tr != DialogResult.Yes ) {
								return;
							}
						}
						rukuGood.Add();
						this.DialogResult = DialogResult.OK;
						this.Close();
					} else {
						rukuGood.Update();
						this.DialogResult = DialogResult.OK;
						this.Close();
					}
				} catch( Exception ex ) {
					// The form stays open after a failed add or update, so the user can retry. The
					// log message is prefixed with the receipt code.
					TMsgBox.showError(ex.Message);
					TLog _log = new TLog(TConst.LogFileName);
					_log.PageName = this.Text;
					_log.Message = txtRukuCode.Text + ex.Message;
					_log.ErrorLog();
				}
			} catch( Exception er ) {
				TMsgBox.showError(er.Message);
				TLog _log = new TLog(TConst.LogFileName);
				_log.PageName = this.Text;
				_log.Message = er.Message;
				_log.ErrorLog();
				return;
			}
		}

		private void numGoodNumSrc_Enter( object sender, EventArgs e ) {
			TCUtil.SelectAll(this.numGoodNumSrc);
		}

		private void numGoodWeight_Enter( object sender, EventArgs e ) {
			TCUtil.SelectAll(this.numGoodWeight);
		}

		private void numGoodSize_Enter( object sender, EventArgs e ) {
			TCUtil.SelectAll(this.numGoodSize);
		}

		private void btnViewPic_Click( object sender, EventArgs e ) {
			try {
				TLoadingHelper.ShowLoadingScreen();
				string _picBase64 = TGoodPic.getPic(this.rukuGood.rgGoodCode);
				if( _picBase64 != "" ) {
					MemoryStream _m = new MemoryStream(Convert.FromBase64String(_picBase64));
					BinaryFormatter _b = new BinaryFormatter();
					// The binder resolves only the Bitmap type name and throws
					// SerializationException for any other type in the stream, so the cast below
					// only ever sees a Bitmap.
					_b.Binder = new PicBinder();
					Image _i = (Image) _b.Deserialize(_m);
					frmGoodDPicView _fpv = new frmGoodDPicView();
					_fpv.ShowInTaskbar = false;

					_fpv.SetPic(_i);
					_fpv.SetProjectInfo(tProject);
					TLoadingHelper.CloseForm();
					_fpv.ShowDialog();
				}

				return;
			} catch( Exception ex ) {
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				TLog _log = new TLog(TConst.LogFileName);
				_log.PageName = this.Text;
				_log.Message = ex.Message;
				_log.ErrorLog();
				return;
			} finally {
				// Closes the loading screen on every path, including when no picture exists and
				// the empty-string branch is skipped.
				TLoadingHelper.CloseForm();
			}
		}

		sealed class PicBinder : SerializationBinder {
			public override Type BindToType( string assemblyName, string typeName ) {
				if( typeName == typeof(Bitmap).FullName ) {
					return typeof(Bitmap);
				}
				throw new SerializationException("图片数据类型不正确");
			}
		}

		protected override void Dispose( bool disposing ) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// The designer sets the numeric boxes to three decimal places and a maximum of 5,000,000;
		/// Load raises that maximum at run time.
		/// </summary>
		private void InitializeComponent() {
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPreSRukuAddNum));
			this.grpInfo = new GroupBox();
			this.txtBatchNo = new DLenTextBox();
			this.lblBatchNo = new Label();
			this.numGoodNum = new NumericUpDown();
			this.lblGoodNum = new Label();
			this.txtHuoHao = new DLenTextBox();
			this.lblHuoHao = new Label();
			this.txtGoodCode = new DLenTextBox();
			this.lblGoodCode = new Label();
			this.txtSizeDanWei = new DLenTextBox();
			this.lblSizeDanWei = new Label();
			this.txtWeightDanWei = new DLenTextBox();
			this.lblWeightDanWei = new Label();
			this.numGoodSize = new NumericUpDown();
			this.lblGoodSize = new Label();
			this.numGoodWeight = new NumericUpDown();
			this.lblGoodWeight = new Label();
			this.txtColor = new DLenTextBox();
			this.lblColor = new Label();
			this.txtGuiGe = new DLenTextBox();
			this.lblGuiGe = new Label();
			this.txtMemo = new DLenTextBox();
			this.lblMemo = new Label();
			this.numGoodNumSrc = new NumericUpDown();
			this.txtDanWei = new DLenTextBox();
			this.lblNumSrc = new Label();
			this.lblDanWei = new Label();
			this.txtGoodName = new DLenTextBox();
			this.lblGoodName = new Label();
			this.txtGoodType = new DLenTextBox();
			this.lblGoodType = new Label();
			this.txtRukuDate = new DLenTextBox();
			this.lblRukuDate = new Label();
			this.txtRukuCode = new DLenTextBox();
			this.lblRukuCode = new Label();
			this.grpButtons = new GroupBox();
			this.btnViewPic = new Button();
			this.lblTip = new Label();
			this.btnCancel = new Button();
			this.btnSave = new Button();
			this.grpInfo.SuspendLayout();
			((ISupportInitialize) this.numGoodNum).BeginInit();
			((ISupportInitialize) this.numGoodSize).BeginInit();
			((ISupportInitialize) this.numGoodWeight).BeginInit();
			((ISupportInitialize) this.numGoodNumSrc).BeginInit();
			this.grpButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpInfo
			// 
			this.grpInfo.Controls.Add(this.txtBatchNo);
			this.grpInfo.Controls.Add(this.lblBatchNo);
			this.grpInfo.Controls.Add(this.numGoodNum);
			this.grpInfo.Controls.Add(this.lblGoodNum);
			this.grpInfo.Controls.Add(this.txtHuoHao);
			this.grpInfo.Controls.Add(this.lblHuoHao);
			this.grpInfo.Controls.Add(this.txtGoodCode);
			this.grpInfo.Controls.Add(this.lblGoodCode);
			this.grpInfo.Controls.Add(this.txtSizeDanWei);
			this.grpInfo.Controls.Add(this.lblSizeDanWei);
			this.grpInfo.Controls.Add(this.txtWeightDanWei);
			this.grpInfo.Controls.Add(this.lblWeightDanWei);
			this.grpInfo.Controls.Add(this.numGoodSize);
			this.grpInfo.Controls.Add(this.lblGoodSize);
			this.grpInfo.Controls.Add(this.numGoodWeight);
			this.grpInfo.Controls.Add(this.lblGoodWeight);
			this.grpInfo.Controls.Add(this.txtColor);
			this.grpInfo.Controls.Add(this.lblColor);
			this.grpInfo.Controls.Add(this.txtGuiGe);
			this.grpInfo.Controls.Add(this.lblGuiGe);
			this.grpInfo.Controls.Add(this.txtMemo);
			this.grpInfo.Controls.Add(this.lblMemo);
			this.grpInfo.Controls.Add(this.numGoodNumSrc);
			this.grpInfo.Controls.Add(this.txtDanWei);
			this.grpInfo.Controls.Add(this.lblNumSrc);
			this.grpInfo.Controls.Add(this.lblDanWei);
			this.grpInfo.Controls.Add(this.txtGoodName);
			this.grpInfo.Controls.Add(this.lblGoodName);
			this.grpInfo.Controls.Add(this.txtGoodType);
			this.grpInfo.Controls.Add(this.lblGoodType);
			this.grpInfo.Controls.Add(this.txtRukuDate);
			this.grpInfo.Controls.Add(this.lblRukuDate);
			this.grpInfo.Controls.Add(this.txtRukuCode);
			this.grpInfo.Controls.Add(this.lblRukuCode);
			this.grpInfo.Location = new Point(12, 12);
			this.grpInfo.Name = "grpInfo";
			this.grpInfo.Size = new Size(588, 214);
			this.grpInfo.TabIndex = 0;
			this.grpInfo.TabStop = false;
			this.grpInfo.Text = "";
			// 
			// txtBatchNo
			// 
			this.txtBatchNo.Location = new Point(445, 116);
			this.txtBatchNo.MaxLength = 64;
			this.txtBatchNo.Name = "txtBatchNo";
			this.txtBatchNo.Size = new Size(137, 21);
			this.txtBatchNo.TabIndex = 2;
			// 
			// lblBatchNo
			// 
			this.lblBatchNo.AutoSize = true;
			this.lblBatchNo.Location = new Point(382, 122);
			this.lblBatchNo.Name = "lblBatchNo";
			this.lblBatchNo.Size = new Size(65, 12);
			this.lblBatchNo.TabIndex = 53;
			this.lblBatchNo.Text = "";
			// 
			// numGoodNum
			// 
			this.numGoodNum.DecimalPlaces = 3;
			this.numGoodNum.Location = new Point(271, 117);
			this.numGoodNum.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
			this.numGoodNum.Name = "numGoodNum";
			this.numGoodNum.Size = new Size(107, 21);
			this.numGoodNum.TabIndex = 2;
			// 
			// lblGoodNum
			// 
			this.lblGoodNum.AutoSize = true;
			this.lblGoodNum.Location = new Point(209, 123);
			this.lblGoodNum.Name = "lblGoodNum";
			this.lblGoodNum.Size = new Size(65, 12);
			this.lblGoodNum.TabIndex = 51;
			this.lblGoodNum.Text = "";
			// 
			// txtHuoHao
			// 
			this.txtHuoHao.BackColor = Color.White;
			this.txtHuoHao.Location = new Point(75, 51);
			this.txtHuoHao.Name = "txtHuoHao";
			this.txtHuoHao.ReadOnly = true;
			this.txtHuoHao.Size = new Size(132, 21);
			this.txtHuoHao.TabIndex = 47;
			this.txtHuoHao.TabStop = false;
			// 
			// lblHuoHao
			// 
			this.lblHuoHao.AutoSize = true;
			this.lblHuoHao.Location = new Point(13, 57);
			this.lblHuoHao.Name = "lblHuoHao";
			this.lblHuoHao.Size = new Size(65, 12);
			this.lblHuoHao.TabIndex = 46;
			this.lblHuoHao.Text = "";
			// 
			// txtGoodCode
			// 
			this.txtGoodCode.BackColor = Color.White;
			this.txtGoodCode.Location = new Point(444, 19);
			this.txtGoodCode.Name = "txtGoodCode";
			this.txtGoodCode.ReadOnly = true;
			this.txtGoodCode.Size = new Size(138, 21);
			this.txtGoodCode.TabIndex = 45;
			this.txtGoodCode.TabStop = false;
			// 
			// lblGoodCode
			// 
			this.lblGoodCode.AutoSize = true;
			this.lblGoodCode.Location = new Point(382, 25);
			this.lblGoodCode.Name = "lblGoodCode";
			this.lblGoodCode.Size = new Size(65, 12);
			this.lblGoodCode.TabIndex = 44;
			this.lblGoodCode.Text = "";
			// 
			// txtSizeDanWei
			// 
			this.txtSizeDanWei.BackColor = Color.White;
			this.txtSizeDanWei.Location = new Point(516, 150);
			this.txtSizeDanWei.Name = "txtSizeDanWei";
			this.txtSizeDanWei.ReadOnly = true;
			this.txtSizeDanWei.Size = new Size(66, 21);
			this.txtSizeDanWei.TabIndex = 43;
			this.txtSizeDanWei.TabStop = false;
			// 
			// lblSizeDanWei
			// 
			this.lblSizeDanWei.AutoSize = true;
			this.lblSizeDanWei.Location = new Point(481, 156);
			this.lblSizeDanWei.Name = "lblSizeDanWei";
			this.lblSizeDanWei.Size = new Size(41, 12);
			this.lblSizeDanWei.TabIndex = 42;
			this.lblSizeDanWei.Text = "";
			// 
			// txtWeightDanWei
			// 
			this.txtWeightDanWei.BackColor = Color.White;
			this.txtWeightDanWei.Location = new Point(260, 150);
			this.txtWeightDanWei.Name = "txtWeightDanWei";
			this.txtWeightDanWei.ReadOnly = true;
			this.txtWeightDanWei.Size = new Size(51, 21);
			this.txtWeightDanWei.TabIndex = 41;
			this.txtWeightDanWei.TabStop = false;
			// 
			// lblWeightDanWei
			// 
			this.lblWeightDanWei.AutoSize = true;
			this.lblWeightDanWei.Location = new Point(216, 156);
			this.lblWeightDanWei.Name = "lblWeightDanWei";
			this.lblWeightDanWei.Size = new Size(41, 12);
			this.lblWeightDanWei.TabIndex = 40;
			this.lblWeightDanWei.Text = "";
			// 
			// numGoodSize
			// 
			this.numGoodSize.DecimalPlaces = 3;
			this.numGoodSize.Location = new Point(379, 151);
			this.numGoodSize.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
			this.numGoodSize.Name = "numGoodSize";
			this.numGoodSize.Size = new Size(96, 21);
			this.numGoodSize.TabIndex = 4;
			this.numGoodSize.Enter += new EventHandler(this.numGoodSize_Enter);
			// 
			// lblGoodSize
			// 
			this.lblGoodSize.AutoSize = true;
			this.lblGoodSize.Location = new Point(317, 157);
			this.lblGoodSize.Name = "lblGoodSize";
			this.lblGoodSize.Size = new Size(65, 12);
			this.lblGoodSize.TabIndex = 39;
			this.lblGoodSize.Text = "";
			// 
			// numGoodWeight
			// 
			this.numGoodWeight.DecimalPlaces = 3;
			this.numGoodWeight.Location = new Point(75, 151);
			this.numGoodWeight.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
			this.numGoodWeight.Name = "numGoodWeight";
			this.numGoodWeight.Size = new Size(132, 21);
			this.numGoodWeight.TabIndex = 3;
			this.numGoodWeight.Enter += new EventHandler(this.numGoodWeight_Enter);
			// 
			// lblGoodWeight
			// 
			this.lblGoodWeight.AutoSize = true;
			this.lblGoodWeight.Location = new Point(13, 157);
			this.lblGoodWeight.Name = "lblGoodWeight";
			this.lblGoodWeight.Size = new Size(65, 12);
			this.lblGoodWeight.TabIndex = 38;
			this.lblGoodWeight.Text = "";
			// 
			// txtColor
			// 
			this.txtColor.BackColor = Color.White;
			this.txtColor.Location = new Point(444, 84);
			this.txtColor.Name = "txtColor";
			this.txtColor.ReadOnly = true;
			this.txtColor.Size = new Size(138, 21);
			this.txtColor.TabIndex = 29;
			this.txtColor.TabStop = false;
			// 
			// lblColor
			// 
			this.lblColor.AutoSize = true;
			this.lblColor.Location = new Point(380, 90);
			this.lblColor.Name = "lblColor";
			this.lblColor.Size = new Size(65, 12);
			this.lblColor.TabIndex = 28;
			this.lblColor.Text = "";
			// 
			// txtGuiGe
			// 
			this.txtGuiGe.BackColor = Color.White;
			this.txtGuiGe.Location = new Point(271, 84);
			this.txtGuiGe.Name = "txtGuiGe";
			this.txtGuiGe.ReadOnly = true;
			this.txtGuiGe.Size = new Size(107, 21);
			this.txtGuiGe.TabIndex = 21;
			this.txtGuiGe.TabStop = false;
			// 
			// lblGuiGe
			// 
			this.lblGuiGe.AutoSize = true;
			this.lblGuiGe.Location = new Point(209, 90);
			this.lblGuiGe.Name = "lblGuiGe";
			this.lblGuiGe.Size = new Size(65, 12);
			this.lblGuiGe.TabIndex = 20;
			this.lblGuiGe.Text = "";
			// 
			// txtMemo
			// 
			this.txtMemo.Location = new Point(75, 182);
			this.txtMemo.MaxLength = 128;
			this.txtMemo.Name = "txtMemo";
			this.txtMemo.Size = new Size(507, 21);
			this.txtMemo.TabIndex = 5;
			// 
			// lblMemo
			// 
			this.lblMemo.AutoSize = true;
			this.lblMemo.Location = new Point(12, 189);
			this.lblMemo.Name = "lblMemo";
			this.lblMemo.Size = new Size(65, 12);
			this.lblMemo.TabIndex = 19;
			this.lblMemo.Text = "";
			// 
			// numGoodNumSrc
			// 
			this.numGoodNumSrc.DecimalPlaces = 3;
			this.numGoodNumSrc.Location = new Point(75, 117);
			this.numGoodNumSrc.Maximum = new decimal(new int[] { 5000000, 0, 0, 0 });
			this.numGoodNumSrc.Name = "numGoodNumSrc";
			this.numGoodNumSrc.Size = new Size(132, 21);
			this.numGoodNumSrc.TabIndex = 1;
			this.numGoodNumSrc.ValueChanged += new EventHandler(this.numGoodNumSrc_ValueChanged);
			this.numGoodNumSrc.Enter += new EventHandler(this.numGoodNumSrc_Enter);
			this.numGoodNumSrc.KeyUp += new KeyEventHandler(this.frmIageAccountApplyMod_KeyUp);
			// 
			// txtDanWei
			// 
			this.txtDanWei.BackColor = Color.White;
			this.txtDanWei.Location = new Point(445, 51);
			this.txtDanWei.Name = "txtDanWei";
			this.txtDanWei.ReadOnly = true;
			this.txtDanWei.Size = new Size(137, 21);
			this.txtDanWei.TabIndex = 12;
			this.txtDanWei.TabStop = false;
			// 
			// lblNumSrc
			// 
			this.lblNumSrc.AutoSize = true;
			this.lblNumSrc.Location = new Point(13, 123);
			this.lblNumSrc.Name = "lblNumSrc";
			this.lblNumSrc.Size = new Size(65, 12);
			this.lblNumSrc.TabIndex = 14;
			this.lblNumSrc.Text = "";
			// 
			// lblDanWei
			// 
			this.lblDanWei.AutoSize = true;
			this.lblDanWei.Location = new Point(381, 57);
			this.lblDanWei.Name = "lblDanWei";
			this.lblDanWei.Size = new Size(65, 12);
			this.lblDanWei.TabIndex = 11;
			this.lblDanWei.Text = "";
			// 
			// txtGoodName
			// 
			this.txtGoodName.BackColor = Color.White;
			this.txtGoodName.Location = new Point(271, 51);
			this.txtGoodName.Name = "txtGoodName";
			this.txtGoodName.ReadOnly = true;
			this.txtGoodName.Size = new Size(107, 21);
			this.txtGoodName.TabIndex = 10;
			this.txtGoodName.TabStop = false;
			// 
			// lblGoodName
			// 
			this.lblGoodName.AutoSize = true;
			this.lblGoodName.Location = new Point(210, 57);
			this.lblGoodName.Name = "lblGoodName";
			this.lblGoodName.Size = new Size(65, 12);
			this.lblGoodName.TabIndex = 10;
			this.lblGoodName.Text = "";
			// 
			// txtGoodType
			// 
			this.txtGoodType.BackColor = Color.White;
			this.txtGoodType.Location = new Point(75, 84);
			this.txtGoodType.Name = "txtGoodType";
			this.txtGoodType.ReadOnly = true;
			this.txtGoodType.Size = new Size(132, 21);
			this.txtGoodType.TabIndex = 11;
			this.txtGoodType.TabStop = false;
			// 
			// lblGoodType
			// 
			this.lblGoodType.AutoSize = true;
			this.lblGoodType.Location = new Point(13, 90);
			this.lblGoodType.Name = "lblGoodType";
			this.lblGoodType.Size = new Size(65, 12);
			this.lblGoodType.TabIndex = 6;
			this.lblGoodType.Text = "";
			// 
			// txtRukuDate
			// 
			this.txtRukuDate.BackColor = Color.White;
			this.txtRukuDate.Location = new Point(271, 19);
			this.txtRukuDate.Name = "txtRukuDate";
			this.txtRukuDate.ReadOnly = true;
			this.txtRukuDate.Size = new Size(107, 21);
			this.txtRukuDate.TabIndex = 8;
			this.txtRukuDate.TabStop = false;
			// 
			// lblRukuDate
			// 
			this.lblRukuDate.AutoSize = true;
			this.lblRukuDate.Location = new Point(210, 25);
			this.lblRukuDate.Name = "lblRukuDate";
			this.lblRukuDate.Size = new Size(65, 12);
			this.lblRukuDate.TabIndex = 2;
			this.lblRukuDate.Text = "";
			// 
			// txtRukuCode
			// 
			this.txtRukuCode.BackColor = Color.White;
			this.txtRukuCode.Location = new Point(75, 19);
			this.txtRukuCode.Name = "txtRukuCode";
			this.txtRukuCode.ReadOnly = true;
			this.txtRukuCode.Size = new Size(132, 21);
			this.txtRukuCode.TabIndex = 7;
			this.txtRukuCode.TabStop = false;
			// 
			// lblRukuCode
			// 
			this.lblRukuCode.AutoSize = true;
			this.lblRukuCode.Location = new Point(12, 25);
			this.lblRukuCode.Name = "lblRukuCode";
			this.lblRukuCode.Size = new Size(65, 12);
			this.lblRukuCode.TabIndex = 0;
			this.lblRukuCode.Text = "";
			// 
			// grpButtons
			// 
			this.grpButtons.Controls.Add(this.btnViewPic);
			this.grpButtons.Controls.Add(this.lblTip);
			this.grpButtons.Controls.Add(this.btnCancel);
			this.grpButtons.Controls.Add(this.btnSave);
			this.grpButtons.Location = new Point(12, 228);
			this.grpButtons.Name = "grpButtons";
			this.grpButtons.Size = new Size(588, 42);
			this.grpButtons.TabIndex = 1;
			this.grpButtons.TabStop = false;
			// 
			// btnViewPic
			// 
			this.btnViewPic.BackColor = SystemColors.Control;
			this.btnViewPic.FlatAppearance.BorderSize = 0;
			this.btnViewPic.FlatStyle = FlatStyle.Flat;
			this.btnViewPic.Location = new Point(355, 13);
			this.btnViewPic.Name = "btnViewPic";
			this.btnViewPic.Size = new Size(75, 23);
			this.btnViewPic.TabIndex = 13;
			this.btnViewPic.Text = "";
			this.btnViewPic.UseVisualStyleBackColor = false;
			this.btnViewPic.Click += new EventHandler(this.btnViewPic_Click);
			// 
			// lblTip
			// 
			this.lblTip.AutoSize = true;
			this.lblTip.ForeColor = Color.Red;
			this.lblTip.Location = new Point(7, 18);
			this.lblTip.Name = "lblTip";
			this.lblTip.Size = new Size(0, 12);
			this.lblTip.TabIndex = 6;
			// 
			// btnCancel
			// 
			this.btnCancel.BackColor = SystemColors.Control;
			this.btnCancel.FlatAppearance.BorderSize = 0;
			this.btnCancel.FlatStyle = FlatStyle.Flat;
			this.btnCancel.Image = JXC.Properties.Resources.cancel;
			this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnCancel.Location = new Point(512, 13);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new Size(70, 23);
			this.btnCancel.TabIndex = 7;
			this.btnCancel.Text = "";
			this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
			this.btnCancel.UseVisualStyleBackColor = false;
			this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
			// 
			// btnSave
			// 
			this.btnSave.BackColor = SystemColors.Control;
			this.btnSave.FlatAppearance.BorderSize = 0;
			this.btnSave.FlatStyle = FlatStyle.Flat;
			this.btnSave.Image = JXC.Properties.Resources.save;
			this.btnSave.ImageAlign = ContentAlignment.MiddleLeft;
			this.btnSave.Location = new Point(436, 13);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new Size(70, 23);
			this.btnSave.TabIndex = 6;
			this.btnSave.Text = "";
			this.btnSave.TextAlign = ContentAlignment.MiddleRight;
			this.btnSave.UseVisualStyleBackColor = false;
			this.btnSave.Click += new EventHandler(this.btnSave_Click);
			// 
			// frmPreSRukuAddNum
			// 
			this.AutoScaleDimensions = new SizeF(6F, 12F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			this.ClientSize = new Size(612, 275);
			this.Controls.Add(this.grpButtons);
			this.Controls.Add(this.grpInfo);
			this.FormBorderStyle = FormBorderStyle.FixedSingle;
			this.Icon = (Icon) resources.GetObject("$this.Icon");
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPreSRukuAddNum";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "";
			this.Load += new EventHandler(this.frmRukuAddNum_Load);
			this.grpInfo.ResumeLayout(false);
			this.grpInfo.PerformLayout();
			((ISupportInitialize) this.numGoodNum).EndInit();
			((ISupportInitialize) this.numGoodSize).EndInit();
			((ISupportInitialize) this.numGoodWeight).EndInit();
			((ISupportInitialize) this.numGoodNumSrc).EndInit();
			this.grpButtons.ResumeLayout(false);
			this.grpButtons.PerformLayout();
			this.ResumeLayout(false);
		}

	}
}
