/*
 * Shows what a serial number from an earlier form is made of, on three tabs that list its product,
 * batch and attachment records for one year, and opens the in/out and trace views from any of
 * them. The caller passes the serial number and year through setInfo before showing the form. Load
 * sets up the year list and the empty grids. The first Activated event runs txtAppCode_Leave,
 * which uses TSerialNoUtil to split the code into batch keys, looks up the yearly table and binds
 * the grids. It also stores the keys and table name in fields that the add, delete, in/out and
 * trace handlers reuse later. Toolbar handlers read cells of the current row by column index and
 * pass them either to a new instance of this form or to frmBatchNoSearchInOutView.
 */
namespace JXC.Forms
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Data;
	using System.Linq;
	using System.Windows.Forms;
	using System.Resources;

	using com.PelraVo;
	using com.PelraVo.Common;
	using com.PelraVo.Security;
	using JXC.Models;

	public partial class frmBatchNoSearchNext : Form
	{
		/// <summary>
		/// Name worked out from configuration in Load; the shown code uses it only to check whether
		/// the yearly table exists.
		/// </summary>
		private string projectCode = "";
		private TConfigFile mConfig = TConfigFile.Instance;

		/// <summary>
		/// Stays a default instance until SetUserInfo is called; it is passed on unchanged to every
		/// in/out, add and trace dialog.
		/// </summary>
		private TUser tUser = new TUser();
		/// <summary>
		/// ProjectCode of this object is the project argument of every in/out query, unlike
		/// projectCode, which comes from configuration.
		/// </summary>
		private TProject tProject = new TProject();
		/// <summary>
		/// Escaped serial number from the first query; add and delete reload the product grid with
		/// it.
		/// </summary>
		private string currMainSerialNo = "";

		/// <summary>
		/// Filled by GetInfoFromCode during the first query, and used as the key for both the batch
		/// grid and the attachment grid.
		/// </summary>
		private string maxMainBatchNo = "";
		/// <summary>
		/// This field and the next three are also out values of GetInfoFromCode, refilled each time
		/// it runs.
		/// </summary>
		private string maxAttachSerialNo = "";
		private string maxAttachBatchNo = "";
		private string maxSerialNo = "";
		private string maxOneBatchNo = "";
		/// <summary>
		/// Holds the yearly table name from getYearTBName, not a serial number; delete, add, the
		/// product refresh and the trace-scope query all run against this table.
		/// </summary>
		private string maxRootSerialNo = "";

		/// <summary>
		/// Both values are set by setInfo and read in Load; prevForm_Year is also passed to the
		/// trace-scope view.
		/// </summary>
		private string prevForm_SerialNo = "";
		private string prevForm_Year = "";

		/// <summary>
		/// True until the first activation has run its query, so later Activated events do not
		/// requery or reset the grids.
		/// </summary>
		private bool isLoad = true;

		public frmBatchNoSearchNext()
		{
			// Must run before the renderer lines, because it creates the tool strips they attach
			// to.
			InitializeComponent();

			//刷新主题特性
			toolStrip1.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip1, mConfig);
			// Each of the three tool strips gets its own renderer built from the shared
			// configuration.
			toolStrip6.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip6, mConfig);
			toolStrip5.Renderer = new ZenraTor.ToolStripColorRenderer(toolStrip5, mConfig);
		}

		public void SetUserInfo(TUser user)
		{
			tUser = user;
		}
		public void SetProjectInfo(TProject _tp)
		{
			tProject = _tp;
		}
		/// <summary>
		/// Must be called before the form is shown: Load copies these values into the year box and
		/// the serial box, and the first activation queries with them.
		/// </summary>
		public void setInfo(string _SerialNo, string _Year)
		{
			prevForm_SerialNo = _SerialNo;
			prevForm_Year = _Year;
		}

		/// <summary>
		/// Binds an empty six-column table so the grid has columns to format and fill before any
		/// query runs; the first query replaces it by assigning a new DataSource.
		/// </summary>
		private void CreateDMDGV(DataGridView aa)
		{
			DataTable t = new DataTable();
			t.Columns.Add("主流水号", typeof(string));
			t.Columns.Add("批次号", typeof(string));
			t.Columns.Add("厂商型号", typeof(string));
			t.Columns.Add("厂商SN", typeof(string));
			t.Columns.Add("附件型号", typeof(string));
			t.Columns.Add("附件SN", typeof(string));
			aa.DataSource = t;
		}

		/// <summary>
		/// The base parameters are read on each access and one bit is ORed into the extended window
		/// style, which takes effect when the window handle is created.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams myCp = base.CreateParams;

				myCp.ExStyle |= 33554432;

				return myCp;
			}
		}

		/// <summary>
		/// Runs before the first Activated event, so the year, the serial number and the empty
		/// grids are ready when txtAppCode_Leave queries.
		/// </summary>
		private void frmBatchNoSearchNext_Load(object sender, EventArgs e)
		{
			try
			{
				TFormUtil.SetFormSetting(this, mConfig);
				this.Text = TConst.ProgramName + " - 批次号查询";

				// Adds one item per year from 2021 up to and including the current year; in 2024
				// that gives 2021, 2022, 2023 and 2024.
				for (int i = 2021; i <= int.Parse(DateTime.Now.ToString("yyyy")); i++)
				{
					cmb_Year.Items.Add(i.ToString());
				}
				// The designer disables this box, so the year used by the query comes only from
				// setInfo.
				cmb_Year.Text = prevForm_Year;

				// The decrypted configuration value is turned into a database name by
				// TSerialNoUtil.GetDBName.
				projectCode = TSerialNoUtil.GetDBName(TDes.DecryptString(mConfig.DN, ""));

				txtSerialNo.Text = prevForm_SerialNo;
				// The designer already sets this; repeating it keeps the passed serial number
				// read-only.
				txtSerialNo.ReadOnly = true;

				// Formatting comes before the placeholder tables are bound, and column filling
				// comes after, when the columns exist.
				TFormUtil.FormatDataGridView(dgvDM_Main, mConfig, false);
				TFormUtil.FormatDataGridView(dgvDM_Batch, mConfig, false);
				TFormUtil.FormatDataGridView(dgvDM_Attach, mConfig, false);

				CreateDMDGV(dgvDM_Main);
				CreateDMDGV(dgvDM_Batch);
				CreateDMDGV(dgvDM_Attach);

				TFormUtil.ForceDGVColumFill(dgvDM_Main);
				TFormUtil.ForceDGVColumFill(dgvDM_Batch);
				TFormUtil.ForceDGVColumFill(dgvDM_Attach);

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				// The log entry uses the form title set above; if the failure comes before that
				// line, it uses the designer title.
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to the form's Activated event, not to a text box. Because of isLoad, only the
		/// first activation that gets past the table check queries. If an exception is thrown
		/// before isLoad is cleared, it stays true and the next activation tries again.
		/// </summary>
		private void txtAppCode_Leave(object sender, EventArgs e)
		{
			try
			{
				if (isLoad)
				{
					TLoadingHelper.ShowLoadingScreen();

					// The trimmed input is escaped first, and the escaped value is what gets
					// stored in currMainSerialNo for later refreshes.
					string serialNoPart = TUtil.ReplaceSQLSpecialChar(txtSerialNo.Text.Trim());
					lblMainProductContent.Text = TSerialNoUtil.GetDicContentFromCode(serialNoPart);

					currMainSerialNo = serialNoPart;
					string sn = cmb_Year.Text;
					// Turns the selected year into the name of that year's table, which becomes
					// maxRootSerialNo.
					string tbNameYear = TSerialNoUtil.getYearTBName(sn);
					maxRootSerialNo = tbNameYear;

					// If the code cannot be split, no grid is queried; the placeholder tables stay
					// and isLoad is still cleared below.
					if (TSerialNoUtil.GetInfoFromCode(serialNoPart, out maxSerialNo, out maxMainBatchNo, out maxAttachSerialNo, out maxAttachBatchNo, out maxOneBatchNo))
					{
						// Checked against projectCode from configuration; a missing table ends the
						// query with a message.
						if (TSerialNoUtil.isTableExists(tbNameYear, projectCode))
						{
							DataTable t;

							// For codes this test matches, the product grid keeps its empty
							// placeholder table; the batch grid is still queried.
							bool isWGPart = TSerialNoUtil.isWGPart(serialNoPart);
							if (!isWGPart)
							{
								t = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(serialNoPart, true, tbNameYear);
								dgvDM_Main.DataSource = t;

								// The summary label is built from columns 1 and 2 of the first
								// result row, each turned into text by GetDicContentFromCode and
								// joined with "、".
								if (t.Rows.Count > 0)
								{
									string s1 = t.Rows[0][1].ToString();
									string s2 = t.Rows[0][2].ToString();
									lblLowerProductContent.Text = "含：" + TSerialNoUtil.GetDicContentFromCode(s1.Trim()) + "、" + TSerialNoUtil.GetDicContentFromCode(s2.Trim());
								}
							}

							// The batch grid is filled on every path that passes the table check,
							// keyed by maxMainBatchNo, not by the raw serial number.
							t = TSerialNo.GetSerialNosByMainBatcnNoToDataTableForDGV(maxMainBatchNo, true, tbNameYear);
							dgvDM_Batch.DataSource = t;

							// For the batch grid, only column 0 of the first row feeds the label.
							if (t.Rows.Count > 0)
							{
								string s = t.Rows[0][0].ToString();
								lblLowerBatchContent.Text = "含：" + TSerialNoUtil.GetDicContentFromCode(s.Trim());
							}

							//判断是否为产品
							bool isProduct = TSerialNoUtil.isProduct(serialNoPart);
							// For a code that isProduct accepts, the attachment tab keeps its
							// placeholder; otherwise it is filled by the same maxMainBatchNo as
							// the batch grid.
							if (!isProduct)
							{
								t = TSerialNo.GetSerialNosByAttachBatcnNoToDataTableForDGV(maxMainBatchNo, true, tbNameYear);
								dgvDM_Attach.DataSource = t;

								if (t.Rows.Count > 0)
								{
									string s1 = t.Rows[0][1].ToString();
									string s2 = t.Rows[0][2].ToString();
									lblAttachContent.Text = "含：" + TSerialNoUtil.GetDicContentFromCode(s1.Trim()) + "、" + TSerialNoUtil.GetDicContentFromCode(s2.Trim());
								}
							}
						}
						else
						{
							// Cleared before returning so the message does not appear again each
							// time the form is reactivated.
							isLoad = false;
							TLoadingHelper.CloseForm();
							TMsgBox.showMsg("查询年份无记录！");
							return;
						}
					}

					// Reached both after a successful query and when GetInfoFromCode fails, so
					// either case ends the first-activation work.
					isLoad = false;
				}
			}
			catch (Exception ex)
			{
				// The finally block closes the loading screen again, so every path, including the
				// early return, closes it.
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
		/// With the "包含选项以下层级" box checked (its designer default), the product label follows
		/// double-clicks. With it unchecked, dgvDM_Main_CurrentCellChanged updates the label
		/// instead.
		/// </summary>
		private void dgvDM_Main_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (chkIsContainChild.Checked && dgvDM_Main.Rows.Count > 0 && dgvDM_Main.CurrentRow != null)
				{
					// Reads columns 1 and 2 of the clicked row, the same columns the first query
					// uses for the initial label.
					string s1 = dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[1].Value.ToString();
					string s2 = dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[2].Value.ToString();

					lblLowerProductContent.Text = "含：" + TSerialNoUtil.GetDicContentFromCode(s1.Trim()) + "、" + TSerialNoUtil.GetDicContentFromCode(s2.Trim());
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void dgvDM_Batch_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (chkIsContainChild.Checked && dgvDM_Batch.Rows.Count > 0 && dgvDM_Batch.CurrentRow != null)
				{
					// The batch label uses column 0 only, as in the first query.
					string s1 = dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[0].Value.ToString();

					lblLowerBatchContent.Text = "含：" + TSerialNoUtil.GetDicContentFromCode(s1.Trim());
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void dgvDM_Attach_MouseDoubleClick(object sender, MouseEventArgs e)
		{
			try
			{
				if (chkIsContainChild.Checked && dgvDM_Attach.Rows.Count > 0 && dgvDM_Attach.CurrentRow != null)
				{
					string s1 = dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[1].Value.ToString();
					string s2 = dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[2].Value.ToString();

					lblAttachContent.Text = "含：" + TSerialNoUtil.GetDicContentFromCode(s1.Trim()) + "、" + TSerialNoUtil.GetDicContentFromCode(s2.Trim());
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to "细表溯源" on the product tab. Opens a new modal instance of this form for column 2
		/// of the current row in the same year; the child runs its own first-activation query.
		/// </summary>
		private void toolStripButton3_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					frmBatchNoSearchNext frm = new frmBatchNoSearchNext();
					frm.ShowInTaskbar = false;
					string _serialNo = dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[2].Value.ToString();
					frm.setInfo(_serialNo, cmb_Year.Text);
					frm.ShowDialog();
				}

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to the hidden "细表溯源" button on the batch tab; it drills into column 2 of the
		/// current batch row.
		/// </summary>
		private void toolStripButton7_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					frmBatchNoSearchNext frm = new frmBatchNoSearchNext();
					frm.ShowInTaskbar = false;
					string _serialNo = dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[2].Value.ToString();
					frm.setInfo(_serialNo, cmb_Year.Text);
					frm.ShowDialog();
				}

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to "细表溯源" on the attachment tab; it drills into column 2 of the current attachment
		/// row.
		/// </summary>
		private void toolStripButton9_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					frmBatchNoSearchNext frm = new frmBatchNoSearchNext();
					frm.ShowInTaskbar = false;
					string _serialNo = dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[2].Value.ToString();
					frm.setInfo(_serialNo, cmb_Year.Text);
					frm.ShowDialog();
				}

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to "所含细表" on the batch tab; unlike the trace button, it drills into column 1.
		/// </summary>
		private void toolStripButton6_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					frmBatchNoSearchNext frm = new frmBatchNoSearchNext();
					frm.ShowInTaskbar = false;
					string _serialNo = dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[1].Value.ToString();
					frm.setInfo(_serialNo, cmb_Year.Text);
					frm.ShowDialog();
				}

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to "所含细表" on the attachment tab; it drills into column 1 of the current attachment
		/// row.
		/// </summary>
		private void toolStripButton40_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					frmBatchNoSearchNext frm = new frmBatchNoSearchNext();
					frm.ShowInTaskbar = false;
					string _serialNo = dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[1].Value.ToString();
					frm.setInfo(_serialNo, cmb_Year.Text);
					frm.ShowDialog();
				}

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Despite the name, this runs on DataBindingComplete, so columns are resized after every
		/// DataSource change, including refreshes after add and delete.
		/// </summary>
		private void dgvDM_MouseClick(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			TFormUtil.AutoSizeColumn(dgvDM_Main);
		}

		private void dgvDM_Batch_MouseClick(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			TFormUtil.AutoSizeColumn(dgvDM_Batch);
		}

		private void dgvDM_Attach_MouseClick(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			TFormUtil.AutoSizeColumn(dgvDM_Attach);
		}

		/// <summary>
		/// Wired to a button the designer hides; it shows the dictionary text of column 1 of the
		/// current product row in a message box.
		/// </summary>
		private void toolStripButton27_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					TMsgBox.showMsg(TSerialNoUtil.GetDicContentFromCode(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[1].Value.ToString().Trim()));
				}

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to the second hidden product button; same as the handler above, but for column 2.
		/// </summary>
		private void 获取选中行的附件型号ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					TMsgBox.showMsg(TSerialNoUtil.GetDicContentFromCode(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[2].Value.ToString().Trim()));
				}

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Wired to hidden batch-tab buttons; this one shows column 1, and toolStripButton25_Click
		/// shows column 2.
		/// </summary>
		private void toolStripButton29_Click_1(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					TMsgBox.showMsg(TSerialNoUtil.GetDicContentFromCode(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[1].Value.ToString().Trim()));
				}

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void toolStripButton25_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					TMsgBox.showMsg(TSerialNoUtil.GetDicContentFromCode(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[2].Value.ToString().Trim()));
				}

			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Product tab, batch record menu, "入库". The in/out handlers below share one pattern: show
		/// the loading screen, query one cell with tProject.ProjectCode, close the loading screen
		/// before any dialog opens, and show frmBatchNoSearchInOutView only when rows came back. An
		/// empty result gives no message.
		/// </summary>
		private void toolStripButton1_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					// On the product tab, batch record items read column 3 and serial record items
					// read column 4.
					DataTable t = TSerialNoUtil.GetOneBatchNoRukuInfo(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[3].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						// The view gets the serial number this form was opened with, not the cell
						// value that was queried.
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Product tab, batch record menu, "顺利入库"; it uses the GetOneBatchNoSRukuInfo query.
		/// </summary>
		private void toolStripButton10_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoSRukuInfo(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[3].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Product tab, batch record menu, "领用"; it uses GetOneBatchLinYongInfo.
		/// </summary>
		private void toolStripButton13_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchLinYongInfo(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[3].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Product tab, batch record menu, "出库". Before querying, it requires that isProduct
		/// accepts column 1; otherwise it shows a message and stops without showing the loading
		/// screen.
		/// </summary>
		private void toolStripButton14_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[1].Value.ToString()))
					{
						TMsgBox.showMsg("根流水号非产品级，无效！");
						return;
					}

					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchXiaoshouInfo(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[3].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Product tab, serial record menu, "出库": the product check uses column 2 and the query
		/// uses column 4.
		/// </summary>
		private void toolStripButton15_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[2].Value.ToString()))
					{
						TMsgBox.showMsg("根流水号非产品级，无效！");
						return;
					}

					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchXiaoshouInfo(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Product tab, serial record menu, "领用", keyed by column 4.
		/// </summary>
		private void toolStripButton17_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchLinYongInfo(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Product tab, serial record menu, "入库", keyed by column 4.
		/// </summary>
		private void toolStripButton16_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoRukuInfo(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Product tab, serial record menu, "顺利入库", keyed by column 4.
		/// </summary>
		private void toolStripButton18_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoSRukuInfo(dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Attachment tab, batch record menu, "入库"; attachment batch items read column 3 and serial
		/// items read column 4.
		/// </summary>
		private void toolStripButton22_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoRukuInfo(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[3].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Batch tab, batch record menu, "入库"; on this tab batch items read column 1 and serial
		/// items read column 4.
		/// </summary>
		private void toolStripButton19_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoRukuInfo(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[1].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Batch tab, batch record menu, "顺利入库", keyed by column 1.
		/// </summary>
		private void toolStripButton20_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoSRukuInfo(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[1].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Batch tab, serial record menu, which the designer hides: "入库", keyed by column 4.
		/// </summary>
		private void toolStripButton23_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoRukuInfo(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Batch tab, hidden serial record menu, "顺利入库", keyed by column 4.
		/// </summary>
		private void toolStripButton24_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoSRukuInfo(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Batch tab, batch record menu, "领用", keyed by column 1.
		/// </summary>
		private void toolStripButton33_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchLinYongInfo(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[1].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Batch tab, hidden serial record menu, "领用", keyed by column 4.
		/// </summary>
		private void toolStripButton34_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchLinYongInfo(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Batch tab, batch record menu, "出库": the product check uses column 0 and the query uses
		/// column 1.
		/// </summary>
		private void toolStripButton35_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[0].Value.ToString()))
					{
						TMsgBox.showMsg("根流水号非产品级，无效！");
						return;
					}

					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchXiaoshouInfo(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[1].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Batch tab, hidden serial record menu, "出库": the product check uses column 2 and the
		/// query uses column 4.
		/// </summary>
		private void toolStripButton36_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Batch.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[2].Value.ToString()))
					{
						TMsgBox.showMsg("根流水号非产品级，无效！");
						return;
					}

					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchXiaoshouInfo(dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Attachment tab, batch record menu, "出库": the product check uses column 1 and the query
		/// uses column 3.
		/// </summary>
		private void toolStripButton42_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[1].Value.ToString()))
					{
						TMsgBox.showMsg("根流水号非产品级，无效！");
						return;
					}

					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchXiaoshouInfo(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[3].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Attachment tab, serial record menu, "入库", keyed by column 4.
		/// </summary>
		private void toolStripButton43_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoRukuInfo(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Attachment tab, batch record menu, "顺利入库", keyed by column 3.
		/// </summary>
		private void toolStripButton44_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoSRukuInfo(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[3].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Attachment tab, serial record menu, "顺利入库", keyed by column 4.
		/// </summary>
		private void toolStripButton50_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchNoSRukuInfo(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Attachment tab, batch record menu, "领用", keyed by column 3.
		/// </summary>
		private void toolStripButton11_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchLinYongInfo(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[3].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Attachment tab, serial record menu, "领用", keyed by column 4.
		/// </summary>
		private void toolStripButton41_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchLinYongInfo(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Despite its name, this is the Click handler of "出库" in the attachment serial record
		/// menu: the product check uses column 2 and the query uses column 4.
		/// </summary>
		private void dgvDM_Attach_MouseDoubleClick_1(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[2].Value.ToString()))
					{
						TMsgBox.showMsg("根流水号非产品级，无效！");
						return;
					}

					TLoadingHelper.ShowLoadingScreen();

					DataTable t = TSerialNoUtil.GetOneBatchXiaoshouInfo(dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[4].Value.ToString(), tProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (t.Rows.Count > 0)
					{
						frmBatchNoSearchInOutView frm = new frmBatchNoSearchInOutView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(txtSerialNo.Text.Trim(), t);
						frm.ShowDialog();
					}
				}
			}
			catch (Exception ex)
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
		/// Product tab delete button. After confirmation, it deletes one record from the yearly
		/// table and reloads the product grid. Other grids and labels are not refreshed.
		/// </summary>
		private void toolStripButton4_Click(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Main.Rows.Count > 0)
				{
					if (TMsgBox.showAskTip("是否确认删除？") != DialogResult.Yes)
						return;

					TLoadingHelper.ShowLoadingScreen();

					// The record id is what TFormUtil.GetDGVRowLastColumnValue returns for the
					// current row, so the bound table's column order decides which value is
					// deleted.
					string id = TFormUtil.GetDGVRowLastColumnValue(dgvDM_Main.CurrentRow.Index, dgvDM_Main);

					TSerialNo sn = new TSerialNo() { id = id };
					// The argument is the yearly table name kept in maxRootSerialNo.
					sn.Delete(maxRootSerialNo);

					string sNo = currMainSerialNo;

					// The reload repeats the first query's rule, so a serial number that isWGPart
					// matches leaves the grid as it was after the delete.
					bool isWGPart = TSerialNoUtil.isWGPart(sNo);
					DataTable t;
					if (!isWGPart)
					{
						t = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(sNo, true, maxRootSerialNo);
						dgvDM_Main.DataSource = t;
					}
				}
			}
			catch (Exception ex)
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
		/// Product tab "添加" button. It opens frmBatchNoSearchAdd with the stored serial number and
		/// yearly table, and reloads the product grid only if that dialog returns OK.
		/// </summary>
		private void toolStripButton2_Click(object sender, EventArgs e)
		{
			try
			{
				// It returns only when both values are empty, which is the state before the first
				// query has set them.
				if (maxRootSerialNo == "" && currMainSerialNo == "")
				{
					return;
				}

				frmBatchNoSearchAdd frm = new frmBatchNoSearchAdd();
				frm.ShowInTaskbar = false;
				frm.SetUserInfo(tUser);
				frm.SetProjectInfo(tProject);
				frm.SetInfo(currMainSerialNo, maxRootSerialNo);
				if(frm.ShowDialog() == DialogResult.OK)
				{
					string sNo = currMainSerialNo;
					bool isWGPart = TSerialNoUtil.isWGPart(sNo);
					DataTable t;
					if (!isWGPart)
					{
						t = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(sNo, true, maxRootSerialNo);
						dgvDM_Main.DataSource = t;
					}
				}

				
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// This handler and the next two are the counterparts of the double-click handlers: they
		/// update the tab's label as the current cell moves, but only while the "包含选项以下层级" box is
		/// unchecked.
		/// </summary>
		private void dgvDM_Main_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				if (!chkIsContainChild.Checked && dgvDM_Main.CurrentRow != null && dgvDM_Main.Rows.Count > 0)
				{
					string s1 = dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[1].Value.ToString();
					string s2 = dgvDM_Main.Rows[dgvDM_Main.CurrentRow.Index].Cells[2].Value.ToString();

					lblLowerProductContent.Text = "含：" + TSerialNoUtil.GetDicContentFromCode(s1.Trim()) + "、" + TSerialNoUtil.GetDicContentFromCode(s2.Trim());
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void dgvDM_Batch_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				if (!chkIsContainChild.Checked && dgvDM_Batch.CurrentRow != null && dgvDM_Batch.Rows.Count > 0)
				{
					string s1 = dgvDM_Batch.Rows[dgvDM_Batch.CurrentRow.Index].Cells[0].Value.ToString();

					lblLowerBatchContent.Text = "含：" + TSerialNoUtil.GetDicContentFromCode(s1.Trim());
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void dgvDM_Attach_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				if (!chkIsContainChild.Checked && dgvDM_Attach.CurrentRow != null && dgvDM_Attach.Rows.Count > 0)
				{
					string s1 = dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[1].Value.ToString();
					string s2 = dgvDM_Attach.Rows[dgvDM_Attach.CurrentRow.Index].Cells[2].Value.ToString();

					lblAttachContent.Text = "含：" + TSerialNoUtil.GetDicContentFromCode(s1.Trim()) + "、" + TSerialNoUtil.GetDicContentFromCode(s2.Trim());
				}
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Numbers each row header from 1 on every row state change: the row at index 0 shows "1"
		/// and index 4 shows "5".
		/// </summary>
		private void dgvDM_Main_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void dgvDM_Batch_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		private void dgvDM_Attach_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// Attachment tab "溯源使用范围". Collects the distinct values of column 1 from all attachment
		/// rows, builds a LIKE pattern list and a display string, queries the yearly table, and
		/// opens frmBatchNoSearchPrevView with the year from setInfo.
		/// </summary>
		private void toolStripButton12_Click_1(object sender, EventArgs e)
		{
			try
			{
				if (dgvDM_Attach.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					String s1 = "";
					String s2 = "";

					ArrayList al = new ArrayList();
					// Keeps first-seen order and drops repeats with ArrayList.Contains, so values
					// A1, B'2, A1 give the list A1, B'2.
					for (int i = 0; i < dgvDM_Attach.Rows.Count; i++)
					{
						if (!al.Contains(dgvDM_Attach.Rows[i].Cells[1].Value.ToString()))
						{
							al.Add(dgvDM_Attach.Rows[i].Cells[1].Value.ToString());
						}
					}
					// One value gives s1 = '%A1%' and s2 = A1, with single quotes doubled only in
					// s1.
					if (al.Count == 1)
					{
						s1 = s1 + "'%" + al[0].ToString().Replace("'", "''") + "%'";
						s2 += al[0].ToString();
					}
					else
					{
						// For A1 and B'2, each pattern except the last is followed by " or " and a
						// newline: s1 = '%A1%' or, newline, '%B''2%'. Every item in s2, including
						// the last, gets a "|": s2 = A1|B'2|.
						for (int i = 0; i < al.Count; i++)
						{
							if (i == al.Count - 1)
							{
								s1 = s1 + "'%" + al[i].ToString().Replace("'", "''") + "%'";
								s2 = s2 + al[i].ToString() + "|";
							}
							else
							{
								s1 = s1 + "'%" + al[i].ToString().Replace("'", "''") + "%' or " + '\n';
								s2 = s2 + al[i].ToString() + "|";
							}
						}
					}

					DataTable t = TSerialNo.GetSerialNosInAttachSerialNoToDataTableForDGVForZS(s1, true, maxRootSerialNo);
					TLoadingHelper.CloseForm();
					// Unlike the in/out handlers, this view opens whenever the query returns a
					// table, even one with no rows.
					if (t != null)
					{
						frmBatchNoSearchPrevView frm = new frmBatchNoSearchPrevView();
						frm.ShowInTaskbar = false;
						frm.SetUserInfo(tUser);
						frm.SetProjectInfo(tProject);
						frm.SetInfo(s2, t, prevForm_Year);
						frm.ShowDialog();
					}

				}

			}
			catch (Exception ex)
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
	}
}
