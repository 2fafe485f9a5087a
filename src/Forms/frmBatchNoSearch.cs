/*
 * Looks up a serial number for a chosen year and fills three grids with the results. On Load the
 * year list and main database name are set up, and each grid gets an empty placeholder table.
 * btnSearch_Click checks the code, splits it with TSerialNoUtil.GetInfoFromCode and, if that
 * year's table exists, fills grid 1 from the main serial number, grid 2 from the batch number p2
 * and grid 3 from the attach batch number. The search stores sqlCode, tabName and yearName, and
 * the add, delete and trace handlers reuse them, so those handlers only act on the latest search.
 * Toolbar and menu handlers read positional cells of the current grid row and open
 * frmBatchNoSearchInOutView, frmBatchNoSearchNext, frmBatchNoSearchAdd or frmBatchNoSearchPrevView
 * as modal dialogs, passing the user and project set through SetUserInfo and SetProjectInfo.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using com.PelraVo.Security;
using JXC.Models;

namespace JXC.Forms
{
	/// <summary>
	/// 流水号查询窗体
	/// </summary>
	public partial class frmBatchNoSearch : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// Shared configuration instance. It supplies the toolbar renderers, grid formatting, form
		/// settings and the encrypted DN value that Load turns into mainDBName.
		/// </summary>
		private TConfigFile cfFile = TConfigFile.Instance;//获取软件的配置
		/// <summary>
		/// These default instances keep every handler's SetUserInfo/SetProjectInfo and ProjectCode
		/// reads working even if the caller never calls the setters. Callers should set both before
		/// showing the form so child dialogs and queries get the real operator and project.
		/// </summary>
		private TUser tpUser = new TUser();//获取当前操作员的信息
		private TProject tpProject = new TProject();//获取当前工程的信息

		/// <summary>
		/// Filled once in frmBatchNoSearch_Load and then used by btnSearch_Click to check that the
		/// year table exists. It stays empty if Load throws before that point.
		/// </summary>
		private string mainDBName = "";//主数据库名称

		/// <summary>
		/// These three are written by btnSearch_Click before GetInfoFromCode runs, so a search
		/// whose lookup returns false still replaces them. 增加流水号ToolStripMenuItem_Click,
		/// 删除流水号ToolStripMenuItem_Click and tsbSetEdit_Click use them to requery the same code,
		/// table and year.
		/// </summary>
		private string sqlCode = "";//出入库物料代码
		private string tabName = "";//对应的表名称
		private string yearName = "";//对应的年份名称

		/// <summary>
		/// Out parameters of TSerialNoUtil.GetInfoFromCode in btnSearch_Click. Only p2 is read
		/// afterwards, as the key for grids 2 and 3.
		/// </summary>
		private string p1 = "";//物料代码
		private string p2 = "";//流水号
		private string p3 = "";//生产批号
		private string p4 = "";//客户代码
		private string p5 = "";//供应商代码

		#region=========================初始化函数========================

		/// <summary>
		/// 构造函数
		/// </summary>
		public frmBatchNoSearch()
		{
			// Must run first: the renderers below reference toolbar fields that
			// InitializeComponent creates.
			InitializeComponent();

			// Each of the three toolbars gets its own renderer built from the same config, so all
			// tabs share one colour scheme.
			this.ToolBarMain.Renderer = new ZenraTor.ToolStripColorRenderer(this.ToolBarMain, this.cfFile);//使工具栏应用自己特有的风格
			this.ToolBarThird.Renderer = new ZenraTor.ToolStripColorRenderer(this.ToolBarThird, this.cfFile);//使工具栏应用自己特有的风格
			this.ToolSecond.Renderer = new ZenraTor.ToolStripColorRenderer(this.ToolSecond, this.cfFile);//使工具栏应用自己特有的风格

		}

		/// <summary>
		/// 设置用户信息
		/// </summary>
		/// <param name="user"></param>
		public void SetUserInfo(TUser user)
		{
			// Replaces the default user. The new value flows into every frmBatchNoSearchInOutView,
			// frmBatchNoSearchAdd and frmBatchNoSearchPrevView opened afterwards.
			this.tpUser = user;
		}

		/// <summary>
		/// 设置工程的信息
		/// </summary>
		/// <param name="_tp"></param>
		public void SetProjectInfo(TProject _tp)
		{
			// Replaces the default project. Its ProjectCode is the second argument of every
			// GetOneBatch… query in the in/out handlers.
			this.tpProject = _tp;
		}

		/// <summary>
		/// 窗体样式
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				// Starts from the base parameters so window class, style and existing extended
				// flags are kept.
				CreateParams cp = base.CreateParams;
				// ORs one extra extended-style bit into the existing flags rather than assigning,
				// so no base flag is cleared.
				cp.ExStyle = cp.ExStyle | 0x02000000;
				return cp;
			}
		}

		/// <summary>
		/// 为DataGridView设置列
		/// </summary>
		/// <param name="_dgv"></param>
		private void SetDataGridViewColumn(System.Windows.Forms.DataGridView _dgv)
		{
			// Builds an empty six-column string table and binds it. This gives the grid headers
			// before any search and wipes old rows when btnSearch_Click resets the grids.
			System.Data.DataTable tmpDT = new DataTable();
			tmpDT.Columns.Add("物料代码", typeof(System.String));
			tmpDT.Columns.Add("流水号", typeof(System.String));
			tmpDT.Columns.Add("生产批号", typeof(System.String));
			tmpDT.Columns.Add("客户代码", typeof(System.String));
			tmpDT.Columns.Add("供应商代码", typeof(System.String));
			tmpDT.Columns.Add("数量", typeof(System.String));
			// Rebinding raises DataBindingComplete, so the grid's AutoSizeColumn handler runs
			// after each reset.
			_dgv.DataSource = tmpDT;
		}

		#endregion

		#region=========================事件函数=========================

		/// <summary>
		/// 窗体正常加载
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void frmBatchNoSearch_Load(object sender, EventArgs e)
		{

			try
			{
				// Applies the saved form settings before the title is overwritten with the program
				// name prefix.
				TFormUtil.SetFormSetting(this,cfFile);//窗体显示设置
				this.Text = TConst.ProgramName + "流水号查询";

				// Lists every year from 2021 up to the clock's current year inclusive. A clock
				// year three past 2021 gives four entries, from 2021 to that year.
				for (int i = 2021; i <= Int32.Parse(System.DateTime.Now.ToString("yyyy")); i++)
				{
					this.cbxYear.Items.Add(i.ToString());
				}
				// Shows the current year's string as the default, matching the last entry the loop
				// added.
				this.cbxYear.Text = System.DateTime.Now.ToString("yyyy");

				// The configured DN value is decrypted and passed to GetDBName. btnSearch_Click
				// needs the result to test whether a year table exists.
				mainDBName = TSerialNoUtil.GetDBName(TDes.DecryptString(this.cfFile.DN, ""));
				TSerialNoUtil.getCurrentYearTBName(mainDBName);

				#region===初始化各个控件===

				#region===设置主界面的表格===

				//DataGridView显示效果初始化
				TFormUtil.FormatDataGridView(this.dgvInfo1, this.cfFile, false);
				TFormUtil.FormatDataGridView(this.dgvInfo2, this.cfFile, false);
				TFormUtil.FormatDataGridView(this.dgvInfo3, this.cfFile, false);
				//DataTable的设置
				SetDataGridViewColumn(this.dgvInfo1);				
				// Binds the placeholder table to all three grids so they show headers before the
				// first search.
				SetDataGridViewColumn(this.dgvInfo2);				
				SetDataGridViewColumn(this.dgvInfo3);

				//表格格式首先是自动缩放，然后是自己调整
				TFormUtil.ForceDGVColumFill(this.dgvInfo1);
				// Called after formatting and binding so that it acts on the placeholder columns.
				TFormUtil.ForceDGVColumFill(this.dgvInfo2);
				TFormUtil.ForceDGVColumFill(this.dgvInfo3);

				#endregion

				#endregion
			}
			catch (System.Exception ex)
			{
				// Any failure during setup is shown and logged, and the form stays open.
				// mainDBName may then still be empty.
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 查询按钮
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSearch_Click(object sender, EventArgs e)
		{
			try
			{
				// Blank or whitespace-only input stops here before any loading screen is shown, so
				// no CloseForm is needed on this path.
				if (this.txtCode.Text.Trim() == "")
				{
					TMsgBox.showMsg("代码不能为空，请输入搜索代码！");
					return;
				}
				// Special characters are stripped before validation. The same cleaned string is
				// used as tm below, so the code that passes the check is the code that gets
				// queried.
				if (!TSerialNoUtil.isGoodSearialNo(TUtil.ReplaceSQLSpecialChar(this.txtCode.Text.Trim())))
				{
					TMsgBox.showMsg("输入的代码有误，请重新输入！");
					return;
				}


				// Shown before the lookups. The finally block closes it on every later path,
				// including the early returns.
				TLoadingHelper.ShowLoadingScreen();

				// Cleaned, trimmed code used for every lookup in this search and stored in sqlCode
				// for the add and delete handlers.
				string tm = TUtil.ReplaceSQLSpecialChar(this.txtCode.Text.Trim());

				// The header label shows the dictionary explanation of the whole code before the
				// year table is checked.
				this.lblInfo.Text = TSerialNoUtil.GetDicContentFromCode(tm);
				sqlCode = tm;


				// The table name comes from the year combo text. It is stored in tabName even if
				// the table is later found missing.
				string tb = TSerialNoUtil.getYearTBName(this.cbxYear.Text);
				tabName = tb;

				yearName = this.cbxYear.Text;

				//将搜到的那行记录相应的信息，显示出来
				if (TSerialNoUtil.GetInfoFromCode(tm, out p1, out p2, out p3, out p4, out p5))
				{

					//先清除里面全部的情况

					this.qxp1.Text = "";
					// All three info labels are cleared only when GetInfoFromCode succeeds. On
					// failure the previous results and labels stay on screen.
					this.qxp3.Text = "";
					this.qxp2.Text = "";


					// Resets every grid to the empty placeholder. A grid whose branch below is
					// skipped therefore shows headers with no rows, not stale data.
					SetDataGridViewColumn(this.dgvInfo1);
					SetDataGridViewColumn(this.dgvInfo2);
					SetDataGridViewColumn(this.dgvInfo3);


					//检查年份表是否存在
					//如果不存在，则提示创建年度数据库
					if (TSerialNoUtil.isTableExists(tb, mainDBName))
					{
						// Reached only when the year table exists in mainDBName. Otherwise the
						// else branch below reports the missing table.
						DataTable tmpDT;

						//先生成第一个
						if (!TSerialNoUtil.isWGPart(tm))
						{
							//若有主流水号
							//搜索所有的将这个数据库里的所有数据搜寻一遍
							tmpDT = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(tm, true, tb);
							// Grid 1 is filled only when isWGPart returns false for the searched
							// code. Otherwise it keeps the empty placeholder from the reset above.
							this.dgvInfo1.DataSource = tmpDT;
							if (tmpDT.Rows.Count > 0)
							{
								//显示其件号
								string tmpCode1 = tmpDT.Rows[0][1].ToString();
								// The label is seeded from the first result row, columns 1 and 2,
								// each explained separately and joined by a space. This is the
								// same text the double-click and cell-change handlers build for
								// grid 1.
								string tmpCode2 = tmpDT.Rows[0][2].ToString();
								this.qxp1.Text = "代　码："+ TSerialNoUtil.GetDicContentFromCode(tmpCode1.Trim()) + " " + TSerialNoUtil.GetDicContentFromCode( tmpCode2.Trim() );
							}
						}

						//先生成第二个
						tmpDT = TSerialNo.GetSerialNosByMainBatcnNoToDataTableForDGV(p2, true, tb);
						// Grid 2 is always queried, keyed by the p2 part from GetInfoFromCode
						// rather than the full code.
						this.dgvInfo2.DataSource = tmpDT;
						if (tmpDT.Rows.Count > 0)
						{
							//显示其件号
							string tmpCode1 = tmpDT.Rows[0][0].ToString();
							// Grid 2's label explains column 0 of the first row only, unlike grids
							// 1 and 3, which use columns 1 and 2.
							this.qxp2.Text = "代　码："+ TSerialNoUtil.GetDicContentFromCode(tmpCode1.Trim());
						}

						//先生成第三个
						if (!TSerialNoUtil.isProduct(tm))
						{
							//若有主流水号
							//搜索所有的将这个数据库里的所有数据搜寻一遍
							tmpDT = TSerialNo.GetSerialNosByAttachBatcnNoToDataTableForDGV(p2, true, tb);
							// Grid 3 is filled only when isProduct returns false for the searched
							// code, using the same p2 key as grid 2.
							this.dgvInfo3.DataSource = tmpDT;
							if (tmpDT.Rows.Count > 0)
							{
								//显示其件号
								string tmpCode1 = tmpDT.Rows[0][1].ToString();
								string tmpCode2 = tmpDT.Rows[0][2].ToString();
								this.qxp3.Text = "代　码："+ TSerialNoUtil.GetDicContentFromCode(tmpCode1.Trim()) + " " + TSerialNoUtil.GetDicContentFromCode( tmpCode2.Trim() );
							}
						}
					}
					else
					{
						// The loading screen is closed before the message box so the message is
						// not hidden behind it. Grids stay as the empty placeholders set above.
						TLoadingHelper.CloseForm();
						TMsgBox.showMsg("对不起，您选择的年份数据库不存在！请先创建此年份数据库再进行查询！");
						return;
					}
				}
				// Also the exit when GetInfoFromCode returns false: no message is shown, and the
				// labels and grids keep the previous search's content.
				return;
			}
			catch (System.Exception ex)
			{
				// Closes the loading screen before showing the error so the error dialog is
				// visible.
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
			finally
			{
				// Runs on every exit, including the early returns after the loading screen was
				// shown.
				TLoadingHelper.CloseForm();
			}
		}

		/// <summary>
		/// 双击1表格
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo1_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// The label is refreshed on double-click only while chkInfo is checked. When it is
				// unchecked, dgvInfo1_CurrentCellChanged does this instead, so the two handlers
				// never both update qxp1.
				if (this.chkInfo.Checked && dgvInfo1.Rows.Count > 0 && dgvInfo1.CurrentRow != null)
				{
					// Columns 1 and 2 are read by position, so the result table from
					// GetSerialNosByMainSerialNoToDataTableForDGV must keep its column order for
					// this label to match btnSearch_Click's.
					string c1 = dgvInfo1.Rows[dgvInfo1.CurrentRow.Index].Cells[1].Value.ToString();
					string c2 = dgvInfo1.Rows[dgvInfo1.CurrentRow.Index].Cells[2].Value.ToString();
					this.qxp1.Text = "代　码："+ TSerialNoUtil.GetDicContentFromCode(c1.Trim()) + " " + TSerialNoUtil.GetDicContentFromCode( c2.Trim() );
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 双击2表格
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo2_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// Same checked-only rule as grid 1. Grid 2's label explains a single column, index
				// 0.
				if (this.chkInfo.Checked && dgvInfo2.Rows.Count > 0 && dgvInfo2.CurrentRow != null)
				{
					string c1 = dgvInfo2.Rows[dgvInfo2.CurrentRow.Index].Cells[0].Value.ToString();
					this.qxp2.Text = "代　码："+ TSerialNoUtil.GetDicContentFromCode(c1.Trim());
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 双击3表格
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo3_MouseDoubleClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// Same checked-only rule, reading columns 1 and 2 of grid 3 like btnSearch_Click
				// does for qxp3.
				if (this.chkInfo.Checked && dgvInfo3.Rows.Count > 0 && dgvInfo3.CurrentRow != null)
				{
					string c1 = dgvInfo3.Rows[dgvInfo3.CurrentRow.Index].Cells[1].Value.ToString();
					string c2 = dgvInfo3.Rows[dgvInfo3.CurrentRow.Index].Cells[2].Value.ToString();
                    this.qxp3.Text = "代　码：" + TSerialNoUtil.GetDicContentFromCode(c1.Trim()) + " " + TSerialNoUtil.GetDicContentFromCode(c2.Trim());
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 查看1表格当前流水号的相应父项
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnChange_Click(object sender, EventArgs e)
		{
			try
			{
				// Runs from the 相应父项 button on the first tab. It does nothing when the grid has no
				// rows.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					frmBatchNoSearchNext fBNSN = new frmBatchNoSearchNext();
					fBNSN.ShowInTaskbar = false;
					// Column 2 of the current row is handed to frmBatchNoSearchNext with the
					// selected year. A null cell value throws and lands in the catch below.
					string tmpCode = this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[2].Value.ToString();
					fBNSN.setInfo(tmpCode, this.cbxYear.Text);
					fBNSN.ShowDialog();
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 查看2表格当前流水号的相应父项
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnParent2_Click(object sender, EventArgs e)
		{
			try
			{
				// Same parent lookup as btnChange_Click, but on grid 2, also passing column 2.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					frmBatchNoSearchNext fBNSN = new frmBatchNoSearchNext();
					fBNSN.ShowInTaskbar = false;
					string tmpCode = this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[2].Value.ToString();
					fBNSN.setInfo(tmpCode, this.cbxYear.Text);
					fBNSN.ShowDialog();
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 查看3表格当前流水号的相应父项
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnParent3_Click(object sender, EventArgs e)
		{
			try
			{
				// Parent lookup for grid 3 from the third tab's 相应父项 button, passing column 2 and
				// the year.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					frmBatchNoSearchNext fBNSN = new frmBatchNoSearchNext();
					fBNSN.ShowInTaskbar = false;
					string tmpCode = this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[2].Value.ToString();
					fBNSN.setInfo(tmpCode, this.cbxYear.Text);
					fBNSN.ShowDialog();
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 查看2表格当前物料代码的关系
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnPrev2_Click(object sender, EventArgs e)
		{
			try
			{
				// Runs from the second tab's 前一关系 button. It differs from btnParent2_Click only in
				// passing column 0 instead of column 2 to the same dialog.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					frmBatchNoSearchNext fBNSN = new frmBatchNoSearchNext();
					fBNSN.ShowInTaskbar = false;
					string tmpCode = this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[0].Value.ToString();
					fBNSN.setInfo(tmpCode, this.cbxYear.Text);
					fBNSN.ShowDialog();
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 查看3表格当前流水号的前一关系
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btPrev_Click(object sender, EventArgs e)
		{
			try
			{
				// Third tab's 前一关系 button: passes column 1 of the current grid 3 row, where the
				// parent button passes column 2.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					frmBatchNoSearchNext fBNSN = new frmBatchNoSearchNext();
					fBNSN.ShowInTaskbar = false;
					string tmpCode = this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[1].Value.ToString();
					fBNSN.setInfo(tmpCode, this.cbxYear.Text);
					fBNSN.ShowDialog();
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 表格绑定完成后自动调整列宽
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo1_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Fires after every DataSource assignment, including the placeholder resets, so column
			// widths follow the latest table.
			TFormUtil.AutoSizeColumn(this.dgvInfo1);
		}

		/// <summary>
		/// 表格绑定完成后自动调整列宽
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo2_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Grid 2's counterpart of the resize after binding.
			TFormUtil.AutoSizeColumn(this.dgvInfo2);
		}

		/// <summary>
		/// 表格绑定完成后自动调整列宽
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo3_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
		{
			// Grid 3's counterpart of the resize after binding.
			TFormUtil.AutoSizeColumn(this.dgvInfo3);
		}

        /// <summary>
        /// 查看单元格里的代码解释
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 菜单ToolStripMenuItem_Click_3(object sender, EventArgs e)
        {
            try
            {
                // Shows the dictionary explanation of column 1 of grid 2's current row in a
                // message box instead of a label.
                if (this.dgvInfo2.Rows.Count > 0)
                {
                    TMsgBox.showMsg(TSerialNoUtil.GetDicContentFromCode(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[1].Value.ToString().Trim()));

				}
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// 查看单元格里的代码解释
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 菜单ToolStripMenuItem_Click_4(object sender, EventArgs e)
        {
            try
            {
                // Same as the handler above but explains column 2 of grid 2's current row.
                if (this.dgvInfo2.Rows.Count > 0)
                {
                    TMsgBox.showMsg(TSerialNoUtil.GetDicContentFromCode(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[2].Value.ToString().Trim()));
                }
            }
            catch (System.Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
            }
        }

		/// <summary>
		/// 入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 查看ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{				
				// Entry 入库 of the first tab's 出/入库查看 drop-down. The GetOneBatch… call is keyed by
				// column 3 of grid 1's current row and the project code.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					// Shown only once the grid is known to have rows, so an empty grid never
					// flashes the loading screen.
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoRukuInfo(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[3].Value.ToString(), 
						this.tpProject.ProjectCode);
					// Closed before the dialog opens so the modal view is not covered. The finally
					// block closes it again afterwards.
					TLoadingHelper.CloseForm();
					// An empty result opens nothing and shows no message; the click simply has no
					// visible effect.
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						// The view is titled with the search box text, not with the row value that
						// was queried.
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
			finally
			{
				// Runs on every exit, so a throw inside the GetOneBatch… query cannot leave the
				// loading screen open.
				TLoadingHelper.CloseForm();

			}
		}

		/// <summary>
		/// 采购入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 采购ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Entry 采购入库 of the first tab's 出/入库查看 menu. It uses GetOneBatchNoSRukuInfo with
				// the same column 3 key as the 入库 entry.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoSRukuInfo(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[3].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 临时入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 临时ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Entry 临时入库 of the same menu. It queries GetOneBatchLinYongInfo keyed by column
				// 3.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchLinYongInfo(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[3].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 销售出库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 销售ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Entry 销售出库 of the first tab's 出/入库查看 menu. Column 1 must pass isProduct before
				// the sales query runs; otherwise a message is shown and no query is made.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[1].Value.ToString()))
					{
						TMsgBox.showMsg("对不起，此序列号未定义为产品，没有销售内容，点击无效！");
						return;
					}
					// The loading screen starts only after the product check, so the early return
					// above never shows it.
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchXiaoshouInfo(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[3].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
        /// 入库查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 耗用ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Entry 入库 of the first tab's 用量统计 drop-down. It runs the same
				// GetOneBatchNoRukuInfo query as 查看ToolStripMenuItem_Click, but keyed by column 4
				// instead of column 3.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoRukuInfo(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
        /// 采购入库查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 采购入库ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// 用量统计 → 采购入库 on the first tab: GetOneBatchNoSRukuInfo keyed by column 4 of grid
				// 1.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoSRukuInfo(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 临时入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 菜单2ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// 用量统计 → 临时入库 on the first tab: GetOneBatchLinYongInfo keyed by column 4.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchLinYongInfo(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 销售出库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 菜单3ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// 用量统计 → 销售出库 on the first tab. The product check reads column 2 here, while the
				// 出/入库查看 sales entry checks column 1; the query key is column 4.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[2].Value.ToString()))
					{
						TMsgBox.showMsg("对不起，此序列号未定义为产品，没有销售内容，点击无效！");
						return;
					}
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchXiaoshouInfo(this.dgvInfo1.Rows[this.dgvInfo1.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
        /// 采购入库查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 采购ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			try
			{
				// Second tab, 出/入库查看 → 采购入库. Grid 2 handlers in this menu key their query by
				// column 1 of the current row.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoSRukuInfo(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[1].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 临时入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 临时ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			try
			{
				// Second tab, 出/入库查看 → 临时入库, keyed by grid 2 column 1.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchLinYongInfo(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[1].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 入库ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			try
			{
				// Second tab, 出/入库查看 → 入库: GetOneBatchNoRukuInfo with grid 2 column 1.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoRukuInfo(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[1].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 销售出库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 销售ToolStripMenuItem2_Click(object sender, EventArgs e)
		{
			try
			{
				// Second tab sales entry. The product check uses column 0, the column grid 2's
				// label explains, and the query uses column 1.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[0].Value.ToString()))
					{
						TMsgBox.showMsg("对不起，此序列号未定义为产品，没有销售内容，点击无效！");
						return;
					}
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchXiaoshouInfo(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[1].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 菜单4ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Second tab 用量统计 → 入库: same query as 入库ToolStripMenuItem2_Click but keyed by
				// column 4.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoRukuInfo(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 采购入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 菜单5ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Second tab 用量统计 → 采购入库, keyed by grid 2 column 4.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoSRukuInfo(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 临时入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 菜单6ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Second tab 用量统计 → 临时入库, keyed by grid 2 column 4.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchLinYongInfo(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 销售出库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 菜单7ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Second tab 用量统计 → 销售出库: product check on column 2, sales query on column 4.
				if (this.dgvInfo2.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[2].Value.ToString()))
					{
						TMsgBox.showMsg("对不起，此序列号未定义为产品，没有销售内容，点击无效！");
						return;
					}
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchXiaoshouInfo(this.dgvInfo2.Rows[this.dgvInfo2.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
        /// 入库查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 入库ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			try
			{
				// Third tab, 出/入库查看 → 入库. Like the first tab's menu, grid 3's in/out entries key
				// their query by column 3.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoRukuInfo(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[3].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 采购入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 采购ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			try
			{
				// Third tab, 出/入库查看 → 采购入库, keyed by grid 3 column 3.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoSRukuInfo(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[3].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
        /// 临时入库查看 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 临时ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			try
			{
				// Third tab, 出/入库查看 → 临时入库, keyed by grid 3 column 3.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchLinYongInfo(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[3].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
        /// 销售出库查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 销售ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			try
			{
				// Third tab sales entry: product check on column 1, sales query on column 3,
				// mirroring 销售ToolStripMenuItem_Click for grid 1.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[1].Value.ToString()))
					{
						TMsgBox.showMsg("对不起，此序列号未定义为产品，没有销售内容，点击无效！");
						return;
					}
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchXiaoshouInfo(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[3].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
        /// 入库查看
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 耗用ToolStripMenuItem3_Click(object sender, EventArgs e)
		{
			try
			{
				// Third tab 用量统计 → 入库: GetOneBatchNoRukuInfo keyed by grid 3 column 4.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoRukuInfo(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 采购入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 采购入库ToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			try
			{
				// Third tab 用量统计 → 采购入库, keyed by grid 3 column 4.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchNoSRukuInfo(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 临时入库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 临时入库ToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			try
			{
				// Third tab 用量统计 → 临时入库, keyed by grid 3 column 4.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchLinYongInfo(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
		/// 销售出库查看
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 销售ToolStripMenuItem4_Click(object sender, EventArgs e)
		{
			try
			{
				// Third tab 用量统计 → 销售出库: product check on column 2, query on column 4, mirroring
				// 菜单3ToolStripMenuItem_Click.
				if (this.dgvInfo3.Rows.Count > 0)
				{
					if (!TSerialNoUtil.isProduct(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[2].Value.ToString()))
					{
						TMsgBox.showMsg("对不起，此序列号未定义为产品，没有销售内容，点击无效！");
						return;
					}
					TLoadingHelper.ShowLoadingScreen();
					System.Data.DataTable tmpDT = TSerialNoUtil.GetOneBatchXiaoshouInfo(this.dgvInfo3.Rows[this.dgvInfo3.CurrentRow.Index].Cells[4].Value.ToString(),
						this.tpProject.ProjectCode);
					TLoadingHelper.CloseForm();
					if (tmpDT.Rows.Count > 0)
					{
						//显示本次查询的那张表格
						frmBatchNoSearchInOutView fBNSIOV = new frmBatchNoSearchInOutView();
						fBNSIOV.ShowInTaskbar = false;
						fBNSIOV.SetUserInfo(this.tpUser);
						fBNSIOV.SetProjectInfo(this.tpProject);
						fBNSIOV.SetInfo(this.txtCode.Text.Trim(), tmpDT);
						fBNSIOV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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
        /// 增加流水号
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 增加流水号ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Both fields are still empty only when no search has reached the point where they
				// are assigned. In that case the 新增 button does nothing.
				if (this.tabName == "" && this.sqlCode == "")
				{
					//若已经选择了物料代码，则这时再处理，否则不处理
					return;
				}
				// No loading screen here, so the catch below has nothing to close.
				frmBatchNoSearchAdd fBNSA = new frmBatchNoSearchAdd();
				fBNSA.ShowInTaskbar = false;
				fBNSA.SetUserInfo(this.tpUser);
				fBNSA.SetProjectInfo(this.tpProject);
				// The dialog receives the last searched code and year table, not the current grid
				// row.
				fBNSA.SetInfo(this.sqlCode, this.tabName);
				// Grid 1 is refreshed only when the dialog returns OK. A cancel leaves the grid
				// untouched.
				if (fBNSA.ShowDialog() == DialogResult.OK)
				{
					System.Data.DataTable tmpDT;

					// This local p1 hides the field filled by GetInfoFromCode. The refresh below
					// re-runs the same main serial-number query btnSearch_Click used for grid 1.
					string p1 = this.sqlCode;
					//先生成第一个
					if (!TSerialNoUtil.isWGPart(p1))
					{
						//若有主流水号
						//搜索所有的将这个数据库里的所有数据搜寻一遍						
						tmpDT = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(p1, true, this.tabName);
						this.dgvInfo1.DataSource = tmpDT;
					}
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 删除流水号
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void 删除流水号ToolStripMenuItem_Click(object sender, EventArgs e)
		{
			try
			{
				// Runs from the 删除 button. An empty grid skips both the confirmation and the
				// delete.
				if (this.dgvInfo1.Rows.Count > 0)
				{
					// Asked before the loading screen appears, so the question box is not covered.
					// Any answer other than Yes ends the handler with nothing deleted.
					if (TMsgBox.showAskTip("此操作将删除本次选择的流水号，如果有相关的出入库数据会连同删除，您是否确认此操作?") != System.Windows.Forms.DialogResult.Yes)
					{
						return;
					}

					// From here the finally block is responsible for closing the loading screen.
					TLoadingHelper.ShowLoadingScreen();

					// The record id is the current row's last column value, found through the
					// helper rather than a fixed index, so extra columns before it do not shift
					// the key.
					string tmpSerialno = TFormUtil.GetDGVRowLastColumnValue(this.dgvInfo1.CurrentRow.Index, this.dgvInfo1);
					TSerialNo tmpBN1 = new TSerialNo();
					tmpBN1.id = tmpSerialno;					
					// Deletes from the last searched year table (tabName), which may differ from
					// the year now shown in the combo.
					tmpBN1.Delete(this.tabName);

					DataTable tmpDT;
					// Grid 1 is re-queried with the last searched code so the deleted row
					// disappears. If isWGPart is true, the grid is not refreshed.
					string p1 = this.sqlCode;
					//先生成第一个
					if (!TSerialNoUtil.isWGPart(p1))
					{
						//若有主流水号
						//搜索所有的将这个数据库里的所有数据搜寻一遍
						tmpDT = TSerialNo.GetSerialNosByMainSerialNoToDataTableForDGV(p1, true, this.tabName);
						this.dgvInfo1.DataSource = tmpDT;
					}
				}
			}
			catch (System.Exception ex)
			{
				TLoadingHelper.CloseForm();
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
			finally
			{
				// Closes the loading screen on every path after the confirmation, including a
				// failed delete.
				TLoadingHelper.CloseForm();
			};
		}

		/// <summary>
		/// 鼠标左键点击表格
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo1_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				// Cell-change counterpart of dgvInfo1_MouseDoubleClick: it updates qxp1 only while
				// chkInfo is unchecked. Rebinding the grid can also change the current cell, so
				// searches may trigger it.
				if (!this.chkInfo.Checked && this.dgvInfo1.CurrentRow != null && this.dgvInfo1.Rows.Count > 0)
				{
					string c1 = dgvInfo1.Rows[dgvInfo1.CurrentRow.Index].Cells[1].Value.ToString();
					string c2 = dgvInfo1.Rows[dgvInfo1.CurrentRow.Index].Cells[2].Value.ToString();
					this.qxp1.Text = "代　码："+ TSerialNoUtil.GetDicContentFromCode(c1.Trim()) + " " + TSerialNoUtil.GetDicContentFromCode(c2.Trim()); 
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 鼠标左键点击表格
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo2_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				// While unchecked, moving in grid 2 explains column 0 of the new current row.
				if (!this.chkInfo.Checked && this.dgvInfo2.CurrentRow != null && this.dgvInfo2.Rows.Count > 0)
				{
					string c1 = dgvInfo2.Rows[dgvInfo2.CurrentRow.Index].Cells[0].Value.ToString();
					this.qxp2.Text = "代　码："+ TSerialNoUtil.GetDicContentFromCode(c1.Trim());
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 鼠标左键点击表格
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo3_CurrentCellChanged(object sender, EventArgs e)
		{
			try
			{
				// While unchecked, moving in grid 3 explains columns 1 and 2 of the new current
				// row.
				if (!this.chkInfo.Checked && this.dgvInfo3.CurrentRow != null && this.dgvInfo3.Rows.Count > 0)
				{
					string c1 = dgvInfo3.Rows[dgvInfo3.CurrentRow.Index].Cells[1].Value.ToString();
					string c2 = dgvInfo3.Rows[dgvInfo3.CurrentRow.Index].Cells[2].Value.ToString();
					this.qxp3.Text = "代　码："+ TSerialNoUtil.GetDicContentFromCode(c1.Trim()) + " " + TSerialNoUtil.GetDicContentFromCode( c2.Trim() );
				}
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 表格的自动行号
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo1_RowsAdded(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Wired to RowStateChanged, so it runs on each state change, such as selection,
				// and not only when rows arrive. It rewrites the header with the 1-based index,
				// for example index 0 becomes "1".
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 表格的自动行号
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo2_RowsAdded(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Grid 2 row header numbering, same 1-based rule.
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 表格的自动行号
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dgvInfo3_RowsAdded(object sender, DataGridViewRowStateChangedEventArgs e)
		{
			try
			{
				// Grid 3 row header numbering, same 1-based rule.
				e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
			}
			catch (System.Exception ex)
			{
				TMsgBox.showError(ex.Message);
				new TLog(TConst.LogFileName) { PageName = this.Text, Message = ex.Message }.ErrorLog();
			}
		}

		/// <summary>
		/// 跟踪关系
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void tsbSetEdit_Click(object sender, EventArgs e)
		{
			try
			{
				// Runs from the 后一关系 button on the third tab. An empty grid 3 opens nothing.
				if (dgvInfo3.Rows.Count > 0)
				{
					TLoadingHelper.ShowLoadingScreen();

					string p1 = "";
					string showCodes = "";
					// Gathers the distinct column 1 values of grid 3 in first-seen order, because
					// the attach query should get each serial number once.
					ArrayList arrL = new ArrayList();
					//拼凑主流水号

					for (int i = 0; i < dgvInfo3.Rows.Count; i++)
					{
						// Contains is a linear scan, so this dedup costs rows × distinct values;
						// duplicates beyond the first are dropped.
						if (!arrL.Contains(this.dgvInfo3.Rows[i].Cells[1].Value.ToString()))
						{
							arrL.Add(this.dgvInfo3.Rows[i].Cells[1].Value.ToString());
						}
					}
					// One distinct value A yields p1 = 'A' and showCodes = A, with no separator.
					if (arrL.Count == 1)
					{
						p1 = p1 + "'" + arrL[0].ToString() + "'";
						showCodes += arrL[0].ToString();
					}
					else
					{
						// Several values are quoted and joined with a single space in p1, while
						// showCodes joins them with commas. For A and B: p1 = 'A' 'B' and
						// showCodes = A,B, (each value followed by a comma).
						for (int i = 0; i < arrL.Count; i++)
						{
							if (i == arrL.Count - 1)
							{
								p1 = p1 + "'" + arrL[i].ToString() + "'";
								showCodes = showCodes + arrL[i].ToString() + ",";
							}
							else
							{
								p1 = p1 + "'" + arrL[i].ToString() + "'" + " ";
								showCodes = showCodes + arrL[i].ToString() + ",";
							}
						}
					}

					//搜索附件流水号
					System.Data.DataTable tmpDT = TSerialNo.GetSerialNosInAttachSerialNoToDataTableForDGVForZS(p1, true, this.tabName);
					// Closed before the dialog so the preview window is not covered. The finally
					// block closes it again afterwards.
					TLoadingHelper.CloseForm();
					// Only a null result skips the preview. An empty table still opens
					// frmBatchNoSearchPrevView.
					if (tmpDT != null)
					{
						frmBatchNoSearchPrevView fBNSPV = new frmBatchNoSearchPrevView();
						fBNSPV.ShowInTaskbar = false;
						fBNSPV.SetUserInfo(this.tpUser);
						fBNSPV.SetProjectInfo(this.tpProject);
						// The preview gets the joined codes as display text, the attach query
						// result and the year of the last search.
						fBNSPV.SetInfo(showCodes, tmpDT, this.yearName);
						fBNSPV.ShowDialog();
					}
				}
			}
			catch (System.Exception ex)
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

		#endregion


		#region===其他内部函数===				

		/// <summary>
		/// 清理所有正在使用的资源
		/// </summary>
		/// <param name="disposing"></param>
		protected override void Dispose(bool disposing)
		{
			// The designer's components container holds the image list. It is disposed only on an
			// explicit dispose, before the base form releases its controls.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		#endregion
	}
}
