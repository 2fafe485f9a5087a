/*
 * A dialog for filling in the goods lines of one order. The left grid lists goods of the current
 * project that can be picked, and the right grid shows the lines already stored under the order
 * code. Callers pass the order, user and project through setInfo, SetUserInfo and SetProjectInfo
 * before showing the form, because Load and the first Activated read them. Picking a good writes
 * its line to the database at once, and adding, editing and deleting reload the right grid and
 * update IsModify. On closing, IsModify decides whether to ask; for a new order, answering No
 * deletes every line stored under the order code.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Controls;
using JXC.Models;
using ZenraTor;
using com.PelraVo;
using com.PelraVo.Common;

namespace JXC.Forms
{
	public class frmPlanBSRukuAdd : Form
	{
		private TConfigFile mConfigFile;
		/// <summary>
		/// The order being edited; its OCode keys every line read, added or deleted here, so it
		/// must be set through setInfo before Load runs.
		/// </summary>
		private TPlanB mPlanB;
		/// <summary>
		/// True when the order was just created; only then does answering No on close delete the
		/// order's stored lines.
		/// </summary>
		private bool IsNew;
		private TUser mUser;
		private TProject mProject;
		/// <summary>
		/// Set after lines are added, edited or deleted, and cleared by Save or when the right grid
		/// becomes empty; FormClosing prompts only while it is true.
		/// </summary>
		private bool IsModify;
		/// <summary>
		/// Filled in step with cbFenLei's items, so cbFenLei.SelectedIndex indexes this list to get
		/// the category key used in queries.
		/// </summary>
		private ArrayList mFenLeiArrayList;
		/// <summary>
		/// Cached pick list of the last full or category load; the text filters copy matching rows
		/// from it, so the cache itself is never narrowed.
		/// </summary>
		private DataTable mDsSelect;
		/// <summary>
		/// Mouse position inside panel1 at the moment of the left-button press, used as the drag
		/// anchor.
		/// </summary>
		private Point mPoint;
		/// <summary>
		/// True between a left press and release on panel1; MouseMove drags only while it is set.
		/// </summary>
		private bool IsMouseDown;

		private IContainer components;
		private SplitContainer splitContainer1;
		private GroupBox groupBox2;
		private DataGridView dgvData;
		private FlowLayoutPanel flowLayoutPanel1;
		private Button bnCancel;
		private Button bnSave;
		private Button bnDelete;
		private GroupBox groupBox1;
		private Button bnShuaXin;
		private Button bnRefreshTable;
		private DLenTextBox txtHuoHao;
		private Button bnAddGoods;
		private DLenTextBox txtTDate;
		private Label label2;
		private DLenTextBox txtOCode;
		private Label label1;
		private GroupBox groupBox3;
		private DataGridView dgvSelect;
		private Button bnEdit;
		private GroupBox groupBox4;
		private Label label3;
		private CheckBox ckbAddMore;
		private NumericUpDown nuNum;
		private Label label4;
		private ComboBoxEx cbFenLei;
		private Panel panel1;
		private PictureBox pbClose;
		private NumericUpDown nuNum2;
		private TextBox txtGoodCode;
		private Label label5;
		private Label label6;
		private Button bnUpdate;
		private Button bnStart;
		private DLenTextBox txtStyle;
		private Label label7;
		private Label label8;
		private DLenTextBox txtName;
		private Label label9;
		private Label label10;
		private Button btnGetStyle;
		private GroupBox groupBox5;
		private DLenTextBox txtCode;
		private Label label11;

		public frmPlanBSRukuAdd()
		{
			InitializeComponent();
			mConfigFile = TConfigFile.Instance;
			// Defaults to new mode; setInfo overrides this.
			IsNew = true;

			mUser = new TUser();
			mProject = new TProject();

			mFenLeiArrayList = new ArrayList();
			// Makes the first Activated event load both grids, after Load has run.
			IsLoading = true;
		}

		protected override CreateParams CreateParams {
			get {
				CreateParams cp = base.CreateParams;
				// ORs bit 0x02000000 into the extended window style, so the style is part of the
				// window handle when it is created.
				cp.ExStyle = cp.ExStyle | 33554432;
				return cp;
			}
		}
		/// <summary>
		/// Must be called before the form is shown, since Load copies _tr's code and date into the
		/// read-only header boxes.
		/// </summary>
		public void setInfo(TPlanB _tr, bool _isNew)
		{
			mPlanB = _tr;
			IsNew = _isNew;
		}

		public void SetUserInfo(TUser user)
		{
			mUser = user;
		}

		/// <summary>
		/// 设置项目信息字段赋值
		/// </summary>
		/// <param name="_tp"></param>
		public void SetProjectInfo(TProject _tp)
		{
			mProject = _tp;
		}

		/// <summary>
		/// 单据详情，添加物品，可选物品数据
		/// </summary>
		/// <param name="projectCode"></param>
		private void refreshSelectData(string projectCode)
		{
			// Replaces the cached pick table with the project's full list, which also discards any
			// category or text filter shown before.
			try
			{
				var tGoodsManage = new TGoodsManage();
				mDsSelect = tGoodsManage.GetGoodsDataForPlanBRukuForSelectForDGV(projectCode);

				dgvSelect.DataSource = mDsSelect;
			}
			catch (Exception localException)
			{
				throw localException;
			}
		}

		/// <summary>
		/// 刷新已选购物品数据
		/// </summary>
		/// <param name="Code"></param>
		public void refreshSelectedData(string Code)
		{
			// Rebinds the right grid from the database, so its rows always mirror the stored lines
			// of order Code rather than in-memory edits.
			try
			{
				var tPlanGoodManageB = new TPlanGoodManageB();
        var ds = tPlanGoodManageB.GetPlanGoodsByCodeForDGV(Code);
				dgvData.DataSource = ds;
			}
			catch (Exception localException)
			{
				throw localException;
			}
		}

		private void frmPlanBSRukuAdd_Load(object sender, EventArgs e)
		{
			try
			{
				// The background colour is read from config as a decimal ARGB integer and parsed
				// with int.Parse, so a non-numeric setting throws into the catch below.
				TFormUtil.SetFormSetting(this, mConfigFile);
				panel1.BackColor = Color.FromArgb(int.Parse(mConfigFile.BGColor));
				Text = TConst.ProgramName + @" - " + "啊歪呀歪";
                
				// Enter triggers Save and Esc triggers Cancel; bnStart and bnClose swap
				// AcceptButton while the quantity panel is shown.
				AcceptButton = bnSave;
				CancelButton = bnCancel;
				// The quick-add quantity starts at 1 and is bounded to 0 through 50,000,000; zero
				// is allowed here but rejected when a good is added.
				nuNum.Value = decimal.One;
				nuNum.Maximum = 50000000;
				nuNum.Minimum = decimal.Zero;

				TFormUtil.FormatDataGridView(dgvSelect, mConfigFile, false);
				TFormUtil.FormatDataGridView(dgvData, mConfigFile, true);

				txtOCode.Text = mPlanB.OCode;
				txtTDate.Text = mPlanB.ODate;
				// The grids are not filled here; the first Activated does that, so the loading
				// screen appears over a visible form.
				TFormUtil.FillGoodFenLeiComboBox(cbFenLei, ref mFenLeiArrayList, mProject.ProjectCode);

			}
			catch (Exception localException)
			{
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
		}

        /// <summary>
        /// Handles bnAddGoods: after a rights check it opens a blank new-goods dialog, and on OK
        /// reloads the full pick list so the new good appears.
        /// </summary>
        private void lb_sample_Click(object sender, EventArgs e)
		{
			try
			{
				String pageCode = TConst.GoodsManageCode;
				String pageName = TUserPagesManage.getPageName(pageCode);
				if (!TUserRightsManage.HasRight(mUser.usertype, pageCode))
				{
					TMsgBox.showMsg(@"您没有【" + pageName + @"】的操作权限!");
					return;
				}

				var frmGoodsAdd = new frmGoodsAdd{ShowInTaskbar = false};
				frmGoodsAdd.SetProjectInfo(mProject);
                frmGoodsAdd.SetInfo(null);
                frmGoodsAdd.SetUserInfo(mUser);
                if (frmGoodsAdd.ShowDialog() == DialogResult.OK)
                {
                    TLoadingHelper.ShowLoadingScreen();
                    refreshSelectData(mProject.ProjectCode);
                }
			}
			catch (Exception localException)
			{

				TLoadingHelper.CloseForm();
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
			finally
			{
				// CloseForm runs again in finally even when the catch already called it, so the
				// loading screen is closed on every path.
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// Turns the current pick row into an order line. Column 0 of dgvSelect must hold the goods
		/// code; the good is reloaded by that code so that deleted goods are refused and current
		/// master data is copied into the line.
		/// </summary>
		private void dgvSelect_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (dgvSelect.Rows.Count > 0)
				{
					TGood localTGood = TGoodsManage.GetGoodData(dgvSelect.Rows[dgvSelect.CurrentRow.Index].Cells[0].Value.ToString());
					if (localTGood == null)
					{
						TMsgBox.showMsg(@"此物品已删除不存在，无法继续操作!");
						return;
					}

                    TPlanGoodB tPlanGoodB = new TPlanGoodB();
                    tPlanGoodB.OCode = mPlanB.OCode;
                    tPlanGoodB.OGoodCode = dgvSelect.Rows[dgvSelect.CurrentRow.Index].Cells[0].Value.ToString();
                    tPlanGoodB.OGoodDate = txtTDate.Text.Trim();

                    tPlanGoodB.GoodHuoHao = localTGood.gTiaoMa;
                    tPlanGoodB.GoodName = localTGood.gName;
                    tPlanGoodB.GoodType = localTGood.gType;
                    tPlanGoodB.GoodGuiGe = localTGood.gLeiBie;
                    tPlanGoodB.GoodColor = localTGood.gColor;
                    tPlanGoodB.GoodDanWei = localTGood.gDanWei;
                    tPlanGoodB.OGoodMemo = "";
                    tPlanGoodB.OGoodWeight = localTGood.gWeight;
                    tPlanGoodB.GoodWeightDanWei = localTGood.gWeightDanWei;
                    tPlanGoodB.OGoodSize = localTGood.gSize;
                    tPlanGoodB.GoodSizeDanWei = localTGood.gSizeDanWei;
                    tPlanGoodB.OGoodZongJia = 0;
                    tPlanGoodB.OGoodPrice = localTGood.gBuyPrice;
                    tPlanGoodB.OUpdateDate = TDate.getNowDateTime();
                    tPlanGoodB.OUpdateUser = mUser.username;
                    tPlanGoodB.ProjectCode = mProject.ProjectCode;
                    tPlanGoodB.OOrderNo = "";
                    tPlanGoodB.OSupplyNo = "";
                    // With the checkbox set, the line is stored directly using nuNum; otherwise
                    // the quantity dialog collects the values and does the storing.
                    if (ckbAddMore.Checked)
                    {
                        tPlanGoodB.OGoodNum = nuNum.Value;
                        tPlanGoodB.OIsCaigou = TConst.NotCaigou;
                        tPlanGoodB.OGoodIsOk = TConst.GoodIsOk;

                        decimal num = tPlanGoodB.OGoodNum;
                        if (nuNum.Value == 0)
                        {
                            TMsgBox.showMsg(@"数量不能等于0!");
                            return;
                        }

                        // Line total is quantity times purchase price, e.g. 4 at 2.5 gives 10.
                        decimal zongjia = num * tPlanGoodB.OGoodPrice;
                        tPlanGoodB.OGoodZongJia = zongjia;

                        TPlanGoodManageB tPlanGoodManageB = new TPlanGoodManageB();
                        // An existing line for the same order and good is not merged; confirming
                        // adds a second line.
                        if (tPlanGoodManageB.Exists(tPlanGoodB.OCode,tPlanGoodB.OGoodCode)==true)
                        {
                            if (TMsgBox.showAskTip("此物品已经购买，点击【是】继续购买!") != DialogResult.Yes)
                            {
                                return;
                            }
                        }
                        tPlanGoodB.Add();

                        //刷新已经出库的物品列表
                        refreshSelectedData(tPlanGoodB.OCode);
                        IsModify = true;

                        // Moves the right grid's selection to the row of the good just added,
                        // matched in column 1.
                        TFormUtil.SetTheLocation(tPlanGoodB.OGoodCode, dgvData, 1);
                    }
                    else
                    {
						var frmPlanBSRukuAddNum = new frmPlanBSRukuAddNum();
                        frmPlanBSRukuAddNum.SetProjectInfo(mProject);
                        frmPlanBSRukuAddNum.SetUserInfo(mUser);
		                frmPlanBSRukuAddNum.ShowInTaskbar = false;
		                // The last argument true opens the quantity dialog in add mode for the
		                // prefilled line.
		                frmPlanBSRukuAddNum.SetInfo(mPlanB, tPlanGoodB, true);
		                if (frmPlanBSRukuAddNum.ShowDialog() == DialogResult.OK)
		                {
		                    refreshSelectedData(mPlanB.OCode);
		                    IsModify = true;

                            TFormUtil.SetTheLocation(tPlanGoodB.OGoodCode, dgvData, 1);
                        }
                    }
				}
			}
			catch (Exception localException)
			{
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + localException.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Deletes every selected line inside one transaction, keyed by the value in each row's
		/// last column; any failure rolls back all of them in the catch.
		/// </summary>
		private void bnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvData.Rows.Count > 0)
				{
					if (TMsgBox.showAskTip("确实要删除已选购物品吗?") == DialogResult.Yes)
					{
						TDBTransation.BeginTransation();
						// Remembered before the reload so the cursor can return near where it was.
						int index = dgvData.CurrentRow.Index;
                        for (int i = 0; i < dgvData.SelectedRows.Count; i++)
                        {
                            String mGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvData, dgvData.SelectedRows);
                            TPlanGoodB tPlanGood = new TPlanGoodB();
                            tPlanGood.OGuid = mGuid;
                            tPlanGood.Delete();
                        }
                        TDBTransation.CommitTransation();

                        //刷新列表
                        refreshSelectedData(mPlanB.OCode);
                        
                        //判断是否能继续删除
						if (dgvData.Rows.Count > 0)
						{
							IsModify = true;
							// If the old index still exists it is reselected; otherwise it steps
							// back one and is clamped. Example: row 4 current, 4 rows left, so 4
							// is out of range and row 3 is selected.
							if (index >= 0 && index < dgvData.Rows.Count)
							{
								dgvData.Rows[index].Selected = true;
								dgvData.CurrentCell = dgvData.Rows[index].Cells[0];
							}
							else
							{
								index--;
								if (index < 0)
								{
									index = 0;
								}
								if (index >= dgvData.Rows.Count)
								{
									index = dgvData.Rows.Count - 1;
								}

								dgvData.Rows[index].Selected = true;
								dgvData.CurrentCell = dgvData.Rows[index].Cells[0];
							}
						}
						else
						{
							// With no lines left there is nothing to edit, so the quantity panel
							// is hidden and Enter is returned to Save.
							panel1.Visible = false;
							IsModify = false;
							AcceptButton = bnSave;
						}
					}
				}
			}
			catch (Exception localException)
			{
				TDBTransation.RollBackTransation();
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
		}

		

		private void bnSave_Click(object sender, EventArgs e)
		{
			// Clearing IsModify first makes FormClosing skip its prompt.
			IsModify = false;
			DialogResult = DialogResult.OK;
			Close();
		}

		private void bnCancel_Click(object sender, EventArgs e)
		{
			Close();
		}

		/// <summary>
		/// With an empty right grid or no changes the form closes with OK. Yes keeps the stored
		/// lines. No on a new order deletes them all, and a failed delete keeps the form open.
		/// Cancel keeps the form open.
		/// </summary>
		private void frmPlanBSRukuAdd_FormClosing(object sender, FormClosingEventArgs e)
		{
			//如果已经选择了物品，判断用户是否已经保存，如果没有保存，则提示 保存? 不保存? 取消?
			if (dgvData.Rows.Count > 0)
			{
				if (IsModify)
				{
					DialogResult localDialogResult = TMsgBox.showAskYesNoCancelTip("操作尚未保存，是否保存并退出?");
					if (localDialogResult == DialogResult.Yes)
					{
						IsModify = false;
						DialogResult = DialogResult.OK;
						e.Cancel = false;
					}
					else if (localDialogResult == DialogResult.No)
					{
						if (IsNew)
						{
                            TPlanGoodB tB = new TPlanGoodB();
                            tB.OCode = mPlanB.OCode;
							try
							{
								tB.DeleteOnlyByCode();
								IsModify = false;
								DialogResult = DialogResult.OK;
								e.Cancel = false;
							}
							catch (Exception localException1)
							{
								TMsgBox.showError(localException1.Message);

								//写入错误信息到错误日志
								new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + localException1.Message }.ErrorLog();

								e.Cancel = true;
							}
						}
						else
						{
							IsModify = false;
							DialogResult = DialogResult.OK;
							e.Cancel = false;
						}
					}
					else
					{
						e.Cancel = true;
					}
				}
				else
				{
					DialogResult = DialogResult.OK;
					e.Cancel = false;
				}
			}
			else
			{
				DialogResult = DialogResult.OK;
				e.Cancel = false;
			}
		}

		/// <summary>
		/// Sizes every column to its content and sums the widths; if the sum exceeds the grid, e.g.
		/// 200+250+150=600 against 540, only displayed cells drive sizing, otherwise columns
		/// stretch to fill.
		/// </summary>
		private void dgvSelect_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int allColsWidth = 0;
            for (int i = 0; i < dgvSelect.Columns.Count; i++)
			{
                dgvSelect.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                allColsWidth += dgvSelect.Columns[i].Width;
			}

            if (allColsWidth > dgvSelect.Size.Width)
			{
                dgvSelect.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
                dgvSelect.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		/// <summary>
		/// Same sizing rule as dgvSelect, applied to the order-lines grid.
		/// </summary>
		private void dgvData_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			int allColsWidth = 0;
            for (int i = 0; i < dgvData.Columns.Count; i++)
			{
                dgvData.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                allColsWidth += dgvData.Columns[i].Width;
			}

            if (allColsWidth > dgvData.Size.Width)
			{
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
			}
			else
			{
                dgvData.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
			}
		}

		/// <summary>
		/// Loads the pick list for the chosen category, whose key comes from mFenLeiArrayList at
		/// the combo's selected index, and caches it as the new filter base.
		/// </summary>
		private void bnRefreshTable_Click(object sender, EventArgs e)
		{
			try
			{
				var tGoodsManage = new TGoodsManage();

                if (cbFenLei.Items.Count <= 0)
                {
                    TMsgBox.showMsg(@"未查询到其他物品分类!");                
                    return;
                }

				TLoadingHelper.ShowLoadingScreen();
				mDsSelect = tGoodsManage.GetGoodsDataByFenLeiForPlanBRukuForSelectForDGV(mProject.ProjectCode, mFenLeiArrayList[cbFenLei.SelectedIndex].ToString());
				dgvSelect.DataSource = mDsSelect;
			}
			catch (Exception localException)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + localException.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		private void bnShuaXin_Click(object sender, EventArgs e)
		{
			try
			{
				TLoadingHelper.ShowLoadingScreen();
                refreshSelectData(mProject.ProjectCode);
			}
			catch (Exception localException)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + localException.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
			}
		}

		private void bnEdit_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvData.Rows.Count > 0)
				{
					// A throwaway order object carrying only code and date, passed as header
					// context to the quantity dialog.
					var tB = new TPlanB();
                    tB.OCode =  txtOCode.Text;
                    tB.ODate =  txtTDate.Text;

					var tGood = new TPlanGoodB();
                    tGood.OCode = txtOCode.Text;
                    tGood.OGuid = TFormUtil.GetDGVRowLastColumnValue(dgvData.CurrentRow.Index, dgvData);
                    // The line is reread by the GUID in the row's last column, so edits start from
                    // stored values and a line deleted elsewhere is refused.
                    tGood = TPlanGoodManageB.GetPlanGood(tGood.OGuid);
                    if (tGood == null)
					{
						TMsgBox.showMsg(@"此物品已删除不存在，无法继续操作!");						
						return;
					}
                    tGood.ProjectCode = mProject.ProjectCode;
                    
					var frmPlanBSRukuAddNum = new frmPlanBSRukuAddNum();
                    frmPlanBSRukuAddNum.SetProjectInfo(mProject);
		            frmPlanBSRukuAddNum.ShowInTaskbar = false;
		            // false opens the quantity dialog in edit mode; on OK the grid is reloaded and
		            // the previous row index reselected if it still exists.
		            frmPlanBSRukuAddNum.SetInfo(tB, tGood, false);
		            frmPlanBSRukuAddNum.SetUserInfo(mUser);
                    int index = dgvData.CurrentRow.Index;
                    if (frmPlanBSRukuAddNum.ShowDialog() == DialogResult.OK)
		            {
		                refreshSelectedData(txtOCode.Text);
		                IsModify = true;
						if (index >= 0 && index < dgvData.Rows.Count)
						{
							dgvData.Rows[index].Selected = true;
							dgvData.CurrentCell = dgvData.Rows[index].Cells[0];
						}
					}
				}
			}
			catch (Exception localException)
			{
				TMsgBox.showError(localException.Message);
				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
		}

		private void dgvData_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			bnEdit_Click(sender, e);
		}
		
		/// <summary>
		/// Each time the form loses activation it pulls itself to the front and reactivates.
		/// </summary>
		private void frmPlanBSRukuAdd_Deactivate(object sender, EventArgs e)
		{
			this.BringToFront();
			Activate();
		}
		
		/// <summary>
		/// Consumed by the first Activated only, so later activations do not reload the grids.
		/// </summary>
		private bool IsLoading;
		private void frmPlanBSRukuAdd_Activated(object sender, EventArgs e)
		{
			try
			{				
				if (IsLoading)
				{
					TLoadingHelper.ShowLoadingScreen();
					// The pick list is loaded on open only when the config asks for it; otherwise
					// mDsSelect stays null and the text filters query the database instead.
					if (mConfigFile.isLoadData == TConst.Yes)
					{
						refreshSelectData(mProject.ProjectCode);
					}
					refreshSelectedData(mPlanB.OCode);
					IsLoading = false;
				}
			}
			catch (Exception localException)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
			finally
			{
				// Reactivation happens only when CloseForm reports OK.
				if (TLoadingHelper.CloseForm() == DialogResult.OK)
				{
					this.BringToFront();
					Activate();
				}
			}
		}

		/// <summary>
		/// Keeps the quantity panel in step with the current row: the last column fills txtGoodCode
		/// and column 7 fills nuNum2. A non-numeric column 7 throws into the catch.
		/// </summary>
		private void dgvData_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				if (dgvData.Rows.Count > 0 && dgvData.CurrentRow != null)
				{
					txtGoodCode.Text = TFormUtil.GetDGVRowLastColumnValue(dgvData.CurrentRow.Index, dgvData);
					nuNum2.Value = decimal.Parse(dgvData.Rows[dgvData.CurrentRow.Index].Cells[7].Value.ToString());
					if (panel1.Visible)
					{
						TCUtil.SelectAll(nuNum2);
						nuNum2.Focus();
					}
				}
			}
			catch (Exception localException)
			{
				TMsgBox.showError(localException.Message);
				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to bnUpdate.Click, not to a ValueChanged event. It stores nuNum2 as the current
		/// line's quantity only when txtGoodCode still names that row and the value differs from
		/// column 7.
		/// </summary>
		private void nuNum_ValueChanged(object sender, EventArgs e)
		{
			try
			{
				if (dgvData.Rows.Count > 0)
				{
					String str = TFormUtil.GetDGVRowLastColumnValue(dgvData.CurrentRow.Index, dgvData);
					decimal num = decimal.Parse(dgvData.Rows[dgvData.CurrentRow.Index].Cells[7].Value.ToString());
					if (txtGoodCode.Text == str && num != nuNum2.Value)
					{
						if (nuNum2.Value == 0)
						{
							TMsgBox.showMsg(@"数量不能等于0!");
							return;
						}

						var tGood = new TPlanGoodB();
						tGood.OGuid = str;
						tGood = TPlanGoodManageB.GetPlanGood(tGood.OGuid);
						if (tGood == null)
						{
							TMsgBox.showMsg(@"此物品已删除不存在，无法继续操作!");
							return;
						}

						// New total uses the stored unit price, e.g. price 3 with quantity 2.5
						// gives 7.5.
						decimal num1 = tGood.OGoodPrice * nuNum2.Value;

                        tGood.OGoodNum = nuNum2.Value;
                        tGood.OGoodZongJia = num1;
                        tGood.OUpdateDate = TDate.getNowDateTime();
                        tGood.OUpdateUser = mUser.username;

						if (tGood.UpdateGoodNumAndPrice() > 0)
						{
							// The cell is updated in place with three decimals (5 becomes
							// "5.000"), without reloading the grid, only when the update reports a
							// changed row.
							dgvData.Rows[dgvData.CurrentRow.Index].Cells[7].Value = nuNum2.Value.ToString(@"f3");
						}

						// Whatever the update returned, panel1's background then switches between
						// the two configured colours.
						if (panel1.BackColor == Color.FromArgb(int.Parse(mConfigFile.BGColor)))
						{
							panel1.BackColor = Color.FromArgb(int.Parse(mConfigFile.BGColorT));
						}
						else
						{
							panel1.BackColor = Color.FromArgb(int.Parse(mConfigFile.BGColor));
						}
					}
				}
			}
			catch(Exception localException)
			{
				TMsgBox.showError(localException.Message);
				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
		}

		private void bnStart_Click(object sender, EventArgs e)
		{
			if (dgvData.Rows.Count > 0)
			{
				panel1.Visible = true;
				// Opens the quantity panel 30 pixels left of and 200 pixels below bnStart, and
				// makes Enter run bnUpdate.
				panel1.Location = new Point(bnStart.Location.X - 30, bnStart.Location.Y + 200);
				AcceptButton = bnUpdate;
			}
		}

		/// <summary>
		/// Handles the pbClose click: hides the panel and gives Enter back to Save.
		/// </summary>
		private void bnClose_Click(object sender, EventArgs e)
		{
			panel1.Visible = false;
			AcceptButton = bnSave;
		}

		private void panel1_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				IsMouseDown = true;
				mPoint = new Point(e.X, e.Y);
			}
		}

		private void panel1_MouseUp(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				IsMouseDown = false;
			}
		}

		private void panel1_MouseMove(object sender, MouseEventArgs e)
		{
			if (IsMouseDown)
			{
				// The drag moves the panel by the mouse's offset from the press point, e.g. press
				// at (10,5) and move to (14,8) shifts it by (4,3).
				int num = e.X - mPoint.X;
				int num2 = e.Y - mPoint.Y;
				var control = (Control)sender;
				control.Location = new Point(control.Location.X + num, control.Location.Y + num2);
			}
		}

		/// <summary>
		/// Filters by the gTiaoMa column. With a cached pick list it keeps rows whose gTiaoMa
		/// contains the text; an empty box gives '%%', which matches every non-null value. Without
		/// a cache it queries the database by this text.
		/// </summary>
		private void txtHuoHao_TextChanged(object sender, EventArgs e)
		{
			try
			{
				var str = TUtil.ReplaceSQLSpecialChar(txtHuoHao.Text.Trim());
				if (mDsSelect != null)
				{
					if (mDsSelect.Rows.Count > 0)
					{
						DataRow[] rows = mDsSelect.Select(@"gTiaoMa like '%" + str + @"%'");
						// Clone copies only the schema, and ImportRow copies matching rows into
						// it, so the next keystroke filters the full cache again.
						DataTable table = mDsSelect.Clone();
						for (int i = 0; i < rows.Length; i++)
						{
							table.ImportRow(rows[i]);
						}
						dgvSelect.DataSource = table;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();

					var tGoodsManage = new TGoodsManage();
                    var tempds = tGoodsManage.GetGoodsDataByHuoHaoForPlanBRukuForSelectForDGV(mProject.ProjectCode, str);
					dgvSelect.DataSource = tempds;
				}
			}
			catch (Exception localException)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + localException.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				txtHuoHao.Focus();
			}

		}

		/// <summary>
		/// Handles txtStyle, not txtCode: filters the cache on gType using txtStyle's text, or
		/// queries the database when no cache exists.
		/// </summary>
		private void txtCode_TextChanged(object sender, EventArgs e)
		{
			try
			{
				var str = TUtil.ReplaceSQLSpecialChar(txtStyle.Text.Trim());
				if (mDsSelect != null)
				{
					if (mDsSelect.Rows.Count > 0)
					{
						DataRow[] rows = mDsSelect.Select(@"gType like '%" + str + @"%'");
						DataTable table = mDsSelect.Clone();
						for (int i = 0; i < rows.Length; i++)
						{
							table.ImportRow(rows[i]);
						}
						dgvSelect.DataSource = table;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();

                    var tGoodsManage = new TGoodsManage();
                    var tempds = tGoodsManage.GetGoodsDataForPlanBRukuForSelectForDGV(mProject.ProjectCode, str);
					dgvSelect.DataSource = tempds;
				}
			}
			catch (Exception localException)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + localException.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				txtStyle.Focus();
			}
		}

		/// <summary>
		/// Same filtering as above on gName using txtName's text.
		/// </summary>
		private void txtName_TextChanged(object sender, EventArgs e)
		{
			try
			{
				var str = TUtil.ReplaceSQLSpecialChar(txtName.Text.Trim());

				if (mDsSelect != null)
				{
					if (mDsSelect.Rows.Count > 0)
					{
						DataRow[] rows = mDsSelect.Select(@"gName like '%" + str + @"%'");
						DataTable table = mDsSelect.Clone();
						for (int i = 0; i < rows.Length; i++)
						{
							table.ImportRow(rows[i]);
						}
						dgvSelect.DataSource = table;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();

					var tGoodsManage = new TGoodsManage();
                    var tempds = tGoodsManage.GetGoodsDataForPlanBRukuForSelectForDGV(mProject.ProjectCode, str);
					dgvSelect.DataSource = tempds;
				}
			}
			catch (Exception localException)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + localException.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				txtName.Focus();
			}
		}
        
        /// <summary>
        /// 每行显示行数
        /// </summary>
		private void dgvSelect_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Row headers show one-based numbers, e.g. index 0 shows 1.
				e.Row.HeaderCell.Value = string.Format(@"{0}", e.Row.Index + 1);
			}
			catch (Exception localException)
			{
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
		}

		private void dgvData_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format(@"{0}", e.Row.Index + 1);
			}
			catch (Exception localException)
			{
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Callback from the category tree dialog: refills the combo and then shows the text after
		/// the first '|', e.g. "a|b" selects "b". A value with no '|' throws into the catch.
		/// </summary>
		private void setFenLeiForComboBox(String se)
		{
			try
			{
				var projectCode = mProject.ProjectCode;
				TFormUtil.FillGoodFenLeiComboBox(cbFenLei, ref mFenLeiArrayList, projectCode);
				String[] strArray = se.Split('|');
				cbFenLei.Text = strArray[1];
			}
			catch (Exception localException)
			{
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = localException.Message }.ErrorLog();
			}
		}

		private void btnGetStyle_Click(object sender, EventArgs e)
		{
			var frmGoodFenLeiTreeSelect = new frmGoodFenLeiTreeSelect {ShowInTaskbar = false};
			frmGoodFenLeiTreeSelect.SetProjectInfo(mProject);
			frmGoodFenLeiTreeSelect.SetUserInfo(mUser);
			// The tree dialog reports its choice through TransfEvent, which updates the combo
			// while the dialog is open.
			frmGoodFenLeiTreeSelect.TransfEvent += setFenLeiForComboBox;
			frmGoodFenLeiTreeSelect.ShowDialog();
		}

		/// <summary>
		/// Handles txtCode: filters the cache on gCode, or queries the database by code when no
		/// cache exists.
		/// </summary>
		private void txtCode_TextChanged2(object sender, EventArgs e)
		{
			try
			{
				var str = TUtil.ReplaceSQLSpecialChar(txtCode.Text.Trim());

				if (mDsSelect != null)
				{
					if (mDsSelect.Rows.Count > 0)
					{
						DataRow[] rows = mDsSelect.Select(@"gCode like '%" + str + @"%'");
						DataTable table = mDsSelect.Clone();
						for (int i = 0; i < rows.Length; i++)
						{
							table.ImportRow(rows[i]);
						}
						dgvSelect.DataSource = table;
					}
				}
				else
				{
					TLoadingHelper.ShowLoadingScreen();

					var tGoodsManage = new TGoodsManage();
                    var tempds = tGoodsManage.GetGoodsDataByCodeForPlanBRukuForSelectForDGV(mProject.ProjectCode, str);
					dgvSelect.DataSource = tempds;
				}
			}
			catch (Exception localException)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(localException.Message);

				//写入错误信息到错误日志
				new TLog(TConst.LogFileName) { PageName = Text, Message = txtOCode.Text + localException.Message }.ErrorLog();
			}
			finally
			{
				TLoadingHelper.CloseForm();
				txtCode.Focus();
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
		/// Builds the controls and wires the handlers. Several handlers are attached to controls
		/// other than their names suggest: bnAddGoods to lb_sample_Click, txtStyle to
		/// txtCode_TextChanged, txtCode to txtCode_TextChanged2, bnUpdate.Click to
		/// nuNum_ValueChanged, and pbClose to bnClose_Click.
		/// </summary>
		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(frmPlanBSRukuAdd));
			splitContainer1 = new SplitContainer();
			groupBox3 = new GroupBox();
			dgvSelect = new DataGridView();
			groupBox1 = new GroupBox();
			btnGetStyle = new Button();
			cbFenLei = new ComboBoxEx();
			label10 = new Label();
			txtName = new DLenTextBox();
			label9 = new Label();
			txtHuoHao = new DLenTextBox();
			txtStyle = new DLenTextBox();
			label7 = new Label();
			label8 = new Label();
			groupBox4 = new GroupBox();
			nuNum = new NumericUpDown();
			label4 = new Label();
			label3 = new Label();
			ckbAddMore = new CheckBox();
			bnShuaXin = new Button();
			bnRefreshTable = new Button();
			bnAddGoods = new Button();
			txtTDate = new DLenTextBox();
			label2 = new Label();
			txtOCode = new DLenTextBox();
			label1 = new Label();
			groupBox2 = new GroupBox();
			panel1 = new Panel();
			pbClose = new PictureBox();
			nuNum2 = new NumericUpDown();
			txtGoodCode = new TextBox();
			label5 = new Label();
			label6 = new Label();
			bnUpdate = new Button();
			dgvData = new DataGridView();
			groupBox5 = new GroupBox();
			flowLayoutPanel1 = new FlowLayoutPanel();
			bnCancel = new Button();
			bnSave = new Button();
			bnDelete = new Button();
			bnEdit = new Button();
			bnStart = new Button();
			txtCode = new DLenTextBox();
			label11 = new Label();
			((ISupportInitialize)splitContainer1).BeginInit();
			splitContainer1.Panel1.SuspendLayout();
			splitContainer1.Panel2.SuspendLayout();
			splitContainer1.SuspendLayout();
			groupBox3.SuspendLayout();
			((ISupportInitialize)dgvSelect).BeginInit();
			groupBox1.SuspendLayout();
			groupBox4.SuspendLayout();
			((ISupportInitialize)nuNum).BeginInit();
			groupBox2.SuspendLayout();
			panel1.SuspendLayout();
			((ISupportInitialize)pbClose).BeginInit();
			((ISupportInitialize)nuNum2).BeginInit();
			((ISupportInitialize)dgvData).BeginInit();
			groupBox5.SuspendLayout();
			flowLayoutPanel1.SuspendLayout();
			SuspendLayout();
			// 
			// splitContainer1
			// 
			splitContainer1.Dock = DockStyle.Fill;
			splitContainer1.Location = new Point(0, 0);
			splitContainer1.Name = "splitContainer1";
			splitContainer1.Panel1.Controls.Add(groupBox3);
			splitContainer1.Panel1.Controls.Add(groupBox1);
			splitContainer1.Panel2.Controls.Add(groupBox2);
			splitContainer1.Panel2.Controls.Add(groupBox5);
			splitContainer1.Size = new Size(1284, 711);
			splitContainer1.SplitterDistance = 546;
			splitContainer1.TabIndex = 0;
			// 
			// groupBox3
			// 
			groupBox3.Controls.Add(dgvSelect);
			groupBox3.Dock = DockStyle.Fill;
			groupBox3.Location = new Point(0, 195);
			groupBox3.Name = "groupBox3";
			groupBox3.Size = new Size(546, 516);
			groupBox3.TabIndex = 0;
			groupBox3.TabStop = false;
			groupBox3.Text = "";
			// 
			// dgvSelect
			// 
			dgvSelect.BackgroundColor = SystemColors.Control;
			dgvSelect.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvSelect.Dock = DockStyle.Fill;
			dgvSelect.Location = new Point(3, 17);
			dgvSelect.Name = "dgvSelect";
			dgvSelect.RowTemplate.Height = 23;
			dgvSelect.Size = new Size(540, 496);
			dgvSelect.TabIndex = 7;
			dgvSelect.DataBindingComplete += dgvSelect_DataBindingComplete;
			dgvSelect.RowStateChanged += dgvSelect_RowStateChanged;
			dgvSelect.MouseDoubleClick += dgvSelect_MouseDoubleClick;
			// 
			// groupBox1
			// 
			groupBox1.Controls.Add(txtCode);
			groupBox1.Controls.Add(label11);
			groupBox1.Controls.Add(btnGetStyle);
			groupBox1.Controls.Add(cbFenLei);
			groupBox1.Controls.Add(label10);
			groupBox1.Controls.Add(txtName);
			groupBox1.Controls.Add(label9);
			groupBox1.Controls.Add(txtHuoHao);
			groupBox1.Controls.Add(txtStyle);
			groupBox1.Controls.Add(label7);
			groupBox1.Controls.Add(label8);
			groupBox1.Controls.Add(groupBox4);
			groupBox1.Controls.Add(bnShuaXin);
			groupBox1.Controls.Add(bnRefreshTable);
			groupBox1.Controls.Add(bnAddGoods);
			groupBox1.Controls.Add(txtTDate);
			groupBox1.Controls.Add(label2);
			groupBox1.Controls.Add(txtOCode);
			groupBox1.Controls.Add(label1);
			groupBox1.Dock = DockStyle.Top;
			groupBox1.Location = new Point(0, 0);
			groupBox1.Name = "groupBox1";
			groupBox1.Size = new Size(546, 195);
			groupBox1.TabIndex = 0;
			groupBox1.TabStop = false;
			groupBox1.Text = "";
			// 
			// btnGetStyle
			// 
			btnGetStyle.BackColor = SystemColors.Control;
			btnGetStyle.FlatAppearance.BorderSize = 0;
			btnGetStyle.FlatStyle = FlatStyle.Flat;
			btnGetStyle.Location = new Point(277, 115);
			btnGetStyle.Name = "btnGetStyle";
			btnGetStyle.Size = new Size(32, 23);
			btnGetStyle.TabIndex = 110;
			btnGetStyle.Text = "";
			btnGetStyle.UseVisualStyleBackColor = false;
			btnGetStyle.Click += btnGetStyle_Click;
			// 
			// cbFenLei
			// 
			cbFenLei.BackColor = Color.White;
			cbFenLei.DropDownStyle = ComboBoxStyle.DropDownList;
			cbFenLei.FormattingEnabled = true;
			cbFenLei.Location = new Point(82, 114);
			cbFenLei.Name = "cbFenLei";
			cbFenLei.NavSelectedBackColor = Color.Gray;
			cbFenLei.Size = new Size(189, 20);
			cbFenLei.TabIndex = 2;
			// 
			// label10
			// 
			label10.AutoSize = true;
			label10.Location = new Point(21, 120);
			label10.Name = "label10";
			label10.Size = new Size(65, 12);
			label10.TabIndex = 31;
			label10.Text = "";
			// 
			// txtName
			// 
			txtName.Location = new Point(82, 81);
			txtName.MaxLength = 32;
			txtName.Name = "txtName";
			txtName.Size = new Size(189, 21);
			txtName.TabIndex = 2;
			txtName.TextChanged += txtName_TextChanged;
			// 
			// label9
			// 
			label9.AutoSize = true;
			label9.Location = new Point(21, 87);
			label9.Name = "label9";
			label9.Size = new Size(65, 12);
			label9.TabIndex = 30;
			label9.Text = "";
			// 
			// txtHuoHao
			// 
			txtHuoHao.Location = new Point(82, 50);
			txtHuoHao.MaxLength = 32;
			txtHuoHao.Name = "txtHuoHao";
			txtHuoHao.Size = new Size(189, 21);
			txtHuoHao.TabIndex = 0;
			txtHuoHao.TextChanged += txtHuoHao_TextChanged;
			// 
			// txtStyle
			// 
			txtStyle.Location = new Point(332, 49);
			txtStyle.MaxLength = 32;
			txtStyle.Name = "txtStyle";
			txtStyle.Size = new Size(193, 21);
			txtStyle.TabIndex = 1;
			txtStyle.TextChanged += txtCode_TextChanged;
			// 
			// label7
			// 
			label7.AutoSize = true;
			label7.Location = new Point(273, 55);
			label7.Name = "label7";
			label7.Size = new Size(65, 12);
			label7.TabIndex = 28;
			label7.Text = "";
			// 
			// label8
			// 
			label8.AutoSize = true;
			label8.Location = new Point(21, 56);
			label8.Name = "label8";
			label8.Size = new Size(65, 12);
			label8.TabIndex = 27;
			label8.Text = "";
			// 
			// groupBox4
			// 
			groupBox4.Controls.Add(nuNum);
			groupBox4.Controls.Add(label4);
			groupBox4.Controls.Add(label3);
			groupBox4.Controls.Add(ckbAddMore);
			groupBox4.Location = new Point(11, 142);
			groupBox4.Name = "groupBox4";
			groupBox4.Size = new Size(528, 45);
			groupBox4.TabIndex = 14;
			groupBox4.TabStop = false;
			groupBox4.Text = "";
			// 
			// nuNum
			// 
			nuNum.DecimalPlaces = 3;
			nuNum.Location = new Point(406, 15);
			nuNum.Name = "nuNum";
			nuNum.Size = new Size(108, 21);
			nuNum.TabIndex = 6;
			// 
			// label4
			// 
			label4.AutoSize = true;
			label4.Location = new Point(347, 21);
			label4.Name = "label4";
			label4.Size = new Size(65, 12);
			label4.TabIndex = 0;
			label4.Text = "";
			// 
			// label3
			// 
			label3.AutoSize = true;
			label3.Location = new Point(83, 21);
			label3.Name = "label3";
			label3.Size = new Size(245, 12);
			label3.TabIndex = 3;
			label3.Text = "";
			// 
			// ckbAddMore
			// 
			ckbAddMore.AutoSize = true;
			ckbAddMore.Location = new Point(13, 20);
			ckbAddMore.Name = "ckbAddMore";
			ckbAddMore.Size = new Size(72, 16);
			ckbAddMore.TabIndex = 5;
			ckbAddMore.Text = "";
			ckbAddMore.UseVisualStyleBackColor = true;
			// 
			// bnShuaXin
			// 
			bnShuaXin.BackColor = SystemColors.Control;
			bnShuaXin.FlatAppearance.BorderSize = 0;
			bnShuaXin.FlatStyle = FlatStyle.Flat;
			bnShuaXin.Image = Properties.Resources.refresh;
			bnShuaXin.ImageAlign = ContentAlignment.MiddleLeft;
			bnShuaXin.Location = new Point(432, 115);
			bnShuaXin.Name = "bnShuaXin";
			bnShuaXin.Size = new Size(107, 23);
			bnShuaXin.TabIndex = 3;
			bnShuaXin.Text = "";
			bnShuaXin.TextAlign = ContentAlignment.MiddleRight;
			bnShuaXin.UseVisualStyleBackColor = false;
			bnShuaXin.Click += bnShuaXin_Click;
			// 
			// bnRefreshTable
			// 
			bnRefreshTable.BackColor = SystemColors.Control;
			bnRefreshTable.FlatAppearance.BorderSize = 0;
			bnRefreshTable.FlatStyle = FlatStyle.Flat;
			bnRefreshTable.Image = Properties.Resources.search;
			bnRefreshTable.ImageAlign = ContentAlignment.MiddleLeft;
			bnRefreshTable.Location = new Point(315, 115);
			bnRefreshTable.Name = "bnRefreshTable";
			bnRefreshTable.Size = new Size(111, 23);
			bnRefreshTable.TabIndex = 3;
			bnRefreshTable.Text = "";
			bnRefreshTable.TextAlign = ContentAlignment.MiddleRight;
			bnRefreshTable.UseVisualStyleBackColor = false;
			bnRefreshTable.Click += bnRefreshTable_Click;
			// 
			// bnAddGoods
			// 
			bnAddGoods.BackColor = SystemColors.Control;
			bnAddGoods.FlatAppearance.BorderSize = 0;
			bnAddGoods.FlatStyle = FlatStyle.Flat;
			bnAddGoods.Image = Properties.Resources.add;
			bnAddGoods.ImageAlign = ContentAlignment.MiddleLeft;
			bnAddGoods.Location = new Point(449, 79);
			bnAddGoods.Name = "bnAddGoods";
			bnAddGoods.Size = new Size(90, 23);
			bnAddGoods.TabIndex = 4;
			bnAddGoods.Text = "";
			bnAddGoods.TextAlign = ContentAlignment.MiddleRight;
			bnAddGoods.UseVisualStyleBackColor = false;
			bnAddGoods.Click += lb_sample_Click;
			// 
			// txtTDate
			// 
			txtTDate.BackColor = Color.White;
			txtTDate.Location = new Point(332, 18);
			txtTDate.Name = "txtTDate";
			txtTDate.ReadOnly = true;
			txtTDate.Size = new Size(193, 21);
			txtTDate.TabIndex = 10;
			txtTDate.TabStop = false;
			// 
			// label2
			// 
			label2.AutoSize = true;
			label2.Location = new Point(285, 24);
			label2.Name = "label2";
			label2.Size = new Size(53, 12);
			label2.TabIndex = 9;
			label2.Text = "";
			// 
			// txtOCode
			// 
			txtOCode.BackColor = Color.White;
			txtOCode.Location = new Point(82, 18);
			txtOCode.Name = "txtOCode";
			txtOCode.ReadOnly = true;
			txtOCode.Size = new Size(189, 21);
			txtOCode.TabIndex = 8;
			txtOCode.TabStop = false;
			// 
			// label1
			// 
			label1.AutoSize = true;
			label1.Location = new Point(21, 24);
			label1.Name = "label1";
			label1.Size = new Size(65, 12);
			label1.TabIndex = 7;
			label1.Text = "";
			// 
			// groupBox2
			// 
			groupBox2.Controls.Add(panel1);
			groupBox2.Controls.Add(dgvData);
			groupBox2.Dock = DockStyle.Fill;
			groupBox2.Location = new Point(0, 0);
			groupBox2.Name = "groupBox2";
			groupBox2.Size = new Size(734, 656);
			groupBox2.TabIndex = 1;
			groupBox2.TabStop = false;
			groupBox2.Text = "";
			// 
			// panel1
			// 
			panel1.BorderStyle = BorderStyle.FixedSingle;
			panel1.Controls.Add(pbClose);
			panel1.Controls.Add(nuNum2);
			panel1.Controls.Add(txtGoodCode);
			panel1.Controls.Add(label5);
			panel1.Controls.Add(label6);
			panel1.Controls.Add(bnUpdate);
			panel1.Cursor = Cursors.SizeAll;
			panel1.Location = new Point(126, 333);
			panel1.Name = "panel1";
			panel1.Size = new Size(373, 36);
			panel1.TabIndex = 12;
			panel1.Visible = false;
			panel1.MouseDown += panel1_MouseDown;
			panel1.MouseMove += panel1_MouseMove;
			panel1.MouseUp += panel1_MouseUp;
			// 
			// pbClose
			// 
			pbClose.BackColor = Color.Transparent;
			pbClose.Cursor = Cursors.Arrow;
			pbClose.Image = Properties.Resources.close;
			pbClose.Location = new Point(362, 0);
			pbClose.Name = "pbClose";
			pbClose.Size = new Size(10, 10);
			pbClose.SizeMode = PictureBoxSizeMode.StretchImage;
			pbClose.TabIndex = 20;
			pbClose.TabStop = false;
			pbClose.Click += bnClose_Click;
			// 
			// nuNum2
			// 
			nuNum2.DecimalPlaces = 3;
			nuNum2.Location = new Point(229, 7);
			nuNum2.Maximum = new decimal(new int[] { 1000000000, 0, 0, 0 });
			nuNum2.Name = "nuNum2";
			nuNum2.Size = new Size(67, 21);
			nuNum2.TabIndex = 18;
			// 
			// txtGoodCode
			// 
			txtGoodCode.BackColor = Color.White;
			txtGoodCode.Location = new Point(38, 7);
			txtGoodCode.Margin = new Padding(0, 3, 0, 3);
			txtGoodCode.Name = "txtGoodCode";
			txtGoodCode.ReadOnly = true;
			txtGoodCode.Size = new Size(127, 21);
			txtGoodCode.TabIndex = 16;
			// 
			// label5
			// 
			label5.Anchor = AnchorStyles.Left;
			label5.Location = new Point(2, 8);
			label5.Margin = new Padding(2, 0, 0, 0);
			label5.Name = "label5";
			label5.Size = new Size(47, 17);
			label5.TabIndex = 15;
			label5.Text = "";
			label5.TextAlign = ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			label6.Anchor = AnchorStyles.Left;
			label6.Location = new Point(167, 12);
			label6.Name = "label6";
			label6.Size = new Size(65, 12);
			label6.TabIndex = 17;
			label6.Text = "";
			// 
			// bnUpdate
			// 
			bnUpdate.BackColor = SystemColors.Control;
			bnUpdate.Cursor = Cursors.Arrow;
			bnUpdate.FlatAppearance.BorderSize = 0;
			bnUpdate.FlatStyle = FlatStyle.Flat;
			bnUpdate.Image = Properties.Resources.edit;
			bnUpdate.ImageAlign = ContentAlignment.MiddleLeft;
			bnUpdate.Location = new Point(301, 6);
			bnUpdate.Name = "bnUpdate";
			bnUpdate.Size = new Size(55, 23);
			bnUpdate.TabIndex = 19;
			bnUpdate.Text = "";
			bnUpdate.TextAlign = ContentAlignment.MiddleRight;
			bnUpdate.UseVisualStyleBackColor = false;
			bnUpdate.Click += nuNum_ValueChanged;
			// 
			// dgvData
			// 
			dgvData.BackgroundColor = SystemColors.Control;
			dgvData.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			dgvData.Dock = DockStyle.Fill;
			dgvData.Location = new Point(3, 17);
			dgvData.Name = "dgvData";
			dgvData.RowTemplate.Height = 23;
			dgvData.Size = new Size(728, 636);
			dgvData.TabIndex = 0;
			dgvData.TabStop = false;
			dgvData.CurrentCellChanged += dgvData_CurrentCellChanged;
			dgvData.DataBindingComplete += dgvData_DataBindingComplete;
			dgvData.RowStateChanged += dgvData_RowStateChanged;
			dgvData.MouseDoubleClick += dgvData_MouseDoubleClick;
			// 
			// groupBox5
			// 
			groupBox5.Controls.Add(flowLayoutPanel1);
			groupBox5.Dock = DockStyle.Bottom;
			groupBox5.Location = new Point(0, 656);
			groupBox5.Name = "groupBox5";
			groupBox5.Size = new Size(734, 55);
			groupBox5.TabIndex = 3;
			groupBox5.TabStop = false;
			// 
			// flowLayoutPanel1
			// 
			flowLayoutPanel1.Controls.Add(bnCancel);
			flowLayoutPanel1.Controls.Add(bnSave);
			flowLayoutPanel1.Controls.Add(bnDelete);
			flowLayoutPanel1.Controls.Add(bnEdit);
			flowLayoutPanel1.Controls.Add(bnStart);
			flowLayoutPanel1.Dock = DockStyle.Fill;
			flowLayoutPanel1.FlowDirection = FlowDirection.RightToLeft;
			flowLayoutPanel1.Location = new Point(3, 17);
			flowLayoutPanel1.Margin = new Padding(3, 0, 3, 3);
			flowLayoutPanel1.Name = "flowLayoutPanel1";
			flowLayoutPanel1.Size = new Size(728, 35);
			flowLayoutPanel1.TabIndex = 0;
			// 
			// bnCancel
			// 
			bnCancel.BackColor = SystemColors.Control;
			bnCancel.FlatAppearance.BorderSize = 0;
			bnCancel.FlatStyle = FlatStyle.Flat;
			bnCancel.Image = Properties.Resources.cancel;
			bnCancel.ImageAlign = ContentAlignment.MiddleLeft;
			bnCancel.Location = new Point(655, 3);
			bnCancel.Name = "bnCancel";
			bnCancel.Size = new Size(70, 23);
			bnCancel.TabIndex = 10;
			bnCancel.Text = "";
			bnCancel.TextAlign = ContentAlignment.MiddleRight;
			bnCancel.UseVisualStyleBackColor = false;
			bnCancel.Click += bnCancel_Click;
			// 
			// bnSave
			// 
			bnSave.BackColor = SystemColors.Control;
			bnSave.FlatAppearance.BorderSize = 0;
			bnSave.FlatStyle = FlatStyle.Flat;
			bnSave.Image = Properties.Resources.save;
			bnSave.ImageAlign = ContentAlignment.MiddleLeft;
			bnSave.Location = new Point(579, 3);
			bnSave.Name = "bnSave";
			bnSave.Size = new Size(70, 23);
			bnSave.TabIndex = 10;
			bnSave.Text = "";
			bnSave.TextAlign = ContentAlignment.MiddleRight;
			bnSave.UseVisualStyleBackColor = false;
			bnSave.Click += bnSave_Click;
			// 
			// bnDelete
			// 
			bnDelete.BackColor = SystemColors.Control;
			bnDelete.FlatAppearance.BorderSize = 0;
			bnDelete.FlatStyle = FlatStyle.Flat;
			bnDelete.Image = Properties.Resources.delete;
			bnDelete.ImageAlign = ContentAlignment.MiddleLeft;
			bnDelete.Location = new Point(503, 3);
			bnDelete.Name = "bnDelete";
			bnDelete.Size = new Size(70, 23);
			bnDelete.TabIndex = 9;
			bnDelete.Text = "";
			bnDelete.TextAlign = ContentAlignment.MiddleRight;
			bnDelete.UseVisualStyleBackColor = false;
			bnDelete.Click += bnDelete_Click;
			// 
			// bnEdit
			// 
			bnEdit.BackColor = SystemColors.Control;
			bnEdit.FlatAppearance.BorderSize = 0;
			bnEdit.FlatStyle = FlatStyle.Flat;
			bnEdit.Image = Properties.Resources.edit;
			bnEdit.ImageAlign = ContentAlignment.MiddleLeft;
			bnEdit.Location = new Point(427, 3);
			bnEdit.Name = "bnEdit";
			bnEdit.Size = new Size(70, 23);
			bnEdit.TabIndex = 8;
			bnEdit.Text = "";
			bnEdit.TextAlign = ContentAlignment.MiddleRight;
			bnEdit.UseVisualStyleBackColor = false;
			bnEdit.Click += bnEdit_Click;
			// 
			// bnStart
			// 
			bnStart.BackColor = SystemColors.Control;
			bnStart.FlatAppearance.BorderSize = 0;
			bnStart.FlatStyle = FlatStyle.Flat;
			bnStart.Location = new Point(346, 3);
			bnStart.Name = "bnStart";
			bnStart.Size = new Size(75, 23);
			bnStart.TabIndex = 30;
			bnStart.Text = "";
			bnStart.UseVisualStyleBackColor = false;
			bnStart.Click += bnStart_Click;
			// 
			// txtCode
			// 
			txtCode.Location = new Point(332, 81);
			txtCode.MaxLength = 32;
			txtCode.Name = "txtCode";
			txtCode.Size = new Size(111, 21);
			txtCode.TabIndex = 113;
			txtCode.TextChanged += txtCode_TextChanged2;
			// 
			// label11
			// 
			label11.AutoSize = true;
			label11.Location = new Point(273, 87);
			label11.Name = "label11";
			label11.Size = new Size(65, 12);
			label11.TabIndex = 114;
			label11.Text = "";
			// 
			// frmPlanBSRukuAdd
			// 
			AutoScaleDimensions = new SizeF(6F, 12F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = Color.White;
			ClientSize = new Size(1284, 711);
			Controls.Add(splitContainer1);
			Icon = (Icon)resources.GetObject("$this.Icon");
			MinimizeBox = false;
			Name = "frmPlanBSRukuAdd";
			StartPosition = FormStartPosition.CenterScreen;
			Text = "";
			Activated += frmPlanBSRukuAdd_Activated;
			Deactivate += frmPlanBSRukuAdd_Deactivate;
			FormClosing += frmPlanBSRukuAdd_FormClosing;
			Load += frmPlanBSRukuAdd_Load;
			splitContainer1.Panel1.ResumeLayout(false);
			splitContainer1.Panel2.ResumeLayout(false);
			((ISupportInitialize)splitContainer1).EndInit();
			splitContainer1.ResumeLayout(false);
			groupBox3.ResumeLayout(false);
			((ISupportInitialize)dgvSelect).EndInit();
			groupBox1.ResumeLayout(false);
			groupBox1.PerformLayout();
			groupBox4.ResumeLayout(false);
			groupBox4.PerformLayout();
			((ISupportInitialize)nuNum).EndInit();
			groupBox2.ResumeLayout(false);
			panel1.ResumeLayout(false);
			panel1.PerformLayout();
			((ISupportInitialize)pbClose).EndInit();
			((ISupportInitialize)nuNum2).EndInit();
			((ISupportInitialize)dgvData).EndInit();
			groupBox5.ResumeLayout(false);
			flowLayoutPanel1.ResumeLayout(false);
			ResumeLayout(false);
		}
	}

}
