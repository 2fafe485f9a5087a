/*
 * Dialog that creates one new goods record. On load it fills the unit, base, category, colour and
 * shelf-location lists from the database and generates a new goods code. On OK it validates the
 * inputs, then writes four things inside one database transaction: the goods row, an optional
 * serialized picture, an insert log and an opening-quantity row per base. Callers must set the
 * user and project through the setters before showing the form, because Load and every query read
 * tproject.ProjectCode. Attachment rows are stored under the generated code while the form is
 * open. The grid, the checkbox handler and the closing handler share that code and the isCanSave
 * flag to decide whether to keep or delete those rows.
 */
using System;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Collections;
using System.Collections.Generic;
using JXC.Models;
using JXC.Controls;
using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
	/// <summary>
	/// 新增商品信息
	/// </summary>
	public partial class frmGoodsAdd : Form
	{
		/// <summary>
		/// Shared configuration instance, handed to the form-settings helper and the
		/// grid-formatting helper during Load.
		/// </summary>
		private TConfigFile gConfigFile = TConfigFile.Instance;				//全局变量

		//
		private TGood gInfo = new TGood();
		/// <summary>
		/// Set to true only in Load when no goods was passed through SetInfo; the transactional
		/// write block in btnOk_Click runs only while it is true.
		/// </summary>
		private bool isStartSavedChanged = false;		//是否添加了修改初级操作
		/// <summary>
		/// Becomes true only after a successful commit; frmGoodsAdd_FormClosing checks it so
		/// attachments added in this session are not offered for deletion once the goods itself has
		/// been saved.
		/// </summary>
		private bool isCanSave = false;
		//表格记录一般的读取
		private ArrayList aBase = new ArrayList();		//存储原辅料编号数组
		/// <summary>
		/// Category numbers filled by TFormUtil.FillGoodFenLeiComboBox in the same order as the
		/// cbFenLei items, so cbFenLei.SelectedIndex indexes it directly. aBase above likewise
		/// holds base ids in CM_Base order, which is CM_Base1 order shifted by one for its leading
		/// blank item.
		/// </summary>
		private ArrayList aFenLei = new ArrayList();		//存储商品分类编号数组

		//表格记录一般的读取
		private TUser user = new TUser();		//操作者对象
		/// <summary>
		/// Project whose ProjectCode scopes every lookup, uniqueness check and insert on this form;
		/// it must be set through SetProjectInfo before the form loads.
		/// </summary>
		private TProject tproject = new TProject();
		/// <summary>
		/// Goods to be saved; null until btnOk_Click builds it, unless a caller passes one through
		/// SetInfo, which makes Load skip generating a new code.
		/// </summary>
		private TGood Info = null;


		/// <summary>
		/// 新增商品信息构造器
		/// </summary>
		public frmGoodsAdd()
		{
			// Only builds the controls; every list is filled in frmGoodsAdd_Load, after the
			// setters have supplied the user and the project.
			InitializeComponent();
		}

		/// <summary>
		/// 设置操作人员信息
		/// </summary>
		/// <param name="user"></param>
		public void SetUserInfo(TUser user)
		{
			// The stored user's name becomes gUpdateUser on the saved goods and the user name in
			// every log entry written here.
			this.user = user;
		}

		/// <summary>
		/// Must run before the form is shown, since Load fills the base list and the categories for
		/// this project.
		/// </summary>
		public void SetProjectInfo(TProject _tp){
			this.tproject = _tp;
		}

		/// <summary>
		/// 设置商品信息
		/// </summary>
		/// <param name="Info"></param>
		public void SetInfo(TGood Info)
		{
			this.Info = Info;
		}
		/// <summary>
		/// 从数据库中刷新出分类列表
		/// </summary>
		private void flushFenLeiList()
		{
			try
			{
				// Refills cbFenLei and aFenLei together so the two stay index-aligned; it is
				// called on load and again after a category is chosen in the tree dialog.
				TFormUtil.FillGoodFenLeiComboBox(cbFenLei, ref aFenLei,tproject.ProjectCode);
			}
			catch (Exception ee)
			{
				// Errors pass on to the calling handler, which shows and logs them; the other list
				// loaders below behave the same way.
				throw ee;
			}
		}

		/// <summary>
		/// 更新单位列表
		/// </summary>
		private void flushDanweiCombobox()
		{
			try
			{
				TDanweiManage lm = new TDanweiManage();
				// The second column (index 1) of each row is the unit name; the same list goes
				// into all four unit boxes so they offer identical choices.
				DataTable dt = lm.GetAllDanWeiDataForDGV();

				int count = dt.Rows.Count;
				// Clearing first keeps repeated calls from adding duplicate entries.
				cbDanwei.Items.Clear();
				cbWeightDanwei.Items.Clear();
				cbSizeDanWei.Items.Clear();
				cbSubWeightDW.Items.Clear();
				for (int i = 0; i < count; i++)
				{
					cbDanwei.Items.Add(dt.Rows[i][1].ToString());
					cbWeightDanwei.Items.Add(dt.Rows[i][1].ToString());
					cbSizeDanWei.Items.Add(dt.Rows[i][1].ToString());
					cbSubWeightDW.Items.Add(dt.Rows[i][1].ToString());
				}
			}
			catch (Exception ee)
			{
				throw ee;
			}
		}

		/// <summary>
		/// 更新单位列表
		/// </summary>
		private void flushDanweiCombobox(ComboBox cbDanwei)
		{
			try
			{
				// Single-box variant used by the unit-dialog callbacks, so only the box that asked
				// for a new unit is reloaded and the others keep their current text.
				TDanweiManage lm = new TDanweiManage();
				DataTable dt = lm.GetAllDanWeiDataForDGV();

				int count = dt.Rows.Count;
				cbDanwei.Items.Clear();

				for (int i = 0; i < count; i++)
				{
					cbDanwei.Items.Add(dt.Rows[i][1].ToString());
				}
			}
			catch (Exception ee)
			{
				throw ee;
			}
		}

		/// <summary>
		/// 刷新附件列表
		/// </summary>
		private void flushAttachList(string goodCode)
		{
			try
			{
				TGoodsAttachManage lm = new TGoodsAttachManage();
				// Attachments are looked up by main goods code and project. Binding the new table
				// replaces whatever the grid showed, and an empty result leaves an empty grid.
				DataTable dt = lm.GetGoodsAttachDataByGoodCodeForDGV(goodCode, tproject.ProjectCode);

				dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
				this.dataGridView1.DataSource = dt;
			}
			catch (Exception ee)
			{
				throw ee;
			}
		}

		/// <summary>
		/// 添加商品信息
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnOk_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Checks run in a fixed order, and each failure shows a message and returns before
				// anything is written. The first two checks need non-empty base and category
				// lists, because later lines index aBase and aFenLei by the combo selections.
				TGoodsManage lm = new TGoodsManage();
				//判空
				string Name = tbName.Text.Trim();
				string Type = tbSpec.Text.Trim();
				string leibie = tbLeiBie.Text.Trim();
				string color = cbColor.Text.Trim();
				string Danwei = cbDanwei.Text.Trim();
				if (aBase.Count <= 0){
					TMsgBox.showMsg("");
					return;
				}
				if (aFenLei.Count <= 0){
					TMsgBox.showMsg("NpJXV6Y+As5j1ctexYY9W3mCGMFM6icmkb+xb+KMl/L9cNDkxrUAfWw==");
					return;
				}
				// Barcode, name and unit are required; spec, category and colour may be left
				// blank.
				if (tbBarcode.Text.Trim() == "" || Name == "" || Danwei == "")
				{
					TMsgBox.showMsg("ewVSCe841f/WAGPzne7DOcRlI8HURDR+lrm1A4D5IoVaoefPx0twKQ==" 

);
					return;
				}
				// A zero upper stock limit is refused, and the upper limit must be strictly above
				// the low limit: with 10 and 10, or with 5 and 8, the save stops here.
				if (TQty_High.Value == 0){
					TMsgBox.showMsg("");
					return;
				}
				if (TQty_High.Value <= NUP_LowNum.Value){
					TMsgBox.showMsg("");
					return;
				}

				// When the project requires unique codes, only the barcode is checked for
				// duplicates here. Otherwise the later ExistsGood call compares the full
				// combination of code, name, spec, category, colour and unit.
				bool isxiangUnique = TSysInfo.isHuohaoUnique(tproject);
				//检查商品是否存在
				if (isxiangUnique && lm.ExistsGoodTiaoMa(TUtil.ReplaceSQLSpecialChar(tbBarcode.Text.Trim()), tproject.ProjectCode))
				{
					TMsgBox.showMsg("");
					return;
				}

				//检查商品条形码是否存在
				if (tbBarCodeTiao.Text.Trim() != "" && lm.ExistsGoodTiaoXingMa(TUtil.ReplaceSQLSpecialChar(tbBarCodeTiao.Text.Trim()), tproject.ProjectCode))
				{
					TMsgBox.showMsg("8w+NP+OpCrda30/UqU+y+VnO6AFydDnFlafhupouJDdXDCw+CQx/7w==" 

);
					return;
				}

				// A colour typed freely into cbColor is added to the colour table when it is
				// missing, so it appears in the list next time. This happens before the remaining
				// checks, so it stays even if the save is then rejected.
				string value = cbColor.Text.Trim();     //颜色
				if (value != "")
				{
					value = TUtil.ReplaceSQLSpecialChar(value);
					if (!TGoodColor.Exists(value))
					{
						TGoodColor tcolor = new TGoodColor();
						tcolor.Name = value;
						tcolor.Add();
					}
				}

				// A non-zero weight needs a weight unit, while a zero weight may leave the unit
				// blank; the same rule is applied to size and sub-weight below.
				if (numWeight.Value != 0 && cbWeightDanwei.Text.Trim() == "")
				{
					TMsgBox.showMsg("XZ/ZvHZHXKBXt zXmj0fHsWqU9PnBNAfB7wAC5Cm2mqEYrOF/YWoQGqb1jog==" 

);
					return;
				}

				if (numSize.Value != 0 && cbSizeDanWei.Text.Trim() == "")
				{
					TMsgBox.showMsg("FV0a3MvmZiL8zjEdKFXgsanMwY/nuAYP9i2wp5LV5WtZbhZ3buLQ0Q==" 

);
					return;
				}

				// The picture file is re-read at save time, and anything over 150000 bytes blocks
				// saving, although simpleButton2_Click only warns when the file is chosen.
				if (tbPicFile.Text.Trim() != "" && new System.IO.FileInfo(tbPicFile.Text).Length > 150000)
				{
					TMsgBox.showMsg("+NsR4uyxMOu2a9tsRnbPFgx+VMIFiGcDNPndG+p7qNc=" 

);
					return;
				}
				if (NupSubWeight.Value != 0 && cbSubWeightDW.Text == "")
				{
					TMsgBox.showMsg("p3WL5q0Yx8X8c1ptHEghYTcS2SQdiOxV/MMOUz3V09o=" 

);
					return;
				}

				// The cross-reference code is optional. When given, it may not equal this goods'
				// own code and must already exist as a goods code in the project.
				if (tbProdunctTiaoma.Text.Trim() != "")
				{

					// Both sides pass through the same escaping, so the comparison is like for
					// like.
					if (TUtil.ReplaceSQLSpecialChar(tbProdunctTiaoma.Text.Trim()) == TUtil.ReplaceSQLSpecialChar(tbNo.Text.Trim()))
					{
						TMsgBox.showMsg("X5s5BF0pLxYECwNMohFRu/0hCRFdX/2nPNWDNEXYr2j4GAsaFoLDqQ==" 

);
						return;
					}
					if (!lm.ExistsGoodCode(TUtil.ReplaceSQLSpecialChar(tbProdunctTiaoma.Text.Trim()), tproject.ProjectCode))
					{
						TMsgBox.showMsg("V3CcBN2TzwYDpL8+71Chr2gfq3VyNYzRraBpqBV7WUSKKWWAZyGJ36YB7P5PWyV1sdif9hT4O08VeBI8TSk1jiP4m/q92C38CzqSkgv7j+I=" 

);
						return;
					}
				}

				// The internal number is optional, but when present it must be unique within the
				// project.
				if (TUtil.ReplaceSQLSpecialChar(tbInnerNo.Text.Trim()) != "" && lm.ExistsInnerNo(TUtil.ReplaceSQLSpecialChar(tbInnerNo.Text.Trim()), tproject.ProjectCode))
				{
					TMsgBox.showMsg("");
					return;
				}


				//如果编号管理中没有商品单位，则将它加入到商品编号管理中。
				TDanweiManage danweiManage = new TDanweiManage();
				// A unit typed freely into cbDanwei is registered in the unit table when missing,
				// before the goods row refers to it.
				if (!danweiManage.Exists(TUtil.ReplaceSQLSpecialChar(cbDanwei.Text.Trim())))
				{
					TDanWei danwei = new TDanWei();
					danwei.dName = cbDanwei.Text.Trim();
					danwei.Add();
				}

				//商品信息
				Info = new TGood();
				// Text fields pass through TUtil.ReplaceSQLSpecialChar before being stored; the
				// goods code taken from tbNo is the one generated in Load.
				Info.gNo = tbNo.Text.Trim();
				Info.gTiaoMa = TUtil.ReplaceSQLSpecialChar(tbBarcode.Text.Trim());
				Info.gName = TUtil.ReplaceSQLSpecialChar(tbName.Text.Trim());
				Info.gType = TUtil.ReplaceSQLSpecialChar(tbSpec.Text.Trim());
				Info.gLeiBie = TUtil.ReplaceSQLSpecialChar(tbLeiBie.Text.Trim());
				Info.gColor = TUtil.ReplaceSQLSpecialChar(color);
				Info.gDanWei = TUtil.ReplaceSQLSpecialChar(cbDanwei.Text.Trim());

				//检查商品是否存在
				if (!isxiangUnique && lm.ExistsGood(Info.gTiaoMa, Info.gName, Info.gType, Info.gLeiBie, Info.gColor, Info.gDanWei,tproject.ProjectCode))
				{
					TMsgBox.showMsg("");
					return;
				}

				Info.gtiaoxingma = TUtil.ReplaceSQLSpecialChar(tbBarCodeTiao.Text.Trim());
				Info.gMemo = TUtil.ReplaceSQLSpecialChar(tbMemo.Text.Trim());
				Info.gLowNum = NUP_LowNum.Value;
				Info.gBuyPrice = NUP_Buy.Value;
				Info.gSellPrice = NUP_Sell.Value;
				Info.gUpdateDate = TDate.getNowDateTime();
				Info.gUpdateUser = user.username;
				// The base id comes from aBase at CM_Base's selected position. The opening
				// quantity fills both the previous-period balance and the current number, so a new
				// goods starts with the two equal.
				Info.gBaseNo = aBase[CM_Base.SelectedIndex].ToString();
				Info.gShangqijieyu = TQty.Value;
				Info.gCurrentNum = TQty.Value;
				Info.ProjectCode = tproject.ProjectCode;
				Info.gWeight = numWeight.Value;
				Info.gWeightDanWei = TUtil.ReplaceSQLSpecialChar(cbWeightDanwei.Text);
				Info.gSize = numSize.Value;
				Info.gSizeDanWei = TUtil.ReplaceSQLSpecialChar(cbSizeDanWei.Text);
				Info.gPlace = TUtil.ReplaceSQLSpecialChar(tbProductPlace.Text.Trim());
				Info.gPosition = TUtil.ReplaceSQLSpecialChar(cbShelfLocation.Text.Trim());
				//货架位置不存在时加入字典
				if (!TDictionaryDataManage.ExistsDicDataValue(Info.gPosition, TConst.ShelfLocationDictypeNo)
					&& !TDictionaryDataManage.ExistsDicDataNo(Info.gPosition, TConst.ShelfLocationDictypeNo))
				{
					TDictionaryDataManage.AddDicData(Info.gPosition, TConst.ShelfLocationDictypeNo); //貨架位置
				}
				Info.gSizeGuiGe = TUtil.ReplaceSQLSpecialChar(tbGuige.Text.Trim());
				Info.gSubName = TUtil.ReplaceSQLSpecialChar(tbSubName.Text.Trim());
				Info.gSubType = TUtil.ReplaceSQLSpecialChar(tbSubType.Text.Trim());
				Info.gSubColor = TUtil.ReplaceSQLSpecialChar(tbSubColor.Text.Trim());
				Info.gSubWeight = NupSubWeight.Value;
				Info.gSubWeightDanWei = TUtil.ReplaceSQLSpecialChar(cbSubWeightDW.Text);
				// The category number is read from aFenLei at cbFenLei's selected position,
				// relying on the alignment kept by flushFenLeiList.
				Info.gFenLeiNo = aFenLei[cbFenLei.SelectedIndex].ToString();
				// The supplier number is read from the hidden tbRealSupplyName, which TransfSupply
				// fills; the visible read-only box only shows the supplier name.
				Info.gRealSupplyNo = tbRealSupplyName.Text.Trim();
				Info.gModuleNo = TUtil.ReplaceSQLSpecialChar(tbModuleNo.Text.Trim());
				Info.gdrawingno = TUtil.ReplaceSQLSpecialChar(tbdrawingno.Text.Trim());
				Info.gProp = TUtil.ReplaceSQLSpecialChar(tbProp.Text.Trim());
				Info.ghighnum = TQty_High.Value;
				Info.innerNo = TUtil.ReplaceSQLSpecialChar(tbInnerNo.Text.Trim());

				// The ban flag, like the outside flag and the attachment flags below, uses the
				// TConst.Gbanyes/Gbanno pair as its yes and no values.
				if (cbBan.Checked)
				{
					Info.gban = TConst.Gbanyes;
				}
				else
				{
					Info.gban = TConst.Gbanno;
				}

				//省外信息
				Info.gWaiProdunctTiaoma = TUtil.ReplaceSQLSpecialChar(tbProdunctTiaoma.Text.Trim());
				Info.gIsWai = TConst.Gbanno;
				//省外信息
				Info.gPic = "";
				Info.gWaiPeiBi = tqWaiPeiBi.Value;
				// With checkBox1 ticked and at least one grid row, gHasAttach is yes, gIsHalfGood
				// follows cbIsCompleted and the complete mark on the attachment rows is updated.
				// If the box is ticked with an empty grid, or unticked, both flags are no.
				if (checkBox1.Checked)
				{

					if (cbIsCompleted.Checked)
					{
						Info.gIsHalfGood = TConst.Gbanyes;
					}
					else
					{
						Info.gIsHalfGood = TConst.Gbanno;
					}
					Info.gHasAttach = TConst.Gbanyes;
					if (dataGridView1.Rows.Count > 0)
					{
						Info.gHasAttach = TConst.Gbanyes;
						//更新附件的完整信息
						TGoodAttach tAttach = new TGoodAttach();
						tAttach.gGoodCode = tbNo.Text.Trim();
						tAttach.UpdateCompleteMark();
					}
					else
					{
						Info.gHasAttach = TConst.Gbanno;
						Info.gIsHalfGood = TConst.Gbanno;
					}

				}
				else
				{
					Info.gHasAttach = TConst.Gbanno;
					Info.gIsHalfGood = TConst.Gbanno;
				}

				// CM_Base1 has a blank first item that aBase lacks, so its index is shifted by
				// one. With bases [B1, B2], picking the second visible base (index 2) gives
				// aBase[1] = B2; left blank, gb1 is not set.
				if (CM_Base1.Text != "")
				{
					Info.gb1 = aBase[CM_Base1.SelectedIndex - 1].ToString();
				}

				#region 生成商品的全拼和首字母
				// The short spelling is recomputed from the name at save time. It overwrites any
				// manual edit of tbJianPin whenever the helper returns at least one entry, and the
				// first entry is upper-cased.
				PingYinModel firtspy = PinYinHelper.GetTotalPingYin(tbName.Text.Trim());//拼音
				//简拼对于2个以上的字母需要添加全拼，全拼都是单个字母
				if (firtspy.FirstPingYin.Count > 0)
				{
					tbJianPin.Text = firtspy.FirstPingYin[0].ToString().ToUpper();
				}
				//简拼
				Info.gb2 = tbJianPin.Text;

				#endregion

				// Everything below runs in one transaction: the goods row, the optional picture,
				// the insert log and the per-base quantities. Any exception jumps to the catch,
				// which rolls back.
				if (isStartSavedChanged)//代表修改
				{
					TDBTransation.BeginTransation();

					// Info.Add() performs the goods insert inside this condition, so it runs even
					// when no picture is chosen. The picture row is written only when Add returns
					// above zero and a file path is present; the Image is serialized with
					// BinaryFormatter and the stream buffer is Base64-encoded.
					if ((Info.Add() > 0) && tbPicFile.Text.Trim() != "")
					{
						Image p = pictureBox1.Image;
						BinaryFormatter binFormat = new BinaryFormatter();//创建二进制序列化器 
						MemoryStream ms = new MemoryStream();//创建内存流对象 
						binFormat.Serialize(ms, p);//序列化对象，写入内存流 
						string image = Convert.ToBase64String(ms.GetBuffer());//创建Base64编码的字符串 
						TGoodPic pic = new TGoodPic();
						pic.gPic = image;
						pic.gNo = Info.gNo;
						pic.ProjectCode = tproject.ProjectCode;
						pic.Add();
					}
					//加入日志
					TLogHelper.LogInfo(user.username, this.Name, tproject.ProjectCode, Info.gNo, TConst.LogActionNameInsert, tproject.isStartLog);


					// Every base in aBase gets a quantity row for the new goods: the base selected
					// in CM_Base receives the opening quantity and all others receive zero. For
					// bases [B1, B2, B3] with B2 selected and 5 entered, the rows are B1=0, B2=5,
					// B3=0, each with a log entry.
					decimal qty = TQty.Value;
					string basenostr = aBase[CM_Base.SelectedIndex].ToString();

					//最后获取了商品编号还要给初期期数做操作
					for (int i = 0; i < aBase.Count; i++)
					{

						if (aBase[i].ToString() == basenostr)
						{
							//当前编号库情况下的期数数量
							TBaseGoodNum.SetGoodNumNew(basenostr, Info.gNo, qty, tproject.ProjectCode);
							//期数为负数不管
							TLogHelper.LogDanJuGood(user.username, this.Name, tproject.ProjectCode, aBase[i].ToString(), "", Info.gNo, qty, TConst.LogActionNameInsert, tproject.isStartLog);
						}
						else
						{
							//其余是零
							TBaseGoodNum.SetGoodNumNew(aBase[i].ToString(), Info.gNo, 0, tproject.ProjectCode);
							TLogHelper.LogDanJuGood(user.username, this.Name, tproject.ProjectCode, aBase[i].ToString(), "", Info.gNo, qty, TConst.LogActionNameInsert, tproject.isStartLog);
						}
					}
					TDBTransation.CommitTransation();


					isCanSave = true;//可以保存，一定要加，否则会导致添加了附件整体librrary即便不添加也会提示

					// Setting DialogResult closes the modal form and tells the caller that a goods
					// was added.
					DialogResult = DialogResult.OK;
				}
			}
			catch (System.Exception ee)
			{
				// Rollback runs for any failure in this handler; the error is then shown and
				// written to the log file, with the form title as the page name.
				TDBTransation.RollBackTransation();
				TMsgBox.showError(ee.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.PageName = this.Text;
				log.Message = ee.Message;
				log.ErrorLog();
			}
		}

		//增加双缓冲属性。
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams pp = base.CreateParams;
				// WS_EX_COMPOSITED makes Windows paint the form and its child controls
				// bottom-to-top with double buffering, which reduces flicker on this control-heavy
				// form.
				pp.ExStyle |= 0x02000000; //WS_EX_COMPOSITED
				return pp;
			}
		}


        /// <summary>
        /// 窗体加载，初始化列表和控件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void frmGoodsAdd_Load(object sender, System.EventArgs e)
        {
            try
            {
				// The loading screen stays up while the lists are filled; the finally block closes
				// it whether or not loading failed.
				TFormUtil.SetFormSetting(this, gConfigFile);

				TLoadingHelper.ShowLoadingScreen();

				//形式一列表名称
				DataTable dt1 = TDictionaryDataManage.GetDicData(TConst.ShelfLocationDictypeNo);
                if (dt1.Rows.Count > 0)
                {
                    for (int i = 0; i < dt1.Rows.Count; i++)
                    {
                        cbShelfLocation.Items.Add(dt1.Rows[i][1].ToString());
                    }
                }
                //添加初始化数字框的上下限
                TQty.Maximum = 1000000000;
                TQty.Minimum = -1000000000;
                NUP_Buy.Maximum = 50000000;
                NUP_Buy.Minimum = 0;
                NUP_Sell.Maximum = 50000000;
                NUP_Sell.Minimum = 0;
                numSize.Maximum = 50000000;
                numSize.Minimum = 0;
                numWeight.Maximum = 50000000;
                numWeight.Minimum = 0;
                NupSubWeight.Maximum = 50000000;
                NupSubWeight.Minimum = 0;
                NUP_LowNum.Maximum = 50000000;
                NUP_LowNum.Minimum = 0;
                this.Text = TConst.ProgramName + "";
                this.AcceptButton = this.btnOk;
                this.CancelButton = this.btnCancel;
                //控制新增界面的附件无法添加
                this.btnAttachAdd.Enabled = false;
                this.btnAttachCopy.Enabled = false;
                this.btnAttachDel.Enabled = false;
                this.checkBox1.Checked = false;
                this.cbIsCompleted.Checked = false;
                cbIsCompleted.Enabled = false;
                this.btnAttachEdit.Enabled = false;
                this.btnAttachAddBatch.Enabled = false;

				//附件清单加载
				TFormUtil.FormatDataGridView(dataGridView1, gConfigFile, true);

                flushDanweiCombobox();

				//形式一列表名称
				dt1 = new TBaseManage().GetBaseDataForDGV(tproject.ProjectCode);
                // Column 0 is the base id, kept in aBase, and column 1 the display name. CM_Base1
                // gets a leading blank entry so it can be left empty, which shifts its indexes by
                // one against aBase.
                int baseCount = dt1.Rows.Count;
				CM_Base1.Items.Add("");
                for (int i = 0; i < baseCount; i++)
                {
                    CM_Base.Items.Add(dt1.Rows[i][1].ToString());
                    CM_Base1.Items.Add(dt1.Rows[i][1].ToString());
                    aBase.Add(dt1.Rows[i][0].ToString());
                }
                // With no bases, CM_Base stays unselected, and btnOk_Click then refuses to save
                // because aBase is empty.
                if (CM_Base.Items.Count > 0)
                {
                    CM_Base.SelectedIndex = 0;
                }
				// Index 0 is valid here because CM_Base1 always holds at least the blank item.
				CM_Base1.SelectedIndex = 0;
                CM_Base.DropDownStyle = ComboBoxStyle.DropDownList;//为了美观更改为下拉列表显示
                flushFenLeiList();
                dt1 = TGoodColor.GetDataForDGV();
                int rcount = dt1.Rows.Count;
                for (int i = 0; i < rcount; i++)
                {
                    cbColor.Items.Add(dt1.Rows[i][1].ToString());
                }

                // Only a form opened without SetInfo gets a generated code, the same code as its
                // default barcode, and permission to save; attachments added later are keyed to
                // this code.
                if (Info == null)
                {
                    TGoodsManage lm = new TGoodsManage();
                    //新商品编号,不过隐藏
                    tbNo.Text = lm.CreateCode();
                    tbBarcode.Text = tbNo.Text.Trim();
                    isStartSavedChanged = true;
                }



            }
            catch (Exception ee)
            {
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.Message = tbNo.Text + ee.Message;
                log.PageName = this.Text;
                log.ErrorLog();
            }
            finally
            {
                // CloseForm's result decides whether the form is brought back to the front after
                // the loading screen disappears.
                if (TLoadingHelper.CloseForm() == DialogResult.OK)
                {
                    this.Activate();
                }
            }
        }

        /// <summary>
        /// 取消操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// 传参方法
        /// </summary>
        /// <param name="text"></param>
        private void Transfan(string text)
        {
            // Callback from the unit dialog: it reloads only cbDanwei so the newly added unit is
            // present, then selects that unit by its text.
            flushDanweiCombobox(cbDanwei);
            cbDanwei.Text = text;
        }

        /// <summary>
        /// 增加商品单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton6_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The unit dialog is opened in pick mode, and its TransfEvent hands the chosen
                // unit name to Transfan.
                frmDanwei frm = new frmDanwei();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(this.tproject);

                frm.SetUserInfo(user);
                frm.SetGetStatus(true);
                frm.TransfEvent += new frmDanwei.TransfDelegate(Transfan);
                frm.ShowDialog();
            }
            catch (System.Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }

        }

        private void checkBox1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Ticking enables the attachment tools and resets the complete flag; unticking
                // while rows are present asks for confirmation first.
                if (checkBox1.Checked)
                {
                    this.btnAttachAdd.Enabled = true;
                    this.btnAttachCopy.Enabled = true;
                    this.btnAttachDel.Enabled = true;
                    this.btnAttachEdit.Enabled = true;
                    this.dataGridView1.Enabled = true;
                    this.cbIsCompleted.Enabled = true;
                    this.btnAttachAddBatch.Enabled = true;
                    cbIsCompleted.Checked = false;
                }
                else
                {
                    //需要删除原有列表中的内容
                    if (dataGridView1.Rows.Count > 0)
                    {
                        //需要先提示在操作，否则就是选项残留了
                        bool isdeleteAttach = TMsgBox.showAskTip("NpJXV6Y+As5j1ctexYY9W3mCGMFM6icmkb+xb+KMl/L9cNDkxrUAfWzYTsSx8e1p6QGkZebp4o8mA==" 

) == DialogResult.Yes;
                        // Confirming deletes every attachment row stored under the current goods
                        // code, then reloads the now empty grid.
                        if (isdeleteAttach) //删除附件
                        {

                            this.btnAttachAdd.Enabled = false;
                            this.btnAttachCopy.Enabled = false;
                            this.btnAttachDel.Enabled = false;
                            this.btnAttachEdit.Enabled = false;
                            this.dataGridView1.Enabled = false;
                            this.btnAttachAddBatch.Enabled = false;
                            cbIsCompleted.Enabled = false;
                            cbIsCompleted.Checked = false;
                            //删除附件的数据
                            string goodcode = tbNo.Text;
                            TGoodAttach tGoodAttach = new TGoodAttach();
                            tGoodAttach.gGoodCode = goodcode;
                            tGoodAttach.DeleteByMainGoodcode();

                            flushAttachList(goodcode);
                        }
                        else
                        {
                            // Declining re-ticks the box, which re-enters this handler through the
                            // checked branch: the tools are re-enabled and cbIsCompleted is
                            // cleared.
                            checkBox1.Checked = true;

                        }
                    }
                    else
                    {
                        // With no attachment rows, the tools are simply disabled without asking.
                        this.btnAttachAdd.Enabled = false;
                        this.btnAttachCopy.Enabled = false;
                        this.btnAttachDel.Enabled = false;
                        this.btnAttachEdit.Enabled = false;
                        this.dataGridView1.Enabled = false;
                        cbIsCompleted.Enabled = false;
                        cbIsCompleted.Checked = false;
                        this.btnAttachAddBatch.Enabled = false;

                    }
                }
            }
            catch (System.Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 添加商品附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAttachAdd_Click(object sender, System.EventArgs e)
        {
            try
            {
                string name = tbName.Text.Trim();      //名称
                string danwei = cbDanwei.Text;
                // Attachments can be added only once barcode, name and unit are filled; the child
                // dialog receives a goods object carrying only the code and the name.
                if (tbBarcode.Text.Trim() == "" || name == "" || danwei == "")
                {
                    TMsgBox.showMsg("NpJXV6Y+As5j1ctexYY9W8+YVyUGh/8St3aA0eZpeiPnjVqP1sH26Q==" 

);
                    return;
                }

                TGood part = new TGood();
                part.gNo = tbNo.Text;
                part.gName = tbName.Text;

                frmGoodsAttachAdd partAdd = new frmGoodsAttachAdd();
                partAdd.SetProjectInfo(tproject);
                
                partAdd.SetUserInfo(user);
                partAdd.setInfo(part);
                partAdd.ShowInTaskbar = false;

                // On OK the grid is reloaded directly, with the same query flushAttachList uses.
                DialogResult re = partAdd.ShowDialog();
                //需要分页，而且需要查询修改和删除操作
                if (re == DialogResult.OK)
                {
                    TGoodsAttachManage dbm = new TGoodsAttachManage();
                    DataTable dt1 = dbm.GetGoodsAttachDataByGoodCodeForDGV(tbNo.Text,tproject.ProjectCode);
                    dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
                    dataGridView1.DataSource = dt1;
                }
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.Message = tbNo.Text + ee.Message;
                log.PageName = this.Text;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 删除商品附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnAttachDel_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    string goodcode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    bool isdelete = TMsgBox.showAskTip("glsfU/bsb9VuUCTpy6wRcLpA57fy7KsPPetQTZmgNSYrgM2ZguIOZto71Jhz2KHyMlPtunQjbNv+JruMxLNWmg==" 

) == DialogResult.Yes;
                    if (isdelete)
                    {

                        // Every selected row is deleted by the attachment code in its cell 0,
                        // together with the current goods code.
                        for (int i = 0; i < dataGridView1.SelectedRows.Count; i++)
                        {
                            //删除相应行的数据

                            TGoodAttach sa = new TGoodAttach();
                            sa.gGoodCode = tbNo.Text;
                            sa.gGoodAttachGoodCode = dataGridView1.SelectedRows[i].Cells[0].Value.ToString();
                            sa.Delete();
                        }


                        // After the reload, the previous current index is reselected when still in
                        // range; otherwise the row one back is chosen, clamped to the row range.
                        // With three rows and the last (index 2) deleted, two remain and index 1
                        // is selected.
                        int selecteindex = dataGridView1.CurrentRow.Index;
                        flushAttachList(tbNo.Text);
                        if (dataGridView1.Rows.Count > 0)
                        {
                            if (selecteindex >= 0 && selecteindex < dataGridView1.Rows.Count)
                            {
                                dataGridView1.Rows[selecteindex].Selected = true;
                                dataGridView1.CurrentCell = dataGridView1.Rows[selecteindex].Cells[0];
                            }
                            else
                            {
                                selecteindex = selecteindex - 1;
                                if (selecteindex < 0)
                                {
                                    selecteindex = 0;
                                }
                                if (selecteindex >= dataGridView1.Rows.Count)
                                {
                                    selecteindex = dataGridView1.Rows.Count - 1;  //获取表格的选中行
                                }
                                dataGridView1.Rows[selecteindex].Selected = true;
                                dataGridView1.CurrentCell = dataGridView1.Rows[selecteindex].Cells[0];
                            }
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.Message = tbNo.Text + ee.Message;
                log.PageName = this.Text;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// 编辑商品附件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton10_Click(object sender, EventArgs e)
        {
            try
            {
                if (dataGridView1.Rows.Count > 0)
                {
                    // Edits the current attachment row. Cells are read by position, so the grid
                    // columns must stay in this order: attachment code, barcode, name, spec,
                    // category, colour, unit, quantity.
                    frmGoodsAttachAddNum frm = new frmGoodsAttachAddNum();
                    frm.ShowInTaskbar = false;

                    frm.SetProjectInfo(tproject);
                    frm.SetUserInfo(user);

                    //保存到类

                    TGood good = new TGood();
                    good.gNo = tbNo.Text;
                    good.gTiaoMa = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[1].Value.ToString();
                    good.gName = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[2].Value.ToString();
                    good.gType = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[3].Value.ToString();
                    good.gLeiBie = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[4].Value.ToString();
                    good.gColor = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[5].Value.ToString();
                    good.gDanWei = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[6].Value.ToString();

                    TGoodAttach tAttach = new TGoodAttach();
                    tAttach.gGoodCode = good.gNo;
                    tAttach.gGoodAttachGoodCode = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[0].Value.ToString();
                    tAttach.gGoodAttachGoodNum = dataGridView1.Rows[dataGridView1.CurrentRow.Index].Cells[7].Value.ToString();
                    // The false argument is passed unchanged to the quantity dialog; the current
                    // row index is kept so the selection can be restored after the reload.
                    frm.SetInfo(tAttach, good,false);
                    int selectIndex = dataGridView1.CurrentRow.Index;
                    DialogResult re = frm.ShowDialog();
                    //需要分页，而且需要查询修改和删除操作
                    if (re == DialogResult.OK)
                    {
                        flushAttachList(good.gNo);

                        if (dataGridView1.Rows.Count > 0)
                        {
                            if (selectIndex >= 0 && selectIndex < dataGridView1.Rows.Count)
                            {
                                dataGridView1.Rows[selectIndex].Selected = true;
                                dataGridView1.CurrentCell = dataGridView1.Rows[selectIndex].Cells[0];
                            }

                        }
                    }
                }
            }
            catch (Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }

        }

        /// <summary>
        /// 数据绑定完成后调整列宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            // Keeps the columns sized to their displayed cells after each data binding.
            dataGridView1.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
        }

        /// <summary>
        /// 未保存而关闭窗口时，若已添加了附件则提示并删除附件
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"></param>
        private void frmGoodsAdd_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                // Prompts only when the goods was not saved and attachment rows exist under its
                // code. Yes deletes them and lets the form close, no cancels closing; if the check
                // throws, the error is logged and the form closes.
                if (!isCanSave && new TGoodsAttachManage().GetGoodsAttachDataByGoodCode(tbNo.Text.Trim(), tproject.ProjectCode).Rows.Count > 0)
                {
                    if (TMsgBox.showAskTip("") == DialogResult.Yes)
                    {
                        //需要删除历史附件
                        TGoodAttach tGoodAttach = new TGoodAttach();
                        tGoodAttach.gGoodCode = tbNo.Text.Trim();
                        tGoodAttach.DeleteByMainGoodcode();
                        e.Cancel = false;
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
            }
            catch (System.Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 进入时全选数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUP_Buy_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(NUP_Buy);
        }
        /// <summary>
        /// 进入时全选数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUP_Sell_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(NUP_Sell);
        }
        /// <summary>
        /// 进入时全选数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void NUP_LowNum_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(NUP_LowNum);
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        { }
        /// <summary>
        /// 进入时全选数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TQty_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(TQty);
        }
        /// <summary>
        /// 添加新的重量单位后回传
        /// </summary>
        /// <param name="text"></param>
        private void TransfWDW(string text)
        {
            // Reloads only the weight-unit list, so the other unit boxes keep their text, then
            // selects the returned unit.
            flushDanweiCombobox(cbWeightDanwei);
            cbWeightDanwei.Text = text;
        }
        /// <summary>
        /// 显示单位对话框，添加重量单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton11_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the same pick-mode unit dialog as simpleButton6_Click, wired to TransfWDW.
                frmDanwei frm = new frmDanwei();
                frm.ShowInTaskbar = false;
                frm.SetProjectInfo(tproject);
                frm.SetUserInfo(user);
                frm.SetGetStatus(true);
                frm.TransfEvent += new frmDanwei.TransfDelegate(TransfWDW);
                frm.ShowDialog();
            }
            catch (System.Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 添加新的包装单位//传递数据到修改货物里
        /// </summary>
        /// <param name="text"></param>
        private void TransfSize(string text)
        {
            // Reloads only the size-unit list, then selects the unit returned by the dialog.
            flushDanweiCombobox(cbSizeDanWei);
            cbSizeDanWei.Text = text;
        }
        /// <summary>
        /// 显示包装单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton1_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanwei frm = new frmDanwei();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(user);
                frm.SetGetStatus(true);
                frm.SetProjectInfo(tproject);

                frm.TransfEvent += new frmDanwei.TransfDelegate(TransfSize);
                frm.ShowDialog();
            }
            catch (System.Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 选择商品图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // The file dialog starts in the images folder under the process's current directory; a
            // null result means nothing was chosen.
            string Str = System.IO.Directory.GetCurrentDirectory() + "\\images\\";
            ArrayList rslist = TDialog.ShowOpenFileDialogs("PEEqhUSXo+NYetHxv34Le5eGK+D+Tq4E+Uqg1wiU0j0=" 

, Str, false);
            if (null != rslist)
            {
                // Only the first returned file is used. Its path is kept in the hidden tbPicFile,
                // which btnOk_Click re-checks for size and uses to decide whether to store the
                // picture.
                string filename = rslist[0].ToString();
                tbPicFile.Text = filename;
                Bitmap p = new Bitmap(filename);
                pictureBox1.Image = p;

                System.IO.FileInfo fi = new System.IO.FileInfo(filename);
                // A file over 150000 bytes only triggers a warning here; the picture stays
                // selected, but the later save refuses it.
                if (fi.Length > 150000)
                {
                    TMsgBox.showMsg("KpOjiBEBXc2VwzeMx1Yju/UjvDhOp1c8ZWHYI15Y3xE=" 

);
                }
            }
        }
        /// <summary>
        /// 预览图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pictureBox1_DoubleClick(object sender, EventArgs e)
        {
            // The preview opens only when an image is loaded.
            if (pictureBox1.Image != null)
            {
                frmGoodDPicView fm = new frmGoodDPicView();
                fm.ShowInTaskbar = false;
                fm.SetProjectInfo(tproject);
                fm.SetPic(pictureBox1.Image);
                fm.ShowDialog();
            }
        }
        /// <summary>
        /// 清除已选中的主材图片
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton4_Click(object sender, EventArgs e)
        {
            // Clearing both the image and the path means btnOk_Click stores no picture.
            pictureBox1.Image = null;
            tbPicFile.Text = "";
        }

        /// <summary>
        /// 双击编辑商品附件表中当前行
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the grid runs the same edit as btnAttachCopy.
            simpleButton10_Click(sender, e);
        }

        private void frmGoodsAdd_Deactivate(object sender, EventArgs e)
        {

        }

        private void label7_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 传值之后显示公司供应商选中的信息
        /// </summary>
        /// <param name="text"></param>
        private void TransfSupply(string text)
        {
            //"需要2部分：供应商名字；公司编号
            List<string> list = TString.Split(text, TConst.splitMark);

            //供应商名字
            tbrealsupply.Text = list[1].ToString();

            //公司编号
            tbRealSupplyName.Text = list[0].ToString();


        }
        /// <summary>
        /// 显示供应商对话框
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRealNameSelect_Click(object sender, EventArgs e)
        {
            try
            {
                frmSupplySelect frm = new frmSupplySelect();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(tproject);
                frm.ShowInTaskbar = false;
                frm.SetGetStatus(true);
                // The chosen supplier arrives in TransfSupply as one string split by
                // TConst.splitMark. Its first part is the number kept in the hidden box and its
                // second part the name shown.
                frm.TransfEvent += new frmSupplySelect.TransfDelegate(TransfSupply);
                frm.ShowDialog();

            }
            catch (System.Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 清除已经选中的供应商
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClearRealName_Click(object sender, EventArgs e)
        {
            // Clearing both boxes leaves gRealSupplyNo empty on save.
            tbrealsupply.Text = "";
            tbRealSupplyName.Text = "";
        }
        /// <summary>
        /// 传值显示商品分类
        /// </summary>
        /// <param name="name"></param>
        private void TransfFenLei(string name)
        {
            // Reloads the categories first so a category added in the tree dialog is present. It
            // then takes the part after the first '|' as the display name and selects it by text.
            flushFenLeiList();
            string[] sp = name.Split(new char[] { '|' });
            cbFenLei.Text = sp[1];
        }
        /// <summary>
        /// 显示商品分类的界面
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton9_Click(object sender, EventArgs e)
        {
            // The category tree dialog returns its selection through TransfFenLei.
            frmGoodFenLeiTreeSelect frm = new frmGoodFenLeiTreeSelect();
            frm.ShowInTaskbar = false;
            frm.SetProjectInfo(this.tproject);
            frm.SetUserInfo(this.user);
            frm.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(TransfFenLei);
            frm.ShowDialog();
        }
        /// <summary>
        /// 添加新的副重量单位后回传
        /// </summary>
        /// <param name="text"></param>
        private void TransfSubWDW(string text)
        {
            // Reloads only the sub-weight unit list, then selects the unit returned by the dialog.
            flushDanweiCombobox(cbSubWeightDW);
            cbSubWeightDW.Text = text;
        }
        /// <summary>
        /// 显示单位对话框，添加副重量单位
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void simpleButton12_Click(object sender, EventArgs e)
        {
            try
            {
                frmDanwei frm = new frmDanwei();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(user);
                frm.SetGetStatus(true);
                frm.SetProjectInfo(tproject);
                frm.TransfEvent += new frmDanwei.TransfDelegate(TransfSubWDW);
                frm.ShowDialog();
            }
            catch (System.Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }
        }

		/// <summary>
		/// 刷新商品附件列表
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAttachEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// Only reloads the attachment list for the current goods code.
				flushAttachList(tbNo.Text.Trim());
			}
			catch (System.Exception ee)
			{
				TMsgBox.showError(ee.Message);
				TLog log = new TLog(TConst.LogFileName);
				log.Message = tbNo.Text + ee.Message;
				log.PageName = this.Text;
				log.ErrorLog();
			}

		}

		/// <summary>
		/// 批量添加商品附件
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnAttachAddBatch_Click(object sender, EventArgs e)
		{
			try
			{

                // Batch adding is allowed only in projects with unique codes; otherwise a message
                // is shown and nothing opens.
                if (!TSysInfo.isHuohaoUnique(tproject))
                {
                    TMsgBox.showMsg("bbUHi8s2cqnR/axyIhm8CsI1XqIQJXOrOcaGUCfYklAG01AWgcGajg==" 

);
                    return;
                }
                frmGoodsAttachAddBatch frm = new frmGoodsAttachAddBatch();
                frm.SetUserInfo(user);
                frm.SetProjectInfo(tproject);

                // The batch dialog receives the current goods code and false; on OK the grid is
                // reloaded.
                frm.SetInfo(tbNo.Text, false);
                frm.ShowInTaskbar = false;

                if (frm.ShowDialog() == DialogResult.OK)
                {
                    flushAttachList(tbNo.Text);
                }
            }
            catch (Exception ee)
            {
                // The loading screen is closed on error and again in finally, so it is dismissed
                // whatever the dialog did.
                TLoadingHelper.CloseForm();

                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }
            finally
            {
                TLoadingHelper.CloseForm();

            }
        }
        /// <summary>
        /// 进入时全选数值
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbQty_High_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(TQty_High);
        }
        /// <summary>
        /// 名称改变时生成简拼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tbName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The short spelling follows every change to the name: it becomes the first pinyin
                // entry upper-cased, or empty when the name is blank. If the helper returns no
                // entries, the previous value stays.
                if (!string.IsNullOrEmpty(tbName.Text.Trim()))
                {
                    PingYinModel firtspy = PinYinHelper.GetTotalPingYin(tbName.Text.Trim());//拼音
                    if (firtspy.FirstPingYin.Count > 0)
                    {
                        tbJianPin.Text = firtspy.FirstPingYin[0].ToString().ToUpper();
                    }
                }
                else
                {
                    tbJianPin.Text = "";
                }
            }
            catch (System.Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }
        }
        /// <summary>
        /// 显示行号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridView1_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                // Row headers show a 1-based row number: the first row has index 0, so 0 + 1 = 1
                // is passed as the single format argument.
                e.Row.HeaderCell.Value = string.Format("GN2PrmaJ1IkkFxfg1UPboX+oWGJoGMdwZvJKSeaU8BY=" 

, e.Row.Index + 1);
            }
            catch (System.Exception ee)
            {
                TMsgBox.showError(ee.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = this.Text;
                log.Message = ee.Message;
                log.ErrorLog();
            }
        }

    }
}
