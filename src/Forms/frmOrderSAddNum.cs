/*
 * Dialog for entering the quantity and the purchase source of one goods line on an order, either
 * as a new line or as an edit of an existing one. The caller passes the order, the line and the
 * new/edit flag through SetInfo, plus the user and project, before showing the form, because the
 * Load handler reads them at once. Load fills read-only goods details and restores stored values.
 * Price and quantity changes keep the hidden total equal to their product. Saving validates the
 * input, writes the fields back onto the line object, then adds or updates it and returns OK.
 */
using System.Web;
using System;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Models;

namespace JXC.Forms
{
	public partial class frmOrderSAddNum : Form
	{
		private TConfigFile configFile = TConfigFile.Instance;
		private TOrder order;
		private TOrderGood orderGood;
		private bool isNew;
		private TUser currentUser = new TUser();
		private TProject project = new TProject();
		/// <summary>
		/// Department codes in the same order as the items in comboBumen, filled by
		/// FillBumenComboBox; saving reads the code at the combo's SelectedIndex.
		/// </summary>
		private System.Collections.ArrayList bumenCodes = new System.Collections.ArrayList();

		public frmOrderSAddNum()
			: base()
		{
			this.InitializeComponent();
		}

		/// <summary>
		/// Must be called before the form loads: Load dereferences both objects, and isNew picks
		/// between Add and Update on save.
		/// </summary>
		public void SetInfo(TOrder _tr, TOrderGood _tg, bool _isNew)
		{
			this.order = _tr;
			this.orderGood = _tg;
			this.isNew = _isNew;
		}

		public void SetUserInfo(TUser user)
		{
			this.currentUser = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
			this.project = _tp;
		}

		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams createParams = base.CreateParams;
				// ORs one extended window style bit into the parameters the base form would use
				// when its window handle is created.
				createParams.ExStyle = createParams.ExStyle | 0x02000000;
				return createParams;
			}
		}

		private void frmOrderSAddNum_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, configFile);
				this.Text = TConst.ProgramName + "/" + "物料开单/修改数量";

				this.AcceptButton = btnSave;
				this.CancelButton = btnReturn;

				// The ranges are widened here before any Value is assigned, because assigning a
				// NumericUpDown a value outside its current range throws.
				this.numQuantity.Maximum = new decimal(10000000000L);
				this.numQuantity.Minimum = new decimal(0);

				this.numPrice.Maximum = new decimal(10000000000L);
				this.numPrice.Minimum = new decimal(0);

				this.numTotal.Maximum = new decimal(10000000000L);
				this.numTotal.Minimum = new decimal(-10000000000L);

				this.numWeight.Minimum = new decimal(0);
				this.numWeight.Maximum = new decimal(10000000000L);
				this.numWeight.Value = new decimal(0);

				this.numSize.Minimum = new decimal(0);
				this.numSize.Maximum = new decimal(10000000000L);
				this.numSize.Value = new decimal(0);

				// Passed by ref so the helper can fill bumenCodes alongside the combo items for
				// the given project.
				TFormUtil.FillBumenComboBox(comboBumen, ref bumenCodes, project.ProjectCode);

				textOrderCode.Text = order.OCode;
				textOrderDate.Text = order.ODate;

				textGoodCode.Text = orderGood.OGoodCode;
				textHuoHao.Text = orderGood.GoodHuoHao;
				textGoodDanWei.Text = orderGood.GoodDanWei;
				textGoodName.Text = orderGood.GoodName;
				textGoodType.Text = orderGood.GoodType;
				textGuiGe.Text = orderGood.GoodGuiGe;
				textSizeUnit.Text = orderGood.GoodSizeDanWei;
				textWeightUnit.Text = orderGood.GoodWeightDanWei;
				textColor.Text = orderGood.GoodColor;

				// Assigning the price can raise numPrice_ValueChanged, which recomputes the total
				// from the quantity on screen at that moment.
				numPrice.Value = orderGood.OGoodPrice;
				// BOM lines get no purchase source: the group is locked with "none" chosen, and
				// save clears the source fields for them.
				if(orderGood.OIsBOM == TConst.Yes)
				{
					groupBoxPurchase.Enabled = false;
					radioNone.Checked = true;

					textSupplierName.Text = "";
					textSupplyNo.Text = "";
				}
				else
				{
					groupBoxPurchase.Enabled = true;
					radioNone.Checked = true;
				}

				if(isNew == false)
				{
					textMemo.Text = orderGood.OGoodMemo;
					decimal goodNum = orderGood.OGoodNum;
					this.numQuantity.Value = goodNum;
					// Quantity is set first, so its change handler recomputes the total; the
					// stored total is then written over that result.
					this.numTotal.Value = orderGood.OGoodZongJia;
					this.numWeight.Value = orderGood.OGoodWeight;
					this.numSize.Value = orderGood.OGoodSize;

					// OSupplyNo holds a supplier code when the line is an external purchase and a
					// department code when it is internal, so the flag decides which name lookup
					// applies.
					if(orderGood.OIsCaigou == TConst.IsCaigou)
					{
						textSupplyNo.Text = orderGood.OSupplyNo;

						TSupplyManage ts = new TSupplyManage();
						textSupplierName.Text = ts.GetOneSupplierName(orderGood.OSupplyNo);

						radioExternal.Checked = true;
					}
					else if(orderGood.OIsCaigou == TConst.NotCaigou)
					{
						textSupplyNo.Text = "";

						TBumenManage bm = new TBumenManage();
						// Setting the combo text may raise SelectedIndexChanged, which also checks
						// radioInternal.
						comboBumen.Text = bm.GetBumenName(orderGood.OSupplyNo);
						radioInternal.Checked = true;
					}
					else
					{
						radioNone.Checked = true;
					}
				}
				else
				{
					// New lines start at zero quantity and total but keep the weight and size
					// already carried by the line object.
					this.numQuantity.Value = new decimal(0);
					this.numTotal.Value = new decimal(0);
					this.numWeight.Value = orderGood.OGoodWeight;
					this.numSize.Value = orderGood.OGoodSize;
				}

				// Focus and select the quantity text so the user can overwrite it by typing.
				this.numQuantity.Focus();
				Control control = numQuantity;
				this.numQuantity.Select(0, control.Text.Length);
			}
			catch(Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void numQuantity_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				// Example: price 2.5 and quantity 4 give a total of 10. A product above numTotal's
				// maximum of 10^10 makes the assignment throw, and the catch below shows and logs
				// it.
				this.numTotal.Value = this.numPrice.Value * this.numQuantity.Value;
			}
			catch(Exception ex)
			{
				TMsgBox.showError("校验数据的时候发生异常：" + ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = textOrderCode.Text + ex.Message }.ErrorLog();
			}
		}

		private void numPrice_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				this.numTotal.Value = this.numPrice.Value * this.numQuantity.Value;
			}
			catch(Exception ex)
			{
				TMsgBox.showError("校验数据的时候发生异常：" + ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = textOrderCode.Text + ex.Message }.ErrorLog();
			}
		}

		private void btnReturn_Click(object sender, EventArgs e)
		{
			this.Close();
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			try
			{
				// Zero quantity is rejected before anything on the line object is changed.
				if(this.numQuantity.Value == new decimal(0))
				{
					TMsgBox.showMsg("请填写开单数量！");
                    return;
				}

                if(this.orderGood.OIsBOM != TConst.Yes)
				{
					// Each radio is checked in turn; the one that is checked decides OSupplyNo and
					// OIsCaigou.
					if(radioExternal.Checked == true)
					{
						if(textSupplyNo.Text == "")
						{
							TMsgBox.showMsg("请选择一个供应商！");
							return;
						}
						orderGood.OSupplyNo = textSupplyNo.Text;
						orderGood.OIsCaigou = TConst.IsCaigou;
					}

					if(radioInternal.Checked == true)
					{
						if(comboBumen.Items.Count <= 0)
						{
							TMsgBox.showMsg("请选择一个采购部门！");
							return;
						}
						else
						{
							orderGood.OSupplyNo = bumenCodes[comboBumen.SelectedIndex].ToString();
							orderGood.OIsCaigou = TConst.NotCaigou;
						}
					}

					if(radioNone.Checked == true)
					{
						orderGood.OSupplyNo = "";
						orderGood.OIsCaigou = "";
					}
				}
				else
				{
					orderGood.OSupplyNo = "";
					orderGood.OIsCaigou = "";
				}

				// The memo is trimmed and passed through ReplaceSQLSpecialChar before being
				// stored.
				this.orderGood.OGoodMemo = TUtil.ReplaceSQLSpecialChar(this.textMemo.Text.Trim());
				this.orderGood.OGoodNum = this.numQuantity.Value;
				this.orderGood.OGoodPrice = this.numPrice.Value;
				this.orderGood.OGoodZongJia = this.numTotal.Value;
				this.orderGood.OGoodWeight = this.numWeight.Value;
				this.orderGood.OGoodSize = this.numSize.Value;

				this.orderGood.OUpdateDate = TDate.getNowDateTime();
				this.orderGood.OUpdateUser = this.currentUser.username;

				// For a new line, an existing line with the same order code and goods code
				// triggers a confirmation; declining leaves the dialog open without saving.
				if(isNew == true)
				{
					var tm = new TOrderGoodManage();
					if(tm.Exists(this.orderGood.OCode, this.orderGood.OGoodCode))
					{
						if(TMsgBox.showAskTip("是否添加该物料？") != DialogResult.Yes)
						{
							return;
						}
					}

					this.orderGood.Add();
                    // Setting DialogResult on a modally shown form closes it and returns OK to the
                    // caller.
                    DialogResult = DialogResult.OK;
				}
				else
				{
					this.orderGood.Update();
                    DialogResult = DialogResult.OK;
				}
			}
			catch(Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void numQuantity_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(numQuantity);
		}

		private void numPrice_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(numPrice);
		}

		private void numSize_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(numSize);
		}

		private void numWeight_Enter(object sender, EventArgs e)
		{
			TCUtil.SelectAll(numWeight);
		}

		/// <summary>
		/// Receives the selection from frmSupplySelect as one string split on TConst.splitMark:
		/// element 0 is the supplier code and element 1 is its name. Picking a supplier also
		/// selects the external-purchase option.
		/// </summary>
		private void OnSupplierSelected(string supplierInfo)
		{
			var arr = TString.Split(supplierInfo, TConst.splitMark);

			textSupplierName.Text = arr[1].ToString();
			textSupplyNo.Text = arr[0].ToString();

			radioExternal.Checked = true;
		}

		private void btnSupplier_Click(object sender, EventArgs e)
		{
			try
			{
				frmSupplySelect f = new frmSupplySelect();
				f.SetUserInfo(currentUser);
				f.SetProjectInfo(project);
				f.ShowInTaskbar = false;
				f.SetGetStatus(true);

				// The handler is attached before ShowDialog so the selection made inside the modal
				// dialog reaches this form.
				f.TransfEvent += new frmSupplySelect.TransfDelegate(OnSupplierSelected);

				f.ShowDialog();
			}
			catch(Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Choosing a department implies an internal source, so the matching radio follows the
		/// combo.
		/// </summary>
		private void comboBumen_SelectedIndexChanged(object sender, EventArgs e)
		{
			radioInternal.Checked = true;
		}

		private void btnViewPic_Click(object sender, EventArgs e)
		{
			try
			{
				TGoodsManage gm = new TGoodsManage();

                TLoadingHelper.ShowLoadingScreen();

				// The picture comes back as a Base64 string of a binary-serialized image; an empty
				// string means there is none, and no viewer opens.
				string pics = TGoodPic.getPic(this.orderGood.OGoodCode);
				if(pics != "")
				{
					System.IO.MemoryStream ms = new System.IO.MemoryStream(Convert.FromBase64String(pics));
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					// The binder limits deserialization to Bitmap; any other type name stops it
					// with an exception that the catch reports.
					formatter.Binder = new PictureBinder();
					System.Drawing.Image img = (System.Drawing.Image)formatter.Deserialize(ms);

					frmGoodDPicView f = new frmGoodDPicView
					{
						ShowInTaskbar = false
					};
					f.SetPic(img);
					f.SetProjectInfo(this.project);

                    TLoadingHelper.CloseForm();
					f.ShowDialog();
				}
			}
			catch(Exception ex)
			{
                TLoadingHelper.CloseForm();

				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
			finally
			{
                TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Maps serialized type names during deserialization. Only the full name of
		/// System.Drawing.Bitmap resolves; the assembly name is not examined.
		/// </summary>
		private sealed class PictureBinder : System.Runtime.Serialization.SerializationBinder
		{
			public override Type BindToType(string assemblyName, string typeName)
			{
				if(typeName == typeof(System.Drawing.Bitmap).FullName)
				{
					return typeof(System.Drawing.Bitmap);
				}
				throw new System.Runtime.Serialization.SerializationException("不允许的图片数据类型：" + typeName);
			}
		}
	}
}
