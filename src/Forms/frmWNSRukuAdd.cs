/*
 * Lets the user fill the goods lines of one stock-in document, or of a return when the header's
 * return mark matches TConst.TuihuoMark, for a single warehouse. The left grid lists the
 * warehouse's goods, cached in dt and filtered in memory. Double-clicking a good writes a line
 * straight to the database, either quickly with the quantity from num_Num or through the
 * frmWNSRukuAddNum dialog. The right grid is then reloaded from the database for the document
 * code. Lines can be edited, deleted, or have their quantity changed in a draggable panel, and
 * every write sets isDataChanged so closing can keep or discard the lines. setInfo must be called
 * before the form is shown, because Load and the first Activated use tr.
 */
using System;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Forms;
using JXC.Models;

namespace JXC.Forms
{
	public class frmWNSRukuAdd : Form
	{
		/// <summary>
		/// Shared configuration singleton; it supplies colours, grid formatting and the isLoadData
		/// switch checked on first activation.
		/// </summary>
		private TConfigFile configFile;

		/// <summary>
		/// When false, the price column at index 8 is dropped from every catalog table, and indexes
		/// 8 and 9 from the lines table, before binding. Cell indexes used later depend on this.
		/// </summary>
		private bool m_HasPrice;

		/// <summary>
		/// Document header passed in through setInfo; rCode keys the saved lines and rBaseNo
		/// selects the warehouse for every goods query.
		/// </summary>
		private TWTIn tr;

		private string strBaseName;

		private TUser user;

		private TProject tp;

		/// <summary>
		/// Set after each write to the lines and cleared by Save, by deleting the last line, and by
		/// the close prompt; FormClosing only asks when it is true.
		/// </summary>
		private bool isDataChanged;

		/// <summary>
		/// Category keys filled alongside the cbfl items, so alTypes[cbfl.SelectedIndex] gives the
		/// key for the chosen entry.
		/// </summary>
		private System.Collections.ArrayList alTypes;

		/// <summary>
		/// Cached catalog table. The text filters select from it in memory when it is set, and
		/// query the database only while it is still null, which is the case when isLoadData is
		/// off.
		/// </summary>
		private DataTable dt;

		/// <summary>
		/// True until the first activation loads both grids; it stays true if that load throws, so
		/// the next activation tries again.
		/// </summary>
		private bool isFirstLoad;

		/// <summary>
		/// Cursor position inside pnl_show at the moment the left button was pressed; the drag
		/// handlers move the panel by the offset from this point.
		/// </summary>
		private Point downPoint;

		private bool isMouseDown;

		private System.ComponentModel.IContainer components;

		private SplitContainer splitContainer1;

		private GroupBox gb_WTOutGoods;

		private DataGridView dgv_WTOutGoods;

		private FlowLayoutPanel flp_Bottom2;

		private Button btn_Exit;

		private Button btn_Save;

		private Button btn_Delete;

		private GroupBox gb_PurchaseRetuenBase;

		private Button btn_Refresh;

		private Button btn_FenLeiQuery;

		private DLenTextBox txt_Goodcode;

		private DLenTextBox txt_SupplyName;

		private Label label8;

		private DLenTextBox txt_rDate;

		private Label label9;

		private DLenTextBox txt_rCode;

		private Label label1;

		private GroupBox gb_Goods;

		private DataGridView dgv_Goods;

		private DLenTextBox txt_rBaseName;

		private Label label2;

		private Button btn_Goods;

		private Button btn_WangLai;

		private GroupBox gb_Option;

		private NumericUpDown num_Num;

		private Label label3;

		private Label label10;

		private CheckBox ck_Show;

		/// <summary>
		/// Category selector; its item order must match alTypes.
		/// </summary>
		private ZenraTor.ComboBoxEx cbfl;

		/// <summary>
		/// Floating quantity-edit panel; its background toggles between two configured colours
		/// after each quantity save.
		/// </summary>
		private Panel pnl_show;

		private PictureBox pictureBox1;

		private NumericUpDown num_numedit;

		/// <summary>
		/// Holds the guid of the line whose quantity is shown in num_numedit; the save handler only
		/// writes when this still matches the current row.
		/// </summary>
		private TextBox txt_id;

		private Label label6;

		private Label label4;

		private Button btn_numeditOk;

		private Button btn_numedit;

		private DLenTextBox txt_GoodHuoHao;

		private Label label7;

		private Label label5;

		private DLenTextBox txt_Goodname;

		private Label label12;

		private Label label11;

		private Button btn_SelectSupplyName;

		private GroupBox gb_menustock;

		private Button btn_All;

		private DLenTextBox txt_Bianma;

		private Label label13;

		/// <summary>
		/// The header, user and project default to empty objects; callers replace them through
		/// setInfo, SetUserInfo and SetProjectInfo before showing the form.
		/// </summary>
		public frmWNSRukuAdd()
		{
			InitializeComponent();
			configFile = TConfigFile.Instance;
			user = new TUser();
			tp = new TProject();
			alTypes = new System.Collections.ArrayList();
			isFirstLoad = true;
		}

		/// <summary>
		/// Must run before the form is shown. _HasPrice decides which columns survive in both
		/// grids.
		/// </summary>
		public void setInfo(TWTIn _tr, string _BaseName, bool _HasPrice)
		{
			tr = _tr;
			strBaseName = _BaseName;
			m_HasPrice = _HasPrice;
		}

		public void SetUserInfo(TUser user)
		{
			this.user = user;
		}

		public void SetProjectInfo(TProject _tp)
		{
            tp = _tp;
		}

		/// <summary>
		/// Reloads the whole catalog for warehouse _BaseNo into dt and binds it, which also
		/// replaces any text filter in effect. Exceptions are rethrown for the caller's handler to
		/// show.
		/// </summary>
		private void fillDGV(string _BaseNo)
		{
			try
			{
				TGoodsManage tGoodsManage = new TGoodsManage();
				dt = tGoodsManage.GetGoodsDataForSRukuForSelectForDGV(_BaseNo);
				if (!m_HasPrice)
				{
					dt.Columns.RemoveAt(8);
				}
				dgv_Goods.DataSource = dt;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Reloads the saved lines of document rukuCode from the database. Removing index 8 twice
		/// drops the columns originally at 8 and 9, so without price the quantity stays at index 7
		/// and no cell 9 exists.
		/// </summary>
		public void refreshSelectedData(string rukuCode)
		{
			try
			{
				TWTInGoodManage tWTInGoodManage = new TWTInGoodManage();
				DataTable wTInGoodDataByCodeForDGV = tWTInGoodManage.GetWTInGoodDataByCodeForDGV(rukuCode, false);
				if (!m_HasPrice)
				{
					wTInGoodDataByCodeForDGV.Columns.RemoveAt(8);
					wTInGoodDataByCodeForDGV.Columns.RemoveAt(8);
				}
				dgv_WTOutGoods.DataSource = wTInGoodDataByCodeForDGV;
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		/// <summary>
		/// Adds one extended window style bit to the base creation parameters before the window
		/// handle is created.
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

		/// <summary>
		/// Sets the title and the num_numedit range by document type. A return allows only
		/// -100000000 to 0 and a normal stock-in 0 to 100000000, so the inline edit keeps the sign
		/// of the document. Grids and header fields are filled from tr here, but no data is loaded.
		/// </summary>
		private void frmSOutAdd_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, configFile);
				pnl_show.BackColor = Color.FromArgb(int.Parse(configFile.BGColor));
				if (tr.rTuihuoMark == TConst.TuihuoMark)
				{
					base.Text = TConst.ProgramName + "(无品牌-无价进货-退货)";
					num_numedit.Maximum = 0m;
					num_numedit.Minimum = -100000000m;
				}
				else
				{
					base.Text = TConst.ProgramName + "(无品牌-无价进货)";
					num_numedit.Maximum = 100000000m;
					num_numedit.Minimum = 0m;
				}
				base.AcceptButton = btn_Save;
				base.CancelButton = btn_Exit;
				num_Num.Value = 1m;
				num_Num.Maximum = 50000000m;
				num_Num.Minimum = 0m;
				TFormUtil.FormatDataGridView(dgv_Goods, configFile, false);
				TFormUtil.FormatDataGridView(dgv_WTOutGoods, configFile, true);
				txt_rCode.Text = tr.rCode;
				txt_rDate.Text = tr.rDate;
				txt_SupplyName.Text = tr.SupplyName;
				txt_rBaseName.Text = strBaseName;
				TFormUtil.FillGoodFenLeiComboBox(cbfl, ref alTypes, tp.ProjectCode);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void gb_Goods_Enter(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Adds the double-clicked catalog good to the document. The good code is read from cell 0
		/// and the full good record is fetched for the warehouse, then copied into a new line with
		/// rate 1. With ck_Show ticked, the line is written at once using num_Num. Otherwise
		/// frmWNSRukuAddNum collects the details. Return lines are stored with negative quantity
		/// and negative total.
		/// </summary>
		private void dgv_Goods_DoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (dgv_Goods.Rows.Count > 0)
				{
					TWTInGood tWTInGood = new TWTInGood();
					tWTInGood.rgCode = tr.rCode;
					tWTInGood.rgGoodDate = txt_rDate.Text;
					tWTInGood.rgGoodCode = dgv_Goods.Rows[dgv_Goods.CurrentRow.Index].Cells[0].Value.ToString();
					TGood goodData = TGoodsManage.GetGoodData(tWTInGood.rgGoodCode, tr.rBaseNo);
					if (goodData == null)
					{
						TMsgBox.showMsg("没有找到入库商品对应的数据表！\n请检查数据库是否损坏！");
						return;
					}
					tWTInGood.rgGoodDate = txt_rDate.Text.Trim();
					tWTInGood.GoodHuoHao = goodData.gTiaoMa;
					tWTInGood.GoodName = goodData.gName;
					tWTInGood.GoodType = goodData.gType;
					tWTInGood.GoodGuiGe = goodData.gLeiBie;
					tWTInGood.GoodDanWei = goodData.gDanWei;
					tWTInGood.rgGoodNum = goodData.gCurrentNum;
					tWTInGood.rgGoodBuyPrice = goodData.gBuyPrice;
					tWTInGood.rgGoodMemo = goodData.gMemo;
					tWTInGood.GoodColor = goodData.gColor;
					tWTInGood.rgGoodWeight = goodData.gWeight;
					tWTInGood.GoodWeightDanWei = goodData.gWeightDanWei;
					tWTInGood.rgGoodSize = goodData.gSize;
					tWTInGood.GoodSizeDanWei = goodData.gSizeDanWei;
					tWTInGood.Rate = 1m;
					tWTInGood.ProjectCode = tp.ProjectCode;
					// Starts from the good's current stock; in return mode the chosen quantity is
					// subtracted from it to detect returning more than is held.
					decimal num = tWTInGood.rgGoodNum;
					if (ck_Show.Checked)
					{
						if (tr.rTuihuoMark == TConst.TuihuoMark)
						{
							// Example: stock 5 and num_Num 8 give -3, so the user must confirm; on
							// Yes the line is stored as quantity -8 and total -(8 × buy price).
							num -= num_Num.Value;
							if (num < 0m)
							{
								if (TMsgBox.showAskTip("你确定退货数量超过了最大入库数量吗？") == DialogResult.Yes)
								{
									tWTInGood.rgGoodNum = num_Num.Value;
									tWTInGood.rgGoodIsCaigou = TConst.isWN;
									tWTInGood.rgGoodIsOk = TConst.GoodIsNotOk;
									tWTInGood.rgGoodMemo = "";
									tWTInGood.UpdateDate = TDate.getNowDateTime();
									tWTInGood.UpdateUser = user.username;
									// num2 is zero only when num_Num is 0, which is rejected
									// before anything is written.
									decimal num2 = 0m - tWTInGood.rgGoodNum;
									decimal num3 = num_Num.Value * tWTInGood.rgGoodBuyPrice;
									num3 = 0m - num3;
									tWTInGood.rgGoodZongJia = num3;
									if (num2 == 0m)
									{
										TMsgBox.showMsg("不能添加数量为0的记录！");
										return;
									}
									TWTInGoodManage tWTInGoodManage = new TWTInGoodManage();
									// A line for the same good may already exist in this document;
									// on confirmation a second line is added rather than merging
									// the two.
									if (tWTInGoodManage.Exists(tWTInGood.rgCode, tWTInGood.rgGoodCode) && TMsgBox.showAskTip("该商品已经存在，是否继续?") != DialogResult.Yes)
									{
										return;
									}
									tWTInGood.rgGoodNum = num2;
									tWTInGood.Add();
									refreshSelectedData(tWTInGood.rgCode);
									isDataChanged = true;
									TFormUtil.SetTheLocation(tWTInGood.rgGoodCode, dgv_WTOutGoods, 0);
								}
							}
							else
							{
								// Stock covers the return here, so it is written without asking,
								// again as negative quantity and negative total.
								tWTInGood.rgGoodNum = num_Num.Value;
								tWTInGood.rgGoodIsCaigou = TConst.isWN;
								tWTInGood.rgGoodIsOk = TConst.GoodIsNotOk;
								tWTInGood.rgGoodMemo = "";
								tWTInGood.UpdateDate = TDate.getNowDateTime();
								tWTInGood.UpdateUser = user.username;
								decimal num4 = 0m - tWTInGood.rgGoodNum;
								if (num4 == 0m)
								{
									TMsgBox.showMsg("不能添加数量为0的记录！");
									return;
								}
								TWTInGoodManage tWTInGoodManage2 = new TWTInGoodManage();
								if (tWTInGoodManage2.Exists(tWTInGood.rgCode, tWTInGood.rgGoodCode) && TMsgBox.showAskTip("该商品已经存在，是否继续?") != DialogResult.Yes)
								{
									return;
								}
								tWTInGood.rgGoodNum = num4;
								decimal num5 = num_Num.Value * tWTInGood.rgGoodBuyPrice;
								num5 = 0m - num5;
								tWTInGood.rgGoodZongJia = num5;
								tWTInGood.Add();
								refreshSelectedData(tWTInGood.rgCode);
								isDataChanged = true;
								TFormUtil.SetTheLocation(tWTInGood.rgGoodCode, dgv_WTOutGoods, 0);
							}
						}
						else
						{
							// Normal stock-in: quantity from num_Num and total = quantity × buy
							// price, e.g. 3 × 12.5 = 37.5.
							tWTInGood.rgGoodNum = num_Num.Value;
							tWTInGood.rgGoodIsCaigou = TConst.isWN;
							tWTInGood.rgGoodIsOk = TConst.GoodIsNotOk;
							tWTInGood.rgGoodMemo = "";
							tWTInGood.UpdateDate = TDate.getNowDateTime();
							tWTInGood.UpdateUser = user.username;
							if (tWTInGood.rgGoodNum == 0m)
							{
								TMsgBox.showMsg("不能添加数量为0的记录！");
							}
							else
							{
								TWTInGoodManage tWTInGoodManage3 = new TWTInGoodManage();
								if (!tWTInGoodManage3.Exists(tWTInGood.rgCode, tWTInGood.rgGoodCode) || TMsgBox.showAskTip("该商品已经存在，是否继续?") == DialogResult.Yes)
								{
									decimal num6 = num_Num.Value * tWTInGood.rgGoodBuyPrice;
									tWTInGood.rgGoodZongJia = num6;
									tWTInGood.Add();
									refreshSelectedData(tWTInGood.rgCode);
									isDataChanged = true;
									TFormUtil.SetTheLocation(tWTInGood.rgGoodCode, dgv_WTOutGoods, 0);
								}
							}
						}
					}
					else
					{
						frmWNSRukuAddNum frmWNSRukuAddNum = new frmWNSRukuAddNum();
						frmWNSRukuAddNum.SetUserInfo(user);
                        frmWNSRukuAddNum.SetProjectInfo(tp);
                        frmWNSRukuAddNum.ShowInTaskbar = false;
						// In return mode with no stock left, the user must confirm before the
						// dialog opens; declining adds nothing.
						if (tr.rTuihuoMark == TConst.TuihuoMark && num <= 0m)
						{
							if (TMsgBox.showAskTip("你确定退货数量超过了最大入库数量吗？") == DialogResult.Yes)
							{
								// The true flag opens the dialog for a new line; the lines grid is
								// refreshed only when the dialog returns OK.
								frmWNSRukuAddNum.SetInfo(tr, tWTInGood, true, m_HasPrice);
								if (frmWNSRukuAddNum.ShowDialog() == DialogResult.OK)
								{
									refreshSelectedData(tr.rCode);
									isDataChanged = true;
									TFormUtil.SetTheLocation(tWTInGood.rgGoodCode, dgv_WTOutGoods, 0);
								}
							}
						}
						else
						{
							frmWNSRukuAddNum.SetInfo(tr, tWTInGood, true, m_HasPrice);
							if (frmWNSRukuAddNum.ShowDialog() == DialogResult.OK)
							{
								refreshSelectedData(tr.rCode);
								isDataChanged = true;
								TFormUtil.SetTheLocation(tWTInGood.rgGoodCode, dgv_WTOutGoods, 0);
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = Text, Message = txt_rCode.Text + ex.Message }.ErrorLog();
			}
		}

		private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
		{
		}

		private void lbl_ShowType_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Deletes every selected line by the guid in its last column inside one transaction, so a
		/// failure rolls all of them back. It then reloads the grid and reselects near the old
		/// current row.
		/// </summary>
		private void btn_Delete_Click(object sender, EventArgs e)
		{
			if (dgv_WTOutGoods.Rows.Count > 0 && TMsgBox.showAskTip("您确定删除选定的记录吗?") == DialogResult.Yes)
			{
				try
				{
					int index = dgv_WTOutGoods.CurrentRow.Index;
					TDBTransation.BeginTransation();
					for (int i = 0; i < dgv_WTOutGoods.SelectedRows.Count; i++)
					{
						TWTInGood tWTInGood = new TWTInGood();
						tWTInGood.rgGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgv_WTOutGoods, dgv_WTOutGoods.SelectedRows);
						tWTInGood.Delete();
					}
					TDBTransation.CommitTransation();
					refreshSelectedData(tr.rCode);
					if (dgv_WTOutGoods.Rows.Count > 0)
					{
						if (index >= 0 && index < dgv_WTOutGoods.Rows.Count)
						{
							dgv_WTOutGoods.Rows[index].Selected = true;
							dgv_WTOutGoods.CurrentCell = dgv_WTOutGoods.Rows[index].Cells[0];
						}
						else
						{
							// The old index fell past the end, so the row before it is used.
							// Example: five lines, delete index 4, four remain, and index 3 is
							// selected.
							index--;
							if (index < 0)
							{
								index = 0;
							}
							if (index >= dgv_WTOutGoods.Rows.Count)
							{
								index = dgv_WTOutGoods.Rows.Count - 1;
							}
							dgv_WTOutGoods.Rows[index].Selected = true;
							dgv_WTOutGoods.CurrentCell = dgv_WTOutGoods.Rows[index].Cells[0];
						}
						isDataChanged = true;
					}
					else
					{
						// No lines remain, so nothing needs saving and the edit panel and Enter
						// key revert to their default state.
						pnl_show.Visible = false;
						isDataChanged = false;
						base.AcceptButton = btn_Save;
					}
				}
				catch (Exception ex)
				{
					TDBTransation.RollBackTransation();
					TMsgBox.showError(ex.Message);
					new TLog(TConst.LogFileName) { PageName = Text, Message = txt_rCode.Text + ex.Message }.ErrorLog();
				}
			}
		}

		/// <summary>
		/// Clearing the flag first stops FormClosing from prompting; the lines are already in the
		/// database, so Save only closes with OK.
		/// </summary>
		private void btn_Save_Click(object sender, EventArgs e)
		{
			isDataChanged = false;
			DialogResult = DialogResult.OK;
			base.Close();
		}

		private void btn_Exit_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// Only prompts when lines exist and something changed. Yes keeps the lines. No deletes
		/// every line of the document code through DeleteByCode. Cancel keeps the form open. A
		/// failed delete also keeps it open.
		/// </summary>
		private void frmSOutAdd_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (dgv_WTOutGoods.Rows.Count > 0)
			{
				if (isDataChanged)
				{
					DialogResult dialogResult = TMsgBox.showAskYesNoCancelTip("您确定退出当前单据吗？");
					if (dialogResult == DialogResult.Yes)
					{
						isDataChanged = false;
						DialogResult = DialogResult.OK;
						e.Cancel = false;
					}
					else if (dialogResult == DialogResult.No)
					{
						TWTInGood tWTInGood = new TWTInGood();
						tWTInGood.rgCode = tr.rCode;
						try
						{
							tWTInGood.DeleteByCode();
							isDataChanged = false;
							e.Cancel = false;
							DialogResult = DialogResult.OK;
						}
						catch (Exception ex)
						{
							TMsgBox.showError(ex.Message);
							new TLog(TConst.LogFileName) { PageName = Text, Message = txt_rCode.Text + ex.Message }.ErrorLog();
							e.Cancel = true;
						}
					}
					else
					{
						e.Cancel = true;
					}
				}
				else
				{
					e.Cancel = false;
				}
			}
			else
			{
				e.Cancel = false;
			}
		}

		/// <summary>
		/// Wired to dgv_Goods and sizes that grid. Every column is first sized to its content. If
		/// the total is wider than the grid, columns keep content width and scroll; otherwise Fill
		/// stretches them across the grid.
		/// </summary>
		private void dgv_WTOutGoods_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < dgv_Goods.Columns.Count; i++)
			{
				dgv_Goods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += dgv_Goods.Columns[i].Width;
			}
			if (num > dgv_Goods.Size.Width)
			{
				dgv_Goods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dgv_Goods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		/// <summary>
		/// Same sizing rule as the catalog grid, applied to the lines grid.
		/// </summary>
		private void dgv_WTOutGoods_DataBindingComplete_1(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int num = 0;
			for (int i = 0; i < dgv_WTOutGoods.Columns.Count; i++)
			{
				dgv_WTOutGoods.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
				num += dgv_WTOutGoods.Columns[i].Width;
			}
			if (num > dgv_WTOutGoods.Size.Width)
			{
				dgv_WTOutGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
				dgv_WTOutGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		/// <summary>
		/// Also handles btn_Refresh clicks and reloads the full catalog. The loading screen is
		/// closed in both catch and finally.
		/// </summary>
		private void frmSOutAdd_Shown(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				fillDGV(tr.rBaseNo);
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = Text, Message = txt_rCode.Text + ex.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Queries the catalog by the category key chosen in cbfl and caches the result in dt, so
		/// later text filters work within that category.
		/// </summary>
		private void btn_FenLeiQuery_Click(object sender, EventArgs e)
		{
			try
			{
				TGoodsManage tGoodsManage = new TGoodsManage();
				if (this.cbfl.Items.Count <= 0)
				{
					TMsgBox.showMsg("没有找到任何类型，请添加类型");
					return;
				}
				TLoadingHelper.ShowLoadingScreen();
				this.dt = tGoodsManage.GetGoodsDataByFenLeiForSRukuForSelectForDGV(this.tr.rBaseNo, this.alTypes[this.cbfl.SelectedIndex].ToString());
				if (!this.m_HasPrice)
				{
					this.dt.Columns.RemoveAt(8);
				}
				this.dgv_Goods.DataSource = this.dt;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = this.txt_rCode.Text + ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Opens the selected line in frmWNSRukuAddNum in edit mode (false). A header built from
		/// the form fields with an unreviewed mark goes with it. The line itself is reloaded by the
		/// guid in its last column. On OK the grid is reloaded and the same row index reselected if
		/// it still exists.
		/// </summary>
		private void btn_Goods_Click(object sender, EventArgs e)
		{
			try
			{
				if (this.dgv_WTOutGoods.Rows.Count > 0)
				{
					TWTIn tWTIn = new TWTIn();
					tWTIn.rCode = this.txt_rCode.Text;
					tWTIn.rDanhao = "";
					string rDate = this.txt_rDate.Text;
					tWTIn.rDate = rDate;
					tWTIn.rShenHeDate = "";
					tWTIn.rShenHeMark = TConst.UnShenHeMark;
					tWTIn.rShenHeUser = "";
					tWTIn.rUpdateUser = this.user.username;
					tWTIn.SupplyName = this.tr.SupplyName;
					tWTIn.rSupplyNo = this.tr.rSupplyNo;
					tWTIn.rBaseNo = this.tr.rBaseNo;
					tWTIn.rTuihuoMark = this.tr.rTuihuoMark;
					tWTIn.rIsCaigou = TConst.NotCaigou;
					tWTIn.rUpdateDate = TDate.getNowDateTime();
					tWTIn.rUpdateUser = this.user.username;
					TWTInGood tWTInGood = new TWTInGood();
					tWTInGood.rgGuid = TFormUtil.GetDGVRowLastColumnValue(this.dgv_WTOutGoods.CurrentRow.Index, this.dgv_WTOutGoods);
					tWTInGood = TWTInGoodManage.GetWTInGoodByID(tWTInGood.rgGuid, this.tr.rBaseNo);
					if (tWTInGood == null)
					{
						TMsgBox.showMsg("没有找到入库商品对应的数据表！\n请检查数据库是否损坏！");
					}
					else
					{
						tWTInGood.ProjectCode = this.tp.ProjectCode;
						int index = this.dgv_WTOutGoods.CurrentRow.Index;
						frmWNSRukuAddNum frmWNSRukuAddNum = new frmWNSRukuAddNum();
						frmWNSRukuAddNum.SetProjectInfo(this.tp);
						frmWNSRukuAddNum.ShowInTaskbar = false;
						frmWNSRukuAddNum.SetInfo(tWTIn, tWTInGood, false, this.m_HasPrice);
						frmWNSRukuAddNum.SetUserInfo(this.user);
						if (frmWNSRukuAddNum.ShowDialog() == DialogResult.OK)
						{
							this.refreshSelectedData(this.txt_rCode.Text);
							this.isDataChanged = true;
							if (index >= 0 && index < this.dgv_WTOutGoods.Rows.Count)
							{
								this.dgv_WTOutGoods.Rows[index].Selected = true;
								this.dgv_WTOutGoods.CurrentCell = this.dgv_WTOutGoods.Rows[index].Cells[0];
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

		private void dgv_WTOutGoods_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			this.btn_Goods_Click(sender, e);
		}

		/// <summary>
		/// Requires the user type to hold the right for the stock menu page. After a good is added
		/// in frmGoodsAdd, the full catalog is reloaded so the new good appears.
		/// </summary>
		private void btn_WangLai_Click(object sender, EventArgs e)
		{
			try
			{
				string menuStockPageCode = TConst.MenuStockPageCode;
				string pageName = TUserPagesManage.getPageName(menuStockPageCode);
				if (!TUserRightsManage.HasRight(this.user.usertype, menuStockPageCode))
				{
					TMsgBox.showMsg("对不起，您没有权限使用" + pageName + "功能，请与管理员联系！");
				}
				else
				{
					frmGoodsAdd frmGoodsAdd = new frmGoodsAdd();
					frmGoodsAdd.ShowInTaskbar = false;
					frmGoodsAdd.SetProjectInfo(this.tp);
					frmGoodsAdd.SetInfo(null);
					frmGoodsAdd.SetUserInfo(this.user);
					if (frmGoodsAdd.ShowDialog() == DialogResult.OK)
					{
						TLoadingHelper.ShowLoadingScreen();
						this.fillDGV(this.tr.rBaseNo);
					}
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Wired to Deactivate, so whenever the form loses activation it brings itself forward and
		/// reactivates.
		/// </summary>
		private void frmSOutAdd_Activated(object sender, EventArgs e)
		{
			this.BringToFront();
			base.Activate();
		}

		/// <summary>
		/// Does the initial data load on the first activation only. The catalog is loaded only when
		/// the config's isLoadData equals TConst.Yes, but the saved lines are always loaded.
		/// isFirstLoad is cleared only after both succeed.
		/// </summary>
		private void frmWNSRukuAdd_Activated(object sender, EventArgs e)
		{
			try
			{
				if (this.isFirstLoad)
				{
					TLoadingHelper.ShowLoadingScreen();
					if (this.configFile.isLoadData == TConst.Yes)
					{
						this.fillDGV(this.tr.rBaseNo);
					}
					this.refreshSelectedData(this.tr.rCode);
					this.isFirstLoad = false;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				// The form is brought forward again only when closing the loading screen reports
				// OK.
				if (TLoadingHelper.CloseForm() == DialogResult.OK)
				{
					this.BringToFront();
					base.Activate();
				}
			}
		}

		/// <summary>
		/// Wired to the panel's close picture; Enter goes back to triggering Save.
		/// </summary>
		private void btn_numedittuichu_Click(object sender, EventArgs e)
		{
			this.pnl_show.Visible = false;
			base.AcceptButton = this.btn_Save;
		}

		/// <summary>
		/// Opens the inline quantity panel beside the button only when there are lines, and makes
		/// Enter trigger btn_numeditOk.
		/// </summary>
		private void btn_numedit_Click(object sender, EventArgs e)
		{
			if (this.dgv_WTOutGoods.Rows.Count > 0)
			{
				this.pnl_show.Visible = true;
				this.pnl_show.Location = new Point(this.btn_numedit.Location.X - 30, this.btn_numedit.Location.Y + 200);
				base.AcceptButton = this.btn_numeditOk;
            }
		}

		private void pnl_show_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.isMouseDown = true;
				this.downPoint = new Point(e.X, e.Y);
			}
		}

		private void pnl_show_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				this.isMouseDown = false;
			}
		}

		/// <summary>
		/// Moves the panel by how far the cursor moved from the press point. Both values are
		/// panel-local, and the panel follows the cursor, so each move applies only the new delta.
		/// </summary>
		private void pnl_show_MouseMove(object sender, MouseEventArgs e)
		{
			if (this.isMouseDown)
			{
				int num = e.X - this.downPoint.X;
				int num2 = e.Y - this.downPoint.Y;
				Control control = (Control)sender;
				control.Location = new Point(control.Location.X + num, control.Location.Y + num2);
			}
		}

		/// <summary>
		/// Keeps the edit panel in step with the current line: guid into txt_id and the quantity
		/// from cell 7 into num_numedit. A quantity outside the range set in Load makes the Value
		/// assignment throw, and the catch shows that error.
		/// </summary>
		private void dgv_WTOutGoods_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.dgv_WTOutGoods.Rows.Count > 0 && this.dgv_WTOutGoods.CurrentRow != null)
				{
					this.txt_id.Text = TFormUtil.GetDGVRowLastColumnValue(this.dgv_WTOutGoods.CurrentRow.Index, this.dgv_WTOutGoods);
					this.num_numedit.Value = decimal.Parse(this.dgv_WTOutGoods.Rows[this.dgv_WTOutGoods.CurrentRow.Index].Cells[7].Value.ToString());
					if (this.pnl_show.Visible)
					{
						TCUtil.SelectAll(this.num_numedit);
						this.num_numedit.Focus();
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

		/// <summary>
		/// Runs only from btn_numeditOk clicks, not on value changes. It saves num_numedit as the
		/// new quantity of the current line when txt_id still names that line and the value differs
		/// from cell 7; zero is refused.
		/// </summary>
		private void num_numedit_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (this.dgv_WTOutGoods.Rows.Count > 0)
				{
					string dGVRowLastColumnValue = TFormUtil.GetDGVRowLastColumnValue(this.dgv_WTOutGoods.CurrentRow.Index, this.dgv_WTOutGoods);
					decimal num = decimal.Parse(this.dgv_WTOutGoods.Rows[this.dgv_WTOutGoods.CurrentRow.Index].Cells[7].Value.ToString());
					if (this.txt_id.Text == dGVRowLastColumnValue && num != this.num_numedit.Value)
					{
						if (this.num_numedit.Value == 0m)
						{
							TMsgBox.showMsg("点击单元格，不能添加数量为0的记录！");
						}
						else
						{
							TWTInGood tWTInGood = new TWTInGood();
							tWTInGood.rgGuid = dGVRowLastColumnValue;
							tWTInGood = TWTInGoodManage.GetWTInGoodByID(tWTInGood.rgGuid, this.tr.rBaseNo);
							if (tWTInGood == null)
							{
								TMsgBox.showMsg("没有找到入库商品对应的数据表！\n请检查数据库是否损坏！");
							}
							else
							{
								// In return mode the stock plus the new negative quantity must not
								// drop below zero without confirmation. Example: stock 5 and new
								// value -8 give -3, which prompts.
								decimal num2 = decimal.Parse(tWTInGood.GoodStorageNum);
								if (this.tr.rTuihuoMark == TConst.TuihuoMark && num2 + this.num_numedit.Value < 0m && TMsgBox.showAskTip("你确定退货数量超过了最大入库数量吗？") != DialogResult.Yes)
								{
									return;
								}
								decimal rate = 1m;
								// Total = buy price × new quantity × rate 1, e.g. 12.5 × -8 =
								// -100.
								decimal num3 = tWTInGood.rgGoodBuyPrice * this.num_numedit.Value * 1m;
								tWTInGood.rgGoodNum = this.num_numedit.Value;
								tWTInGood.rgGoodZongJia = num3;
								tWTInGood.UpdateDate = TDate.getNowDateTime();
								tWTInGood.UpdateUser = this.user.username;
								tWTInGood.Rate = rate;
								// The grid cells are updated in place only when the update
								// affected at least one row. Cell 9 holds the total and exists
								// only when price columns were kept.
								if (tWTInGood.UpdateGoodNumAndPriceOnly() > 0)
								{
									if (this.m_HasPrice)
									{
										this.dgv_WTOutGoods.Rows[this.dgv_WTOutGoods.CurrentRow.Index].Cells[9].Value = num3.ToString("F2");
									}
									this.dgv_WTOutGoods.Rows[this.dgv_WTOutGoods.CurrentRow.Index].Cells[7].Value = this.num_numedit.Value.ToString("F2");
								}
								// Alternating the panel background gives visible feedback that a
								// save went through, even when the quantity looks the same.
								if (this.pnl_show.BackColor == Color.FromArgb(int.Parse(this.configFile.BGColor)))
								{
									this.pnl_show.BackColor = Color.FromArgb(int.Parse(this.configFile.BGColorT));
								}
								else
								{
									this.pnl_show.BackColor = Color.FromArgb(int.Parse(this.configFile.BGColor));
								}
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

		/// <summary>
		/// Filters the cached catalog by gCode containing the typed text, binding a copy so dt
		/// keeps every row. If dt is empty nothing changes. If dt is null, the database is queried
		/// instead and the result is bound without being cached. The input goes through
		/// ReplaceSQLSpecialChar before it is put into the LIKE pattern.
		/// </summary>
		private void txt_Goodcode_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string value = TUtil.ReplaceSQLSpecialChar(this.txt_Goodcode.Text.Trim());
				if (this.dt != null)
				{
					if (this.dt.Rows.Count > 0)
					{
						DataRow[] array = this.dt.Select("gCode LIKE '%" + value + "%'");
						DataTable dataTable = this.dt.Clone();
						for (int i = 0; i < array.Length; i++)
						{
							dataTable.ImportRow(array[i]);
						}
						this.dgv_Goods.DataSource = dataTable;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();
					DataTable dataForSRukuForSelectForDGV = new TGoodsManage().GetGoodsDataByHuoHaoForSRukuForSelectForDGV(this.tr.rBaseNo, value);
					if (!this.m_HasPrice)
					{
						dataForSRukuForSelectForDGV.Columns.RemoveAt(8);
					}
					this.dgv_Goods.DataSource = dataForSRukuForSelectForDGV;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				this.txt_Goodcode.Focus();
			}
		}

		/// <summary>
		/// Same pattern as the code filter, but matches the gMemo column in memory. When nothing is
		/// cached, it queries with the typed text.
		/// </summary>
		private void txt_GoodHuoHao_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string value = TUtil.ReplaceSQLSpecialChar(this.txt_GoodHuoHao.Text.Trim());
				if (this.dt != null)
				{
					if (this.dt.Rows.Count > 0)
					{
						DataRow[] array = this.dt.Select("gMemo LIKE '%" + value + "%'");
						DataTable dataTable = this.dt.Clone();
						for (int i = 0; i < array.Length; i++)
						{
							dataTable.ImportRow(array[i]);
						}
						this.dgv_Goods.DataSource = dataTable;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();
					DataTable dataForSRukuForSelectForDGV = new TGoodsManage().GetGoodsDataForSRukuForSelectForDGV(this.tr.rBaseNo, value);
					if (!this.m_HasPrice)
					{
						dataForSRukuForSelectForDGV.Columns.RemoveAt(8);
					}
					this.dgv_Goods.DataSource = dataForSRukuForSelectForDGV;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				this.txt_GoodHuoHao.Focus();
			}
		}

		/// <summary>
		/// Same pattern, matching the gTiaoma column in memory or querying by that code when
		/// nothing is cached.
		/// </summary>
		private void txt_Goodname_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string value = TUtil.ReplaceSQLSpecialChar(this.txt_Goodname.Text.Trim());
				if (this.dt != null)
				{
					if (this.dt.Rows.Count > 0)
					{
						DataRow[] array = this.dt.Select("gTiaoma LIKE '%" + value + "%'");
						DataTable dataTable = this.dt.Clone();
						for (int i = 0; i < array.Length; i++)
						{
							dataTable.ImportRow(array[i]);
						}
						this.dgv_Goods.DataSource = dataTable;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();
					DataTable dataForSRukuForSelectForDGV = new TGoodsManage().GetGoodsDataByTiaoMaForSRukuForSelectForDGV(this.tr.rBaseNo, value);
					if (!this.m_HasPrice)
					{
						dataForSRukuForSelectForDGV.Columns.RemoveAt(8);
					}
					this.dgv_Goods.DataSource = dataForSRukuForSelectForDGV;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				this.txt_Goodname.Focus();
			}
		}

		/// <summary>
		/// Shows 1-based row numbers in the row headers.
		/// </summary>
		private void dgv_Goods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = $"{e.Row.Index + 1}";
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

		private void dgv_WTOutGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = $"{e.Row.Index + 1}";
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

		/// <summary>
		/// Callback from the category tree dialog. It refills cbfl and alTypes, then shows the part
		/// after the first '|' of the passed string. A string without '|' fails the array[1] access
		/// and the error is shown.
		/// </summary>
		private void setComoboxItem(string str)
		{
			try
			{
				TFormUtil.FillGoodFenLeiComboBox(this.cbfl, ref this.alTypes, this.tp.ProjectCode);
				string[] array = str.Split(new char[1]
				{
					'|'
				});
				this.cbfl.Text = array[1];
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

		/// <summary>
		/// Opens the category tree picker; the chosen value comes back through TransfEvent to
		/// setComoboxItem.
		/// </summary>
		private void btn_SelectSupplyName_Click(object sender, EventArgs e)
		{
			frmGoodFenLeiTreeSelect frmGoodFenLeiTreeSelect = new frmGoodFenLeiTreeSelect();
			frmGoodFenLeiTreeSelect.ShowInTaskbar = false;
			frmGoodFenLeiTreeSelect.SetProjectInfo(this.tp);
			frmGoodFenLeiTreeSelect.SetUserInfo(this.user);
			frmGoodFenLeiTreeSelect.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(this.setComoboxItem);
			frmGoodFenLeiTreeSelect.ShowDialog();
		}

		/// <summary>
		/// Reloads every good of the warehouse into dt, passing rBaseNo as both arguments, which
		/// clears any category or text narrowing.
		/// </summary>
		private void btn_All_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
				this.dt = new TGoodsManage().GetGoodsDataBySuoShuBaseNoForSRukuForSelectForDGV(this.tr.rBaseNo, this.tr.rBaseNo);
				if (!this.m_HasPrice)
				{
					this.dt.Columns.RemoveAt(8);
				}
				this.dgv_Goods.DataSource = this.dt;
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = this.txt_rCode.Text + ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Same pattern, matching the rowid column in memory or querying by code when nothing is
		/// cached.
		/// </summary>
		private void txt_Bianma_TextChanged(object sender, EventArgs e)
		{
			try
			{
				string value = TUtil.ReplaceSQLSpecialChar(this.txt_Bianma.Text.Trim());
				if (this.dt != null)
				{
					if (this.dt.Rows.Count > 0)
					{
						DataRow[] array = this.dt.Select("rowid  LIKE '%" + value + "%'");
						DataTable dataTable = this.dt.Clone();
						for (int i = 0; i < array.Length; i++)
						{
							dataTable.ImportRow(array[i]);
						}
						this.dgv_Goods.DataSource = dataTable;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();
					DataTable dataForSRukuForSelectForDGV = new TGoodsManage().GetGoodsDataByCodeForSRukuForSelectForDGV(this.tr.rBaseNo, value);
					if (!this.m_HasPrice)
					{
						dataForSRukuForSelectForDGV.Columns.RemoveAt(8);
					}
					this.dgv_Goods.DataSource = dataForSRukuForSelectForDGV;
				}
			}
			catch (Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName)
				{
					PageName = this.Text,
					Message = ex.Message
				}.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				this.txt_Bianma.Focus();
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout. Some handlers are attached to other events than their names say:
		/// btn_Refresh runs frmSOutAdd_Shown, Deactivate runs frmSOutAdd_Activated, btn_numeditOk
		/// runs num_numedit_ValueChanged, and dgv_Goods uses dgv_WTOutGoods_DataBindingComplete.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmWNSRukuAdd));
			this.splitContainer1 = new SplitContainer();
			this.gb_Goods = new GroupBox();
			this.dgv_Goods = new DataGridView();
			this.gb_PurchaseRetuenBase = new GroupBox();
			this.btn_All = new Button();
			this.btn_SelectSupplyName = new Button();
			this.cbfl = new ZenraTor.ComboBoxEx();
			this.label11 = new Label();
			this.txt_Goodname = new DLenTextBox();
			this.label12 = new Label();
			this.txt_Goodcode = new DLenTextBox();
			this.txt_GoodHuoHao = new DLenTextBox();
			this.label7 = new Label();
			this.label5 = new Label();
			this.gb_Option = new GroupBox();
			this.num_Num = new NumericUpDown();
			this.label3 = new Label();
			this.label10 = new Label();
			this.ck_Show = new CheckBox();
			this.btn_WangLai = new Button();
			this.txt_rBaseName = new DLenTextBox();
			this.label2 = new Label();
			this.btn_Refresh = new Button();
			this.btn_FenLeiQuery = new Button();
			this.txt_SupplyName = new DLenTextBox();
			this.label8 = new Label();
			this.txt_rDate = new DLenTextBox();
			this.label9 = new Label();
			this.txt_rCode = new DLenTextBox();
			this.label1 = new Label();
			this.gb_WTOutGoods = new GroupBox();
			this.pnl_show = new Panel();
			this.pictureBox1 = new PictureBox();
			this.num_numedit = new NumericUpDown();
			this.txt_id = new TextBox();
			this.label6 = new Label();
			this.label4 = new Label();
			this.btn_numeditOk = new Button();
			this.dgv_WTOutGoods = new DataGridView();
			this.gb_menustock = new GroupBox();
			this.flp_Bottom2 = new FlowLayoutPanel();
			this.btn_Exit = new Button();
			this.btn_Save = new Button();
			this.btn_Delete = new Button();
			this.btn_Goods = new Button();
			this.btn_numedit = new Button();
			this.txt_Bianma = new DLenTextBox();
			this.label13 = new Label();
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).BeginInit();
			this.splitContainer1.Panel1.SuspendLayout();
			this.splitContainer1.Panel2.SuspendLayout();
			this.splitContainer1.SuspendLayout();
			this.gb_Goods.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.dgv_Goods).BeginInit();
			this.gb_PurchaseRetuenBase.SuspendLayout();
			this.gb_Option.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.num_Num).BeginInit();
			this.gb_WTOutGoods.SuspendLayout();
			this.pnl_show.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.num_numedit).BeginInit();
			((System.ComponentModel.ISupportInitialize)this.dgv_WTOutGoods).BeginInit();
			this.gb_menustock.SuspendLayout();
			this.flp_Bottom2.SuspendLayout();
			base.SuspendLayout();
			// splitContainer1
			this.splitContainer1.Dock = DockStyle.Fill;
			this.splitContainer1.Location = new Point(0, 0);
			this.splitContainer1.Name = "splitContainer1";
			this.splitContainer1.Panel1.Controls.Add(this.gb_Goods);
			this.splitContainer1.Panel1.Controls.Add(this.gb_PurchaseRetuenBase);
			this.splitContainer1.Panel2.Controls.Add(this.gb_WTOutGoods);
			this.splitContainer1.Panel2.Controls.Add(this.gb_menustock);
			this.splitContainer1.Size = new Size(1284, 711);
			this.splitContainer1.SplitterDistance = 541;
			this.splitContainer1.TabIndex = 2;
			// gb_Goods
			this.gb_Goods.Controls.Add(this.dgv_Goods);
			this.gb_Goods.Dock = DockStyle.Fill;
			this.gb_Goods.Location = new Point(0, 232);
			this.gb_Goods.Name = "gb_Goods";
			this.gb_Goods.Size = new Size(541, 479);
			this.gb_Goods.TabIndex = 0;
			this.gb_Goods.TabStop = false;
			this.gb_Goods.Text = "商品列表";
			// dgv_Goods
			this.dgv_Goods.BackgroundColor = SystemColors.Control;
			this.dgv_Goods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_Goods.Dock = DockStyle.Fill;
			this.dgv_Goods.Location = new Point(3, 17);
			this.dgv_Goods.Name = "dgv_Goods";
			this.dgv_Goods.RowTemplate.Height = 23;
			this.dgv_Goods.Size = new Size(535, 459);
			this.dgv_Goods.TabIndex = 6;
			this.dgv_Goods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgv_WTOutGoods_DataBindingComplete);
			this.dgv_Goods.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgv_Goods_RowStateChanged);
			this.dgv_Goods.MouseDoubleClick += new MouseEventHandler(this.dgv_Goods_DoubleClick);
			// gb_PurchaseRetuenBase
			this.gb_PurchaseRetuenBase.Controls.Add(this.txt_Bianma);
			this.gb_PurchaseRetuenBase.Controls.Add(this.label13);
			this.gb_PurchaseRetuenBase.Controls.Add(this.btn_All);
			this.gb_PurchaseRetuenBase.Controls.Add(this.btn_SelectSupplyName);
			this.gb_PurchaseRetuenBase.Controls.Add(this.cbfl);
			this.gb_PurchaseRetuenBase.Controls.Add(this.label11);
			this.gb_PurchaseRetuenBase.Controls.Add(this.txt_Goodname);
			this.gb_PurchaseRetuenBase.Controls.Add(this.label12);
			this.gb_PurchaseRetuenBase.Controls.Add(this.txt_Goodcode);
			this.gb_PurchaseRetuenBase.Controls.Add(this.txt_GoodHuoHao);
			this.gb_PurchaseRetuenBase.Controls.Add(this.label7);
			this.gb_PurchaseRetuenBase.Controls.Add(this.label5);
			this.gb_PurchaseRetuenBase.Controls.Add(this.gb_Option);
			this.gb_PurchaseRetuenBase.Controls.Add(this.btn_WangLai);
			this.gb_PurchaseRetuenBase.Controls.Add(this.txt_rBaseName);
			this.gb_PurchaseRetuenBase.Controls.Add(this.label2);
			this.gb_PurchaseRetuenBase.Controls.Add(this.btn_Refresh);
			this.gb_PurchaseRetuenBase.Controls.Add(this.btn_FenLeiQuery);
			this.gb_PurchaseRetuenBase.Controls.Add(this.txt_SupplyName);
			this.gb_PurchaseRetuenBase.Controls.Add(this.label8);
			this.gb_PurchaseRetuenBase.Controls.Add(this.txt_rDate);
			this.gb_PurchaseRetuenBase.Controls.Add(this.label9);
			this.gb_PurchaseRetuenBase.Controls.Add(this.txt_rCode);
			this.gb_PurchaseRetuenBase.Controls.Add(this.label1);
			this.gb_PurchaseRetuenBase.Dock = DockStyle.Top;
			this.gb_PurchaseRetuenBase.Location = new Point(0, 0);
			this.gb_PurchaseRetuenBase.Name = "gb_PurchaseRetuenBase";
			this.gb_PurchaseRetuenBase.Size = new Size(541, 232);
			this.gb_PurchaseRetuenBase.TabIndex = 0;
			this.gb_PurchaseRetuenBase.TabStop = false;
			this.gb_PurchaseRetuenBase.Text = "入库单信息";
			// btn_All
			this.btn_All.BackColor = SystemColors.Control;
			this.btn_All.FlatAppearance.BorderSize = 0;
			this.btn_All.FlatStyle = FlatStyle.Flat;
			this.btn_All.Image = JXC.Properties.Resources.refresh;
			this.btn_All.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_All.Location = new Point(382, 144);
			this.btn_All.Name = "btn_All";
			this.btn_All.Size = new Size(153, 23);
			this.btn_All.TabIndex = 116;
			this.btn_All.Text = "显示全部商品";
			this.btn_All.TextAlign = ContentAlignment.MiddleRight;
			this.btn_All.UseVisualStyleBackColor = false;
			this.btn_All.Click += new EventHandler(this.btn_All_Click);
			// btn_SelectSupplyName
			this.btn_SelectSupplyName.BackColor = SystemColors.Control;
			this.btn_SelectSupplyName.FlatAppearance.BorderSize = 0;
			this.btn_SelectSupplyName.FlatStyle = FlatStyle.Flat;
			this.btn_SelectSupplyName.Location = new Point(232, 144);
			this.btn_SelectSupplyName.Name = "btn_SelectSupplyName";
			this.btn_SelectSupplyName.Size = new Size(32, 23);
			this.btn_SelectSupplyName.TabIndex = 110;
			this.btn_SelectSupplyName.Text = "...";
			this.btn_SelectSupplyName.UseVisualStyleBackColor = false;
			this.btn_SelectSupplyName.Click += new EventHandler(this.btn_SelectSupplyName_Click);
			// cbfl
			this.cbfl.BackColor = Color.White;
			this.cbfl.DropDownStyle = ComboBoxStyle.DropDownList;
			this.cbfl.FormattingEnabled = true;
			this.cbfl.Location = new Point(73, 144);
			this.cbfl.Name = "cbfl";
			this.cbfl.NavSelectedBackColor = Color.Gray;
			this.cbfl.Size = new Size(153, 20);
			this.cbfl.TabIndex = 3;
			// label11
			this.label11.AutoSize = true;
			this.label11.Location = new Point(13, 149);
			this.label11.Name = "label11";
			this.label11.Size = new Size(65, 12);
			this.label11.TabIndex = 34;
			this.label11.Text = "商品分类：";
			// txt_Goodname
			this.txt_Goodname.Location = new Point(72, 113);
			this.txt_Goodname.MaxLength = 32;
			this.txt_Goodname.Name = "txt_Goodname";
			this.txt_Goodname.Size = new Size(154, 21);
			this.txt_Goodname.TabIndex = 2;
			this.txt_Goodname.TextChanged += new EventHandler(this.txt_Goodname_TextChanged);
			// label12
			this.label12.AutoSize = true;
			this.label12.Location = new Point(13, 119);
			this.label12.Name = "label12";
			this.label12.Size = new Size(65, 12);
			this.label12.TabIndex = 33;
			this.label12.Text = "商品条码：";
			// txt_Goodcode
			this.txt_Goodcode.Location = new Point(72, 82);
			this.txt_Goodcode.MaxLength = 32;
			this.txt_Goodcode.Name = "txt_Goodcode";
			this.txt_Goodcode.Size = new Size(154, 21);
			this.txt_Goodcode.TabIndex = 0;
			this.txt_Goodcode.TextChanged += new EventHandler(this.txt_Goodcode_TextChanged);
			// txt_GoodHuoHao
			this.txt_GoodHuoHao.Location = new Point(290, 82);
			this.txt_GoodHuoHao.MaxLength = 32;
			this.txt_GoodHuoHao.Name = "txt_GoodHuoHao";
			this.txt_GoodHuoHao.Size = new Size(153, 21);
			this.txt_GoodHuoHao.TabIndex = 1;
			this.txt_GoodHuoHao.TextChanged += new EventHandler(this.txt_GoodHuoHao_TextChanged);
			// label7
			this.label7.AutoSize = true;
			this.label7.Location = new Point(232, 88);
			this.label7.Name = "label7";
			this.label7.Size = new Size(65, 12);
			this.label7.TabIndex = 31;
			this.label7.Text = "商品备注：";
			// label5
			this.label5.AutoSize = true;
			this.label5.Location = new Point(13, 88);
			this.label5.Name = "label5";
			this.label5.Size = new Size(65, 12);
			this.label5.TabIndex = 30;
			this.label5.Text = "商品编码：";
			// gb_Option
			this.gb_Option.Controls.Add(this.num_Num);
			this.gb_Option.Controls.Add(this.label3);
			this.gb_Option.Controls.Add(this.label10);
			this.gb_Option.Controls.Add(this.ck_Show);
			this.gb_Option.Location = new Point(4, 181);
			this.gb_Option.Name = "gb_Option";
			this.gb_Option.Size = new Size(531, 45);
			this.gb_Option.TabIndex = 17;
			this.gb_Option.TabStop = false;
			this.gb_Option.Text = "选项";
			// num_Num
			this.num_Num.DecimalPlaces = 3;
			this.num_Num.Location = new Point(425, 15);
			this.num_Num.Name = "num_Num";
			this.num_Num.Size = new Size(97, 21);
			this.num_Num.TabIndex = 5;
			// label3
			this.label3.AutoSize = true;
			this.label3.Location = new Point(363, 21);
			this.label3.Name = "label3";
			this.label3.Size = new Size(65, 12);
			this.label3.TabIndex = 0;
			this.label3.Text = "入库数量：";
			// label10
			this.label10.AutoSize = true;
			this.label10.Location = new Point(83, 21);
			this.label10.Name = "label10";
			this.label10.Size = new Size(245, 12);
			this.label10.TabIndex = 3;
			this.label10.Text = "(选中后双击商品按右侧数量直接入库)";
			// ck_Show
			this.ck_Show.AutoSize = true;
			this.ck_Show.Location = new Point(13, 20);
			this.ck_Show.Name = "ck_Show";
			this.ck_Show.Size = new Size(72, 16);
			this.ck_Show.TabIndex = 5;
			this.ck_Show.Text = "快速入库";
			this.ck_Show.UseVisualStyleBackColor = true;
			// btn_WangLai
			this.btn_WangLai.BackColor = SystemColors.Control;
			this.btn_WangLai.FlatAppearance.BorderSize = 0;
			this.btn_WangLai.FlatStyle = FlatStyle.Flat;
			this.btn_WangLai.Image = JXC.Properties.Resources.add;
			this.btn_WangLai.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_WangLai.Location = new Point(446, 80);
			this.btn_WangLai.Name = "btn_WangLai";
			this.btn_WangLai.Size = new Size(89, 23);
			this.btn_WangLai.TabIndex = 4;
			this.btn_WangLai.Text = "新增商品";
			this.btn_WangLai.TextAlign = ContentAlignment.MiddleRight;
			this.btn_WangLai.UseVisualStyleBackColor = false;
			this.btn_WangLai.Click += new EventHandler(this.btn_WangLai_Click);
			// txt_rBaseName
			this.txt_rBaseName.BackColor = Color.White;
			this.txt_rBaseName.Location = new Point(290, 50);
			this.txt_rBaseName.Name = "txt_rBaseName";
			this.txt_rBaseName.ReadOnly = true;
			this.txt_rBaseName.Size = new Size(245, 21);
			this.txt_rBaseName.TabIndex = 15;
			this.txt_rBaseName.TabStop = false;
			// label2
			this.label2.AutoSize = true;
			this.label2.Location = new Point(233, 56);
			this.label2.Name = "label2";
			this.label2.Size = new Size(65, 12);
			this.label2.TabIndex = 14;
			this.label2.Text = "仓库名称：";
			// btn_Refresh
			this.btn_Refresh.BackColor = SystemColors.Control;
			this.btn_Refresh.FlatAppearance.BorderSize = 0;
			this.btn_Refresh.FlatStyle = FlatStyle.Flat;
			this.btn_Refresh.Image = JXC.Properties.Resources.refresh;
			this.btn_Refresh.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Refresh.Location = new Point(422, 113);
			this.btn_Refresh.Name = "btn_Refresh";
			this.btn_Refresh.Size = new Size(113, 23);
			this.btn_Refresh.TabIndex = 3;
			this.btn_Refresh.Text = "刷新商品";
			this.btn_Refresh.TextAlign = ContentAlignment.MiddleRight;
			this.btn_Refresh.UseVisualStyleBackColor = false;
			this.btn_Refresh.Click += new EventHandler(this.frmSOutAdd_Shown);
			// btn_FenLeiQuery
			this.btn_FenLeiQuery.BackColor = SystemColors.Control;
			this.btn_FenLeiQuery.FlatAppearance.BorderSize = 0;
			this.btn_FenLeiQuery.FlatStyle = FlatStyle.Flat;
			this.btn_FenLeiQuery.Image = JXC.Properties.Resources.search;
			this.btn_FenLeiQuery.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_FenLeiQuery.Location = new Point(270, 144);
			this.btn_FenLeiQuery.Name = "btn_FenLeiQuery";
			this.btn_FenLeiQuery.Size = new Size(106, 23);
			this.btn_FenLeiQuery.TabIndex = 4;
			this.btn_FenLeiQuery.Text = "按分类查询";
			this.btn_FenLeiQuery.TextAlign = ContentAlignment.MiddleRight;
			this.btn_FenLeiQuery.UseVisualStyleBackColor = false;
			this.btn_FenLeiQuery.Click += new EventHandler(this.btn_FenLeiQuery_Click);
			// txt_SupplyName
			this.txt_SupplyName.BackColor = Color.White;
			this.txt_SupplyName.Location = new Point(290, 18);
			this.txt_SupplyName.Name = "txt_SupplyName";
			this.txt_SupplyName.ReadOnly = true;
			this.txt_SupplyName.Size = new Size(245, 21);
			this.txt_SupplyName.TabIndex = 12;
			this.txt_SupplyName.TabStop = false;
			// label8
			this.label8.AutoSize = true;
			this.label8.Location = new Point(232, 24);
			this.label8.Name = "label8";
			this.label8.Size = new Size(65, 12);
			this.label8.TabIndex = 11;
			this.label8.Text = "供应商：";
			// txt_rDate
			this.txt_rDate.BackColor = Color.White;
			this.txt_rDate.Location = new Point(72, 50);
			this.txt_rDate.Name = "txt_rDate";
			this.txt_rDate.ReadOnly = true;
			this.txt_rDate.Size = new Size(154, 21);
			this.txt_rDate.TabIndex = 10;
			this.txt_rDate.TabStop = false;
			// label9
			this.label9.AutoSize = true;
			this.label9.Location = new Point(14, 56);
			this.label9.Name = "label9";
			this.label9.Size = new Size(65, 12);
			this.label9.TabIndex = 9;
			this.label9.Text = "入库日期：";
			// txt_rCode
			this.txt_rCode.BackColor = Color.White;
			this.txt_rCode.Location = new Point(71, 18);
			this.txt_rCode.Name = "txt_rCode";
			this.txt_rCode.ReadOnly = true;
			this.txt_rCode.Size = new Size(155, 21);
			this.txt_rCode.TabIndex = 8;
			this.txt_rCode.TabStop = false;
			// label1
			this.label1.AutoSize = true;
			this.label1.Location = new Point(13, 24);
			this.label1.Name = "label1";
			this.label1.Size = new Size(65, 12);
			this.label1.TabIndex = 7;
			this.label1.Text = "入库单号：";
			// gb_WTOutGoods
			this.gb_WTOutGoods.Controls.Add(this.pnl_show);
			this.gb_WTOutGoods.Controls.Add(this.dgv_WTOutGoods);
			this.gb_WTOutGoods.Dock = DockStyle.Fill;
			this.gb_WTOutGoods.Location = new Point(0, 0);
			this.gb_WTOutGoods.Name = "gb_WTOutGoods";
			this.gb_WTOutGoods.Size = new Size(739, 656);
			this.gb_WTOutGoods.TabIndex = 1;
			this.gb_WTOutGoods.TabStop = false;
			this.gb_WTOutGoods.Text = "入库商品";
			// pnl_show
			this.pnl_show.BorderStyle = BorderStyle.FixedSingle;
			this.pnl_show.Controls.Add(this.pictureBox1);
			this.pnl_show.Controls.Add(this.num_numedit);
			this.pnl_show.Controls.Add(this.txt_id);
			this.pnl_show.Controls.Add(this.label6);
			this.pnl_show.Controls.Add(this.label4);
			this.pnl_show.Controls.Add(this.btn_numeditOk);
			this.pnl_show.Cursor = Cursors.SizeAll;
			this.pnl_show.Location = new Point(92, 251);
			this.pnl_show.Name = "pnl_show";
			this.pnl_show.Size = new Size(373, 36);
			this.pnl_show.TabIndex = 16;
			this.pnl_show.Visible = false;
			this.pnl_show.MouseDown += new MouseEventHandler(this.pnl_show_MouseDown);
			this.pnl_show.MouseMove += new MouseEventHandler(this.pnl_show_MouseMove);
			this.pnl_show.MouseUp += new MouseEventHandler(this.pnl_show_MouseUp);
			// pictureBox1
			this.pictureBox1.BackColor = Color.Transparent;
			this.pictureBox1.Cursor = Cursors.Arrow;
			this.pictureBox1.Image = JXC.Properties.Resources.close;
			this.pictureBox1.Location = new Point(362, 0);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(10, 10);
			this.pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
			this.pictureBox1.TabIndex = 20;
			this.pictureBox1.TabStop = false;
			this.pictureBox1.Click += new EventHandler(this.btn_numedittuichu_Click);
			// num_numedit
			this.num_numedit.DecimalPlaces = 3;
			this.num_numedit.Location = new Point(229, 7);
			this.num_numedit.Maximum = 1000000000m;
			this.num_numedit.Name = "num_numedit";
			this.num_numedit.Size = new Size(67, 21);
			this.num_numedit.TabIndex = 18;
			// txt_id
			this.txt_id.BackColor = Color.White;
			this.txt_id.Location = new Point(38, 7);
			this.txt_id.Margin = new Padding(0, 3, 0, 3);
			this.txt_id.Name = "txt_id";
			this.txt_id.ReadOnly = true;
			this.txt_id.Size = new Size(127, 21);
			this.txt_id.TabIndex = 16;
			// label6
			this.label6.Anchor = AnchorStyles.Left;
			this.label6.Location = new Point(2, 8);
			this.label6.Margin = new Padding(2, 0, 0, 0);
			this.label6.Name = "label6";
			this.label6.Size = new Size(47, 17);
			this.label6.TabIndex = 15;
			this.label6.Text = "编号：";
			this.label6.TextAlign = ContentAlignment.MiddleLeft;
			// label4
			this.label4.Anchor = AnchorStyles.Left;
			this.label4.Location = new Point(167, 12);
			this.label4.Name = "label4";
			this.label4.Size = new Size(65, 12);
			this.label4.TabIndex = 17;
			this.label4.Text = "入库数量：";
			// btn_numeditOk
			this.btn_numeditOk.BackColor = SystemColors.Control;
			this.btn_numeditOk.Cursor = Cursors.Arrow;
			this.btn_numeditOk.FlatAppearance.BorderSize = 0;
			this.btn_numeditOk.FlatStyle = FlatStyle.Flat;
			this.btn_numeditOk.Image = JXC.Properties.Resources.edit;
			this.btn_numeditOk.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_numeditOk.Location = new Point(301, 6);
			this.btn_numeditOk.Name = "btn_numeditOk";
			this.btn_numeditOk.Size = new Size(55, 23);
			this.btn_numeditOk.TabIndex = 19;
			this.btn_numeditOk.Text = "修改";
			this.btn_numeditOk.TextAlign = ContentAlignment.MiddleRight;
			this.btn_numeditOk.UseVisualStyleBackColor = false;
			this.btn_numeditOk.Click += new EventHandler(this.num_numedit_ValueChanged);
			// dgv_WTOutGoods
			this.dgv_WTOutGoods.BackgroundColor = SystemColors.Control;
			this.dgv_WTOutGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dgv_WTOutGoods.Dock = DockStyle.Fill;
			this.dgv_WTOutGoods.Location = new Point(3, 17);
			this.dgv_WTOutGoods.Name = "dgv_WTOutGoods";
			this.dgv_WTOutGoods.RowTemplate.Height = 23;
			this.dgv_WTOutGoods.Size = new Size(733, 636);
			this.dgv_WTOutGoods.TabIndex = 0;
			this.dgv_WTOutGoods.TabStop = false;
			this.dgv_WTOutGoods.CurrentCellChanged += new EventHandler(this.dgv_WTOutGoods_CurrentCellChanged);
			this.dgv_WTOutGoods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgv_WTOutGoods_DataBindingComplete_1);
			this.dgv_WTOutGoods.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgv_WTOutGoods_RowStateChanged);
			this.dgv_WTOutGoods.MouseDoubleClick += new MouseEventHandler(this.dgv_WTOutGoods_MouseDoubleClick);
			// gb_menustock
			this.gb_menustock.Controls.Add(this.flp_Bottom2);
			this.gb_menustock.Dock = DockStyle.Bottom;
			this.gb_menustock.Location = new Point(0, 656);
			this.gb_menustock.Name = "gb_menustock";
			this.gb_menustock.Size = new Size(739, 55);
			this.gb_menustock.TabIndex = 3;
			this.gb_menustock.TabStop = false;
			// flp_Bottom2
			this.flp_Bottom2.Controls.Add(this.btn_Exit);
			this.flp_Bottom2.Controls.Add(this.btn_Save);
			this.flp_Bottom2.Controls.Add(this.btn_Delete);
			this.flp_Bottom2.Controls.Add(this.btn_Goods);
			this.flp_Bottom2.Controls.Add(this.btn_numedit);
			this.flp_Bottom2.Dock = DockStyle.Fill;
			this.flp_Bottom2.FlowDirection = FlowDirection.RightToLeft;
			this.flp_Bottom2.Location = new Point(3, 17);
			this.flp_Bottom2.Name = "flp_Bottom2";
			this.flp_Bottom2.Size = new Size(733, 35);
			this.flp_Bottom2.TabIndex = 0;
			// btn_Exit
			this.btn_Exit.BackColor = SystemColors.Control;
			this.btn_Exit.FlatAppearance.BorderSize = 0;
			this.btn_Exit.FlatStyle = FlatStyle.Flat;
			this.btn_Exit.Image = JXC.Properties.Resources.exit;
			this.btn_Exit.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Exit.Location = new Point(660, 3);
			this.btn_Exit.Name = "btn_Exit";
			this.btn_Exit.Size = new Size(70, 23);
			this.btn_Exit.TabIndex = 10;
			this.btn_Exit.Text = "退出";
			this.btn_Exit.TextAlign = ContentAlignment.MiddleRight;
			this.btn_Exit.UseVisualStyleBackColor = false;
			this.btn_Exit.Click += new EventHandler(this.btn_Exit_Click);
			// btn_Save
			this.btn_Save.BackColor = SystemColors.Control;
			this.btn_Save.FlatAppearance.BorderSize = 0;
			this.btn_Save.FlatStyle = FlatStyle.Flat;
			this.btn_Save.Image = JXC.Properties.Resources.save;
			this.btn_Save.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Save.Location = new Point(584, 3);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new Size(70, 23);
			this.btn_Save.TabIndex = 9;
			this.btn_Save.Text = "保存";
			this.btn_Save.TextAlign = ContentAlignment.MiddleRight;
			this.btn_Save.UseVisualStyleBackColor = false;
			this.btn_Save.Click += new EventHandler(this.btn_Save_Click);
			// btn_Delete
			this.btn_Delete.BackColor = SystemColors.Control;
			this.btn_Delete.FlatAppearance.BorderSize = 0;
			this.btn_Delete.FlatStyle = FlatStyle.Flat;
			this.btn_Delete.Image = JXC.Properties.Resources.delete;
			this.btn_Delete.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Delete.Location = new Point(508, 3);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new Size(70, 23);
			this.btn_Delete.TabIndex = 8;
			this.btn_Delete.Text = "删除";
			this.btn_Delete.TextAlign = ContentAlignment.MiddleRight;
			this.btn_Delete.UseVisualStyleBackColor = false;
			this.btn_Delete.Click += new EventHandler(this.btn_Delete_Click);
			// btn_Goods
			this.btn_Goods.BackColor = SystemColors.Control;
			this.btn_Goods.FlatAppearance.BorderSize = 0;
			this.btn_Goods.FlatStyle = FlatStyle.Flat;
			this.btn_Goods.Image = JXC.Properties.Resources.edit;
			this.btn_Goods.ImageAlign = ContentAlignment.MiddleLeft;
			this.btn_Goods.Location = new Point(432, 3);
			this.btn_Goods.Name = "btn_Goods";
			this.btn_Goods.Size = new Size(70, 23);
			this.btn_Goods.TabIndex = 7;
			this.btn_Goods.Text = "修改";
			this.btn_Goods.TextAlign = ContentAlignment.MiddleRight;
			this.btn_Goods.UseVisualStyleBackColor = false;
			this.btn_Goods.Click += new EventHandler(this.btn_Goods_Click);
			// btn_numedit
			this.btn_numedit.BackColor = SystemColors.Control;
			this.btn_numedit.FlatAppearance.BorderSize = 0;
			this.btn_numedit.FlatStyle = FlatStyle.Flat;
			this.btn_numedit.Location = new Point(351, 3);
			this.btn_numedit.Name = "btn_numedit";
			this.btn_numedit.Size = new Size(75, 23);
			this.btn_numedit.TabIndex = 34;
			this.btn_numedit.Text = "修改数量";
			this.btn_numedit.UseVisualStyleBackColor = false;
			this.btn_numedit.Click += new EventHandler(this.btn_numedit_Click);
			// txt_Bianma
			this.txt_Bianma.Location = new Point(290, 113);
			this.txt_Bianma.MaxLength = 32;
			this.txt_Bianma.Name = "txt_Bianma";
			this.txt_Bianma.Size = new Size(126, 21);
			this.txt_Bianma.TabIndex = 133;
			this.txt_Bianma.TextChanged += new EventHandler(this.txt_Bianma_TextChanged);
			// label13
			this.label13.AutoSize = true;
			this.label13.Location = new Point(232, 119);
			this.label13.Name = "label13";
			this.label13.Size = new Size(65, 12);
			this.label13.TabIndex = 134;
			this.label13.Text = "商品编号：";
			// frmWNSRukuAdd
			base.AutoScaleDimensions = new SizeF(6f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.White;
			base.ClientSize = new Size(1284, 711);
			base.Controls.Add(this.splitContainer1);
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.MinimizeBox = false;
			base.Name = "frmWNSRukuAdd";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "无品牌-无价进货";
			base.Activated += new EventHandler(this.frmWNSRukuAdd_Activated);
			base.Deactivate += new EventHandler(this.frmSOutAdd_Activated);
			base.FormClosing += new FormClosingEventHandler(this.frmSOutAdd_FormClosing);
			base.Load += new EventHandler(this.frmSOutAdd_Load);
			this.splitContainer1.Panel1.ResumeLayout(false);
			this.splitContainer1.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.splitContainer1).EndInit();
			this.splitContainer1.ResumeLayout(false);
			this.gb_Goods.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)this.dgv_Goods).EndInit();
			this.gb_PurchaseRetuenBase.ResumeLayout(false);
			this.gb_PurchaseRetuenBase.PerformLayout();
			this.gb_Option.ResumeLayout(false);
			this.gb_Option.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.num_Num).EndInit();
			this.gb_WTOutGoods.ResumeLayout(false);
			this.pnl_show.ResumeLayout(false);
			this.pnl_show.PerformLayout();
			((System.ComponentModel.ISupportInitialize)this.pictureBox1).EndInit();
			((System.ComponentModel.ISupportInitialize)this.num_numedit).EndInit();
			((System.ComponentModel.ISupportInitialize)this.dgv_WTOutGoods).EndInit();
			this.gb_menustock.ResumeLayout(false);
			this.flp_Bottom2.ResumeLayout(false);
			base.ResumeLayout(false);
		}
	}
}
