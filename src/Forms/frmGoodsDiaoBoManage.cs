/*
 * Lists documents page by page in a master grid, with the selected document's lines in a detail
 * grid below it. The list is filtered by the outgoing storehouse chosen in the combo box and,
 * after a search, by a date range. Callers set the user, the project and the NoPrinceInfo flag
 * through the three setters before the form loads, because the Load handler reads them to choose
 * buttons, storehouses and the first page. Every listing goes through GetTotalRecordCount into the
 * shared totalRecord field and then ShowData, which derives maxPage and currPage from it. Delete
 * and cancel-approval each run in a database transaction that finally rolls back unless it was
 * committed, and then they reload the current page.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using ZenraTor;
using com.PelraVo.Common;
using com.PelraVo;
using JXC.Models;
namespace JXC.Forms
{
  /// <summary>
  /// Runs on its own or inside a TabControl that the host stores in Tag; btnStatistics reads that
  /// Tag to open its tab.
  /// </summary>
  public class frmGoodsDiaoBoManage: Form
  {
    /// <summary>
    /// Storehouse values filled in step with cboKuFang's items, so cboKuFang.SelectedIndex picks
    /// the value sent to queries as CangKu.
    /// </summary>
    private ArrayList myCangKuArray;
    /// <summary>
    /// Text of the storehouse combo at the last load, refresh or search.
    /// </summary>
    private string CurrCangKuText;
    private TUser MyUser;
    private TProject MyProject;
    /// <summary>
    /// When this is true and IsSjUserOK is false, price columns are removed from both grids. When
    /// it is true, Load also hides Delete and the approval button.
    /// </summary>
    private bool NoPrinceInfo;
    /// <summary>
    /// Set to true at load only when the project's DiaoBo system setting equals TConst.YES; nothing
    /// in this form sets it back to false.
    /// </summary>
    private bool IsSjUserOK;
    private TConfigFile MyConfig;
    /// <summary>
    /// Rows per page, read from MyConfig.ManagePageSize at load; ShowData divides by it, so it must
    /// be positive before the first listing.
    /// </summary>
    private int pageSize;
    /// <summary>
    /// Page count derived by ShowData from totalRecord and pageSize.
    /// </summary>
    private int maxPage;
    /// <summary>
    /// One-based page shown in dgv; ShowData rewrites it from the requested page.
    /// </summary>
    private int currPage;
    /// <summary>
    /// Match count from the last GetTotalRecordCount call. ShowData reads this field rather than a
    /// parameter, so callers must assign it first.
    /// </summary>
    private int totalRecord;
    /// <summary>
    /// Query mode of the last refresh or search, reused by every paging button and by the reload
    /// after delete or cancel-approval.
    /// </summary>
    private TSearchDataType search;
    /// <summary>
    /// Filter values saved by load, refresh or search. The paging buttons resend them, so changes
    /// to the combo box or date pickers take effect only on the next refresh or search.
    /// </summary>
    private string CangKu;
    /// <summary>
    /// Dates as yyyy-MM-dd strings, set only by btnSearch; they stay empty until the first search,
    /// and Refresh resends whatever the last search stored.
    /// </summary>
    private string fromTime;
    private string toTime;
    private System.ComponentModel.IContainer components = null;
    /// <summary>
    /// Must run before the form loads; Load and every log call read MyUser.username.
    /// </summary>
    public void SetUserInfo(TUser user)
    {
      this.MyUser = user;
    }

    /// <summary>
    /// Must run before the form loads, since Load reads MyProject.ProjectCode for system settings,
    /// storehouses and the first query.
    /// </summary>
    public void SetProjectInfo(TProject _tp)
    {
      this.MyProject = _tp;
    }

    /// <summary>
    /// Must run before Load, which hides buttons based on this flag; the flag is also passed on to
    /// the detail and new-document dialogs.
    /// </summary>
    public void SetInfo(bool NoPrice)
    {
      this.NoPrinceInfo = NoPrice;
    }

    /// <summary>
    /// Binds one page of master rows using the totalRecord field set by the caller, updates the
    /// page boxes, and fills the detail grid from the current master row. maxPage is the rounded-up
    /// quotient: with 45 records and a page size of 20, 45 / 20 = 2 and 45 % 20 = 5, so maxPage =
    /// 3.
    /// </summary>
    private void ShowData(TSearchDataType s, string CangKu, string fromTime, string toTime, string ProjectCode, int _currPage, int _pageSize)
    {
      try
      {
        TBaseDiaoBoMManage tBaseDiaoBoMManage = new TBaseDiaoBoMManage();
        // Zero matches resets the page before the range check below.
        if (totalRecord <= 0)
          currPage = 0;

        maxPage = totalRecord / pageSize; //计算页数
        lblPageCount.Text = "共 " + totalRecord + " 条";  //设置记录条数
        if (totalRecord % pageSize > 0)
          maxPage = maxPage + 1;

        //-------------------------
        //处理分页条数问题
        if ((_currPage > 0) && (_currPage <= maxPage))
          currPage = _currPage;
        else
        {
          // An out-of-range request steps back one page: asking for page 4 when maxPage is 3 gives
          // currPage 3. With no records maxPage is 0, so every request lands here and currPage
          // ends as 1.
          _currPage--;
          if (_currPage > 0)
            currPage = _currPage;
          else
            currPage = 1;

          _currPage = 1;
        }

        //-------------------------
        if (totalRecord > 0)
        {
          txtCurPage.Text = currPage.ToString();
          txtMaxPage.Text = maxPage.ToString();
        }
        else
        {
          // The '->' placeholder is what the delete, cancel-approval and go-to handlers test for
          // before parsing these boxes.
          txtCurPage.Text = "->";
          txtMaxPage.Text = "->";
        }

        //-------------------------
        if (totalRecord <= 0)
        {
          // Empty tables keep the column headers visible when nothing matches.
          this.InitDGV();
          this.InitDetailDGV();
        }
        else
        {
          // The page is chosen by currPage but sized by the _pageSize argument.
          DataTable b = tBaseDiaoBoMManage.GetPageData(s, CangKu, fromTime, toTime, ProjectCode, currPage, _pageSize);
          if (NoPrinceInfo && !IsSjUserOK)
          {
            // Removing index 4 drops the master table's fifth column for users who must not see
            // prices.
            b.Columns.RemoveAt(4);
          }

          this.dgv.DataSource = b;

          //------------------------
          if (dgv.Rows.Count > 0)
          {
            // Column 0 of the current row holds the document code that keys the detail query.
            string active_code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
            this.FillDetailDGV(active_code);
          }
          else
          {
            this.InitDetailDGV();
          }
        }
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Returns the number of master rows matching the same filters ShowData will page through;
    /// callers store it in totalRecord before calling ShowData.
    /// </summary>
    private int GetTotalRecordCount(TSearchDataType s, string CangKu, string fromTime, string toTime, string ProjectCode)
    {
      try
      {
        TBaseDiaoBoMManage tBaseDiaoBoMManage = new TBaseDiaoBoMManage();
        int r = tBaseDiaoBoMManage.GetPageDataRecordCount(s, CangKu, fromTime, toTime, ProjectCode);
        return r;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Sets the defaults, builds the designer layout, then adds the two date pickers and the
    /// renderers. The pickers go into obkMain, so they can only be added after InitializeComponent
    /// creates it.
    /// </summary>
    public frmGoodsDiaoBoManage()
    {
      myCangKuArray = new ArrayList();
      this.CurrCangKuText = "";
      this.MyUser = new TUser();
      this.MyProject = new TProject();
      MyConfig = TConfigFile.Instance;
      // Starting on page 1 with empty filters makes the first listing at Load a plain refresh with
      // no date range.
      currPage = 1;
      CangKu = "";
      fromTime = "";
      toTime = "";

      InitializeComponent();

      // btnSearch casts obkMain items 9 and 11 back to hosted ColorDateTimePicker controls, so
      // these positions must match those lookups and the designer's item order.
      TFormUtil.AddDateTimePickertoToolstrip(obkMain, 9, MyConfig, -1);  //-1=1个月前的今日
      TFormUtil.AddDateTimePickertoToolstrip(obkMain, 11, MyConfig, 0);  //0=结束日期=今日

      ZenraTor.ToolStripColorRenderer obkMainRender = new ZenraTor.ToolStripColorRenderer(obkMain, MyConfig);
      obkMain.Renderer = obkMainRender;

      ZenraTor.ToolStripColorRenderer myPageStripRender = new ToolStripColorRenderer(MyPageStrip, MyConfig);
      MyPageStrip.Renderer = myPageStripRender;
    }

    /// <summary>
    /// Empty master layout with eight headers, bound when no rows match.
    /// </summary>
    private void InitDGV()
    {
      DataTable d = new DataTable();
      d.Columns.Add("编号", typeof(string));
      d.Columns.Add("调拨日期", typeof(string));
      d.Columns.Add("调出库房", typeof(string));
      d.Columns.Add("调入库房", typeof(string));
      d.Columns.Add("备注", typeof(string));
      d.Columns.Add("操作员", typeof(string));
      d.Columns.Add("审核标记", typeof(string));
      d.Columns.Add("审核人", typeof(string));
      dgv.DataSource = d;
    }

    /// <summary>
    /// Empty detail layout with eleven headers, bound when there is no current master row.
    /// </summary>
    private void InitDetailDGV()
    {
      DataTable d = new DataTable();
      d.Columns.Add("调拨日期", typeof(string));
      d.Columns.Add("货物编号", typeof(string));
      d.Columns.Add("货物名称", typeof(string));
      d.Columns.Add("规格型号", typeof(string));
      d.Columns.Add("计数单位", typeof(string));
      d.Columns.Add("单价（含税）", typeof(string));
      d.Columns.Add("数量", typeof(string));
      d.Columns.Add("金额", typeof(string));
      d.Columns.Add("调入单价（含税）", typeof(string));
      d.Columns.Add("调入金额", typeof(string));
      d.Columns.Add("备注", typeof(string));
      dgvDetail.DataSource = d;
    }

    /// <summary>
    /// Loads the lines of one document and binds them to dgvDetail. Columns are cleared first so
    /// that columns generated for the previous table, such as the empty layout, are not carried
    /// over.
    /// </summary>
    private void FillDetailDGV(string Active_Code)
    {
      try
      {
        TBaseDiaoBoManage diaoBoManage = new TBaseDiaoBoManage();
        DataTable detailSourceData = diaoBoManage.GetDiaoBoDetailDataForDGV(Active_Code, true);

        dgvDetail.Columns.Clear();

        // Removing index 9 twice drops the original columns 9 and 10, because after the first
        // removal the old column 10 shifts down to index 9.
        if (NoPrinceInfo && !IsSjUserOK)
        {
          detailSourceData.Columns.RemoveAt(9);  //去掉进价单价
          detailSourceData.Columns.RemoveAt(9); //去掉进价金额
        }
        dgvDetail.DataSource = detailSourceData;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Applies the form settings, chooses the visible buttons from NoPrinceInfo and the system
    /// settings, fills the storehouse combo, then counts the matches and shows page 1.
    /// </summary>
    private void frmGoodsDiaoBoManage_Load(object sender, EventArgs e)
    {
      try
      {
        //--------------------
        //窗体设置
        TFormUtil.SetFormSetting(this, MyConfig);
        // pageSize is set here, before the first ShowData call divides by it.
        pageSize = MyConfig.ManagePageSize;
       	splitContainer1.Panel2Collapsed = MyConfig.isOpen;

        // IsSjUserOK keeps price columns visible even when NoPrinceInfo is set.
        if ((JXC.Models.TSysInfo.GetSysInfo(this.MyProject.ProjectCode).DiaoBo == TConst.YES))
        {
          IsSjUserOK = true;
        }

        // With NoPrinceInfo, the delete and approval buttons and their separators are hidden.
        // Otherwise the approval button is hidden only when the project has no review step.
        if (NoPrinceInfo)
        {
          btnDelete.Visible = false;
          sepDeltool.Visible = false;
          btnJiaoYan.Visible = false;
          sepCheck.Visible = false;
        }
        else
        {
          if (!JXC.Models.TSysInfo.NeedShenHe(MyProject.ProjectCode))
          {
            btnJiaoYan.Visible = false;
            sepCheck.Visible = false;
          }
        }



        this.Text = TConst.ProgramName + " - " + "调拨单管理";
        TFormUtil.FormatDataGridView(dgv, MyConfig, false);
        TFormUtil.FormatDataGridView(this.dgvDetail, MyConfig, false);
        //--------------------
        TFormUtil.FillCangKuComboBoxWithAll(cboKuFang, ref myCangKuArray, MyProject.ProjectCode);
        // The combo was just filled together with myCangKuArray, so both share indexes; an empty
        // combo leaves CangKu empty below.
        this.CurrCangKuText = cboKuFang.Text;
        //--------------------
        if (cboKuFang.Items.Count > 0)
          CangKu = myCangKuArray[cboKuFang.SelectedIndex].ToString();
        else
          CangKu = "";

        //--------------------
        search = TSearchDataType.Refresh;
        //2.显示当前页数据,包括生成总页数
        totalRecord = this.GetTotalRecordCount(search, CangKu, fromTime, toTime, MyProject.ProjectCode);
        // The count is fetched before ShowData because ShowData reads the totalRecord field.
        currPage = 1;
        this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, currPage, pageSize);
        //--------------------
        dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        // Logs the entry with the program name stripped from the title, leaving the page name.
        TLogHelper.LogInfo(MyUser.username, this.Name, MyProject.ProjectCode, TConst.LogActionNameEnter + this.Text.Replace(TConst.ProgramName, ""), MyProject.isStartLog);
      }
      catch (Exception ex)
      {
        // Load failures are shown and written to the log file, and the form stays open.
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
    }

    /// <summary>
    /// Re-reads the storehouse, keeps the last date strings, recounts and shows page 1. When the
    /// combo has no items it only shows a warning.
    /// </summary>
    private void btnRefresh_Click(object sender, EventArgs e)
    {
      if (cboKuFang.Items.Count > 0)
      {
        try
        {
          // The loading screen is closed in finally, which also runs after the return below.
          TLoadingHelper.ShowLoadingScreen();
          CurrCangKuText = cboKuFang.Text;

          //-------------------------
          if (cboKuFang.Items.Count > 0)
            CangKu = myCangKuArray[cboKuFang.SelectedIndex].ToString();
          else
            CangKu = "";

          //-------------------
          search = TSearchDataType.Refresh;
          //2.显示当前页数据，生成总页数
          totalRecord = this.GetTotalRecordCount(search, CangKu, fromTime, toTime, MyProject.ProjectCode);
          currPage = 1;
          this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, currPage, pageSize);

          return;
        }
        catch (Exception ex)
        {
          TLoadingHelper.CloseForm();
          TMsgBox.showError(ex.Message);
          TLog MyLog = new TLog(TConst.LogFileName);
          MyLog.PageName = this.Text;
          MyLog.Message = ex.Message;
          MyLog.ErrorLog();
        }
        finally
        {
          TLoadingHelper.CloseForm();
        }
      }
      else
      {
        TMsgBox.showMsg("仓库为空或没有选择仓库");
      }
    }

    private void dgv_MouseClick(object sender, MouseEventArgs e)
    {
    }

    private void dgvDetail_MouseClick(object sender, MouseEventArgs e)
    {
    }

    /// <summary>
    /// Pressing F5 in the master grid runs the refresh handler again.
    /// </summary>
    private void dgv_KeyDown(object sender, KeyEventArgs e)
    {
      if ((e.KeyCode == Keys.F5))
      {
        btnRefresh_Click(sender, e);
      }
    }

    /// <summary>
    /// Sizes each column to its content and sums the widths. If the total is wider than the grid,
    /// columns keep their content width and scroll; otherwise they stretch to fill. With eight
    /// columns totalling 1300 pixels in a 1129-pixel grid, DisplayedCells mode is chosen.
    /// </summary>
    private void dgv_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
      int dgvcol_width_count = 0;
      for (int i = 0; i < dgv.Columns.Count; i++)
      {
        dgv.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
        dgvcol_width_count = dgvcol_width_count + dgv.Columns[i].Width;
      }

      if (dgvcol_width_count > dgv.Size.Width)
      {
        dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
      }
      else
      {
        dgv.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        dgv.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      }
    }

    /// <summary>
    /// Applies the master grid's sizing rule to the detail grid.
    /// </summary>
    private void dgvDetail_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
      int dgvcol_width_count = 0;
      // DataGridViewDetail
      for (int i = 0; i < dgvDetail.Columns.Count; i++)
      {
        dgvDetail.AutoResizeColumn(i, System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells);
        dgvcol_width_count = dgvcol_width_count + dgvDetail.Columns[i].Width;
      }

      if (dgvcol_width_count > dgvDetail.Size.Width)
      {
        dgvDetail.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
      }
      else
      {
        dgvDetail.ColumnHeadersDefaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
        dgvDetail.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
      }
    }

    /// <summary>
    /// Shows page 1 unless there are no records or page 1 is already shown; the stored filters of
    /// the last query are reused.
    /// </summary>
    private void btnFirst_Click(object sender, EventArgs e)
    {
      try
      {
        if ((totalRecord > 0) && (currPage != 1) && (currPage != 0)) //有数据，并且不是第一页
        {
          TLoadingHelper.ShowLoadingScreen();
          //------------------
          currPage = 1;
          this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, currPage, pageSize);
        }
      }
      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
      finally
      {
        TLoadingHelper.CloseForm();
      }
    }

    /// <summary>
    /// Moves forward one page, clamped to maxPage; skipped on the last page or when there are no
    /// records.
    /// </summary>
    private void btnNext_Click(object sender, EventArgs e)
    {
      try
      {
        if (totalRecord > 0 && (currPage != maxPage) && (currPage != 0))
        {
          TLoadingHelper.ShowLoadingScreen();
          //------------------
          currPage = currPage + 1;
          if (currPage > maxPage)
            currPage = maxPage;

          this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, currPage, pageSize);
        }
      }
      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
      finally
      {
        TLoadingHelper.CloseForm();
      }
    }

    /// <summary>
    /// Moves back one page, clamped to 1. It does not test totalRecord, but with no records
    /// ShowData leaves currPage at 1, so the guard stops it anyway.
    /// </summary>
    private void btnPrevious_Click(object sender, EventArgs e)
    {
      try
      {
        if ((currPage != 1) && (currPage != 0))
        {
          TLoadingHelper.ShowLoadingScreen();
          //------------------
          currPage = currPage - 1;
          if (currPage < 1)
            currPage = 1;

          this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, currPage, pageSize);
        }
      }
      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
      finally
      {
        TLoadingHelper.CloseForm();
      }
    }

    /// <summary>
    /// Jumps to maxPage. The count is not refreshed here, so maxPage reflects the last load,
    /// search, delete or cancel-approval.
    /// </summary>
    private void btnLast_Click(object sender, EventArgs e)
    {
      try
      {
        if (totalRecord > 0 && (currPage != maxPage) && (currPage != 0))
        {
          TLoadingHelper.ShowLoadingScreen();
          //------------------
          currPage = maxPage;
          this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode,  currPage, pageSize);
        }
      }
      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
      finally
      {
        TLoadingHelper.CloseForm();
      }
    }

    /// <summary>
    /// Reads both date pickers as yyyy-MM-dd strings and saves them with the storehouse as the new
    /// filters. It then switches to date-interval search, recounts and shows page 1.
    /// </summary>
    private void btnSearch_Click(object sender, EventArgs e)
    {
      if (cboKuFang.Items.Count > 0)
      {
        try
        {
          TLoadingHelper.ShowLoadingScreen();
          //------------------
          string fromTimeStr = ((ZenraTor.ColorDateTimePicker)((ToolStripControlHost)obkMain.Items[9]).Control).Value.ToString("yyyy-MM-dd");
          string toTimeStr = ((ZenraTor.ColorDateTimePicker)((ToolStripControlHost)obkMain.Items[11]).Control).Value.ToString("yyyy-MM-dd");

          CurrCangKuText = cboKuFang.Text;
          fromTime = fromTimeStr;
          toTime = toTimeStr;

          if (cboKuFang.Items.Count > 0)
            CangKu = myCangKuArray[cboKuFang.SelectedIndex].ToString();
          else
            CangKu = "";

          //-------------------
          search = TSearchDataType.SearchDateInterval;
          //2.显示当前页数据，生成总页数
          totalRecord = this.GetTotalRecordCount(search, CangKu, fromTime, toTime, MyProject.ProjectCode);
          currPage = 1;
          this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, currPage, pageSize);
          return;
        }
        catch (Exception ex)
        {
          TLoadingHelper.CloseForm();
          TMsgBox.showError(ex.Message);
          TLog MyLog = new TLog(TConst.LogFileName);
          MyLog.PageName = this.Text;
          MyLog.Message = ex.Message;
          MyLog.ErrorLog();
        }
        finally
        {
          TLoadingHelper.CloseForm();
        }
      }
      else
      {
        TMsgBox.showMsg("仓库为空或没有选择仓库");
      }
    }

    /// <summary>
    /// Deletes the selected document after three checks: the header still exists, DanJuDataCanEdit
    /// accepts its date, and the user confirms. A second confirmation is asked when removing the
    /// document would leave any stock in the incoming storehouse negative. The header delete, stock
    /// updates and line delete run in one transaction.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
      // Stays true from BeginTransation until the commit, so an exception or a failed header
      // delete leaves it set and finally rolls back.
      bool tranOpen = false;
      try
      {
        if (dgv.Rows.Count > 0)
        {
          //1.获取选中的ID

          string Active_Code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

          TBaseDiaoBoM bm = TBaseDiaoBoMManage.GetDiaoBoData(Active_Code);
          if ((bm == null))
          {
            TMsgBox.showMsg("严重错误，单据数据消失");
            return;
          }

          // Column 1 holds the document date, normalised to yyyy-MM-dd before the edit check; a
          // value that does not parse throws into the catch below.
          string djdate = System.DateTime.Parse(dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");

          if (!TBaseGoodNumJieCun.DanJuDataCanEdit(MyProject,djdate))
          {
            TMsgBox.showMsg("该单据日期已经发生结存操作，不能进行修改操作，请联系管理员");
            return;
          }

          //-----------
          if (TMsgBox.showAskTip("真的要删除该笔库存信息吗?") == DialogResult.Yes)
          {
            //2.调用Manage函数删除(原来库存减)
            TBaseDiaoBoManage bManage = new TBaseDiaoBoManage();
            // Each row describes one good against the document's incoming storehouse,
            // bm.BaseNoTarget; an empty result stops the delete.
            DataTable tmpkcNumTarget = bManage.GetOneCodeAllGoodKunCunNumTarget(bm.Code, bm.BaseNoTarget);
            if (tmpkcNumTarget.Rows.Count == 0)
            {
              TMsgBox.showMsg("未找到当前调入库房商品库存信息异常");
              return;
            }

            bool tmpHaveb = false;

            for (int i = 0; i < tmpkcNumTarget.Rows.Count; i++)
            {
              string tempGoodCode = tmpkcNumTarget.Rows[i][0].ToString();
              // Column 6 is the document quantity and column 7 is the current stock. With stock 3
              // and a document quantity of 5, 3 - 5 = -2, so the extra confirmation is asked; the
              // loop stops at the first such good.
              decimal djnum = decimal.Parse(tmpkcNumTarget.Rows[i][6].ToString());
              decimal kcnum = decimal.Parse(tmpkcNumTarget.Rows[i][7].ToString());  // 现有库存数量

              if ((kcnum - djnum) < 0)
              {
                tmpHaveb = true;
                break;
              }
            }

            if (tmpHaveb)
            {
              if (TMsgBox.showAskTip("调入库房扣除该单据，有商品库存为负值，确认要扣除吗？") != DialogResult.Yes)
              {
                return;
              }
            }

            // The row position is kept so a neighbouring row can be reselected after the reload.
            int currCurIndex = dgv.CurrentRow.Index;
            TLoadingHelper.ShowLoadingScreen();

            TDBTransation.BeginTransation();
            tranOpen = true;

            TBaseDiaoBoM bmd = new TBaseDiaoBoM();
            bmd.Code = Active_Code;
            // The header row is deleted first. A return value of 0 or less skips all remaining
            // steps, and finally rolls back the open transaction.
            int retValue = bmd.Delete();

            TLogHelper.LogDanJu(MyUser.username, this.Name, MyProject.ProjectCode, bm.BaseNo, Active_Code, TConst.LogActionNameDelete, MyProject.isStartLog);

            if (retValue > 0)
            {
              TBaseDiaoBo basedb = new TBaseDiaoBo();

              TBaseDiaoBoManage tm = new TBaseDiaoBoManage();
              // The line rows are read here, while they still exist, because DeleteByCode removes
              // them further down; calling it earlier would leave nothing to update.
              DataTable dt = tm.GetDiaoBoData(Active_Code);
              for (int i = 0; i < dt.Rows.Count; i++)
              {
                string goodCode = dt.Rows[i][1].ToString();
                // Each line names two storehouses (columns 2 and 3) with their prices (columns 5
                // and 4), and SetGoodNum is called for the good in each of them.
                string BaseNoSale = dt.Rows[i][2].ToString();
                string BaseNoInput = dt.Rows[i][3].ToString();
                decimal inputPrice = decimal.Parse(dt.Rows[i][4].ToString());
                decimal salePrice = decimal.Parse(dt.Rows[i][5].ToString());

                //-------------------------
                TBaseGoodNum.SetGoodNum(BaseNoSale, goodCode, salePrice, MyProject.ProjectCode);
                TLogHelper.LogDanJuGood(MyUser.username, this.Name, MyProject.ProjectCode, BaseNoSale, Active_Code, goodCode, salePrice, TConst.LogActionNameDelete, MyProject.isStartLog);

                //-------------------------
                TBaseGoodNum.SetGoodNum(BaseNoInput, goodCode, inputPrice,MyProject.ProjectCode);
                TLogHelper.LogDanJuGood(MyUser.username, this.Name, MyProject.ProjectCode, BaseNoInput, Active_Code, goodCode, inputPrice, TConst.LogActionNameDelete, MyProject.isStartLog);
              }

              //-----------------
              basedb.Code = Active_Code;
              basedb.DeleteByCode();  //删除调拨单据明细


             // Committing clears tranOpen so finally does not roll back; the attachment removal
             // below runs after the commit, outside the transaction.
             TDBTransation.CommitTransation();
              tranOpen = false;


              //删除附件
              TAttachFileManage.DeleteByCode(Active_Code);


              //------------------------
              int Index = 1;
              {
                // The page to reload is read from txtCurPage unless the box shows the '->'
                // placeholder.
                if (this.txtCurPage.Text.Trim() != "" && this.txtCurPage.Text.Trim() != "->")
                {
                  Index = int.Parse(txtCurPage.Text);
                }
              }

              currPage = Index;
              totalRecord = this.GetTotalRecordCount(search, CangKu, fromTime, toTime, MyProject.ProjectCode);
              this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, currPage, pageSize);

              // If the reload still leaves the grid empty on a later page, the previous page is
              // shown instead.
              if (dgv.Rows.Count == 0 && Index > 1)  //如果上一页的最下面一条数据被删除了
              {
                Index = Index - 1;
                totalRecord = this.GetTotalRecordCount(search, CangKu, fromTime, toTime, MyProject.ProjectCode);
                this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, Index, pageSize);
              }

              if (dgv.Rows.Count > 0)
              {
                //4.重新选中当前选择位置的上一行
                currCurIndex = currCurIndex - 1;

                // Reselects the row above the deleted one: deleting row 4 selects row 3, while
                // deleting row 0 gives -1, which is reset to 0.
                if ((currCurIndex < 0) || (currCurIndex >= dgv.Rows.Count))
                  currCurIndex = 0;

                dgv.Rows[currCurIndex].Selected = true;
                this.dgv.CurrentCell = this.dgv.Rows[currCurIndex].Cells[0];

                //-------------------
                string newActive_Code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
                this.FillDetailDGV(newActive_Code);
              }
            }
          }
        }
      }

      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }

      finally
      {
        // The loading screen closes on every path, including the early returns.
        TLoadingHelper.CloseForm();
        if (tranOpen)
          TDBTransation.RollBackTransation();
      }
    }

    /// <summary>
    /// Builds the report header table and the line rows for the selected document, then opens
    /// frmReport without blocking this form.
    /// </summary>
    private void btnPrint_Click(object sender, EventArgs e)
    {
      try
      {
        if (dgv.Rows.Count > 0)
        {
          //1.获取选中ID
          string Active_Code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

          TBaseDiaoBoM bm = TBaseDiaoBoMManage.GetDiaoBoData(Active_Code);
          //------------
          if (bm == null)
          {
            TMsgBox.showMsg("单据数据为空");
            return;
          }

          string reportTitle = "商 品 调 拨 单";

          TBaseDiaoBoManage m = new TBaseDiaoBoManage();
          DataTable d = m.GetDiaoBoDetailDataForDGV(Active_Code, true);
          if (d.Rows.Count == 0)
          {
            TMsgBox.showMsg("单据明细数据为空");
            return;
          }

          // Sums column 10 of the detail rows and skips blanks; with the values 12.5, blank and
          // 7.5 the total is 20.0.
          decimal totalFT60 = 0;
          for (int i = 0; i < d.Rows.Count; i++)
          {
            if (d.Rows[i][10].ToString() != "")   //调入金额
              totalFT60 = totalFT60 + decimal.Parse(d.Rows[i][10].ToString());
          }

          string curr_date = bm.dDate;
          string curr_user = bm.JingBanRen;

          System.Collections.Hashtable ht = new System.Collections.Hashtable();
          ht.Add("报表标题", reportTitle);
          ht.Add("编号", Active_Code);
          ht.Add("调出库房", bm.BaseName);
          ht.Add("调入库房", bm.DesBaseName);
          ht.Add("单据日期", curr_date);
          ht.Add("经办人", curr_user);
          ht.Add("总金额", totalFT60.ToString());
          ht.Add("备注", bm.Memo);

          frmReport f1 = new frmReport();
          f1.ShowInTaskbar = true;

          // showFlag ends true only when NoPrinceInfo is set and the project's DiaoBo setting is
          // not TConst.YES; every other case passes false.
          bool showFlag = true;

          if (NoPrinceInfo)
          {
            if (JXC.Models.TSysInfo.GetSysInfo(MyProject.ProjectCode).DiaoBo == TConst.YES)
            {
              showFlag = false;
            }
          }
          else
          {
            showFlag = false;
          }

          //-------------------
          if (com.PelraVo.Security.TDes.DecryptString(MyConfig.SmallReport, "") == TConst.YES)
          {
            f1.setInfo(TReportType.DiaoBoS, ht, d, showFlag, MyProject, null);
          }
          else
          {
            f1.setInfo(TReportType.DiaoBo, ht, d,  showFlag, MyProject, null);
          }

          f1.Show();
        }
      }
      catch (Exception ex)
      {
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
    }

    /// <summary>
    /// Opens the modal detail form for the current row. It first confirms the code still exists,
    /// because the grid can still show rows deleted since the last reload.
    /// </summary>
    private void dgv_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      try
      {
        if (dgv.Rows.Count > 0)
        {
          if (dgv.CurrentRow == null)
            return;

          string Active_Code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

          //验证该条记录在表中是否还存在
          TBaseDiaoBoMManage bm = new TBaseDiaoBoMManage();
          if (!bm.Exists(Active_Code))
          {
            TMsgBox.showMsg("错误，该笔单据数据已经删除，请检查");
            return;
          }

          frmDanJuGoodsDetail MyGoodSalDetail = new frmDanJuGoodsDetail();
          MyGoodSalDetail.ShowInTaskbar = false;
          MyGoodSalDetail.SetProjectInfo(MyProject);
          MyGoodSalDetail.SetUserInfo(MyUser);

          MyGoodSalDetail.SetInfo(TDataAddType.DiaoBo, Active_Code, NoPrinceInfo, true);
          MyGoodSalDetail.ShowDialog();
        }
      }
      catch (Exception ex)
      {
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
    }

    /// <summary>
    /// Goes to the page typed in txtGoto when there are records, the text is an integer between 1
    /// and the count in txtMaxPage, and it differs from the current page's text. With 5 pages,
    /// typing 3 shows page 3, while 0 or 6 does nothing.
    /// </summary>
    private void ToolStripButton1_Click(object sender, EventArgs e)
    {
      try
      {
        if (totalRecord > 0 && this.txtGoto.Text.Trim() != "" && txtMaxPage.Text.Trim() != "" && txtMaxPage.Text.Trim() != "->" && txtCurPage.Text != "->" && TString.isInteger(this.txtGoto.Text.Trim()))
        {
          int Index = int.Parse(txtGoto.Text.Trim());
          if (Index >= 1 && Index <= int.Parse(txtMaxPage.Text) && txtCurPage.Text != this.txtGoto.Text.Trim())
          {
            TLoadingHelper.ShowLoadingScreen();
            //------------------
            currPage = Index;
            this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode , currPage, pageSize);
          }
        }
      }
      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
      finally
      {
        TLoadingHelper.CloseForm();
      }
    }

    /// <summary>
    /// Reloads the detail rows whenever the current master cell moves, and clears the detail grid
    /// when the master grid is empty.
    /// </summary>
    private void dgv_CurrentCellChanged(object sender, EventArgs e)
    {
      try
      {
        if (dgv.Rows.Count > 0)
        {
          if (dgv.CurrentRow != null)
          {
            string active_code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
            this.FillDetailDGV(active_code);
          }
        }
        else
        {
          this.InitDetailDGV();
        }
      }
      catch (Exception ex)
      {
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
    }

    /// <summary>
    /// Toggles the detail panel; btnShow and btnShow2 both use this handler.
    /// </summary>
    private void btnShow_Click(object sender, EventArgs e)
    {
    	if(splitContainer1.Panel2Collapsed)
    	{
    		splitContainer1.Panel2Collapsed = false;
    	}else
    	{
    		splitContainer1.Panel2Collapsed = true;
    	}
    }

    /// <summary>
    /// Opens the modal new-document dialog, passing the negation of NoPrinceInfo, whereas the
    /// detail form receives the flag unchanged.
    /// </summary>
    private void tsbNew_Click(object sender, EventArgs e)
    {
      try
      {
        frmDanJuView MyfrmDanJuView = new frmDanJuView();
        MyfrmDanJuView.ShowInTaskbar = false;
        MyfrmDanJuView.SetUserInfo(this.MyUser);
        MyfrmDanJuView.SetProjectInfo(this.MyProject);
        MyfrmDanJuView.SetInfo(TDataAddType.DiaoBo, !NoPrinceInfo);
        MyfrmDanJuView.ShowDialog();
      }
      catch (Exception ex)
      {
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
    }

    /// <summary>
    /// Numbers each row header from 1; the handler runs again whenever a row's state changes, so
    /// the numbers follow rebinding.
    /// </summary>
    private void dgv_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
    {
      try
      {
        e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
      }
      catch (Exception ex)
      {
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
    }

    private void dgvDetail_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
    {
      try
      {
        e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
      }
      catch (Exception ex)
      {
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
    }

    /// <summary>
    /// Shows, in a modal view, the incoming-storehouse stock table for the selected document's
    /// goods, the same table that the delete check reads.
    /// </summary>
    private void btnKuCunNum_Click(object sender, EventArgs e)
    {
      try
      {
        if (dgv.Rows.Count > 0)
        {
          string Active_Code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
          TBaseDiaoBoM bm = TBaseDiaoBoMManage.GetDiaoBoData(Active_Code);
          if (bm == null)
          {
            TMsgBox.showMsg("严重错误，单据数据消失");
            return;
          }

          //---------------------
          TBaseDiaoBoManage m = new TBaseDiaoBoManage();
          DataTable t = m.GetOneCodeAllGoodKunCunNumTarget(bm.Code, bm.BaseNoTarget);
          frmGoodKunCunNumView MyfrmGoodKunCunNumView = new frmGoodKunCunNumView();
          MyfrmGoodKunCunNumView.ShowInTaskbar = false;
          MyfrmGoodKunCunNumView.SetInfo(t, false);
          MyfrmGoodKunCunNumView.ShowDialog();
        }
      }
      catch (Exception ex)
      {
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
    }

    /// <summary>
    /// Handler for btnJiaoYan that reverses the approval of the selected document. It repeats the
    /// delete checks, then in one transaction sets the header to TConst.UnShenHeMark with a blank
    /// reviewer and review date. It calls SetGoodNum for both storehouses of each line, marks each
    /// line TConst.GoodIsNotOk, commits, and reloads the current page.
    /// </summary>
    private void tsbCheck_Click(object sender, EventArgs e)
    {
      bool tranOpen = false;
      try
      {
        if (dgv.Rows.Count > 0)
        {
          //1.获取选中ID
          string Active_Code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

          TBaseDiaoBoM bm = TBaseDiaoBoMManage.GetDiaoBoData(Active_Code);
          if ((bm == null))
          {
            TMsgBox.showMsg("严重错误，单据数据消失");
            return;
          }

          // The request is also refused here when the project has no review step, even though Load
          // already hides the button in that case.
          if (!JXC.Models.TSysInfo.NeedShenHe(MyProject.ProjectCode))
          {
            TMsgBox.showMsg("当前系统没有设置审核功能");
            return;
          }

          //-------------------------
          string djdate = System.DateTime.Parse(dgv.Rows[dgv.CurrentRow.Index].Cells[1].Value.ToString()).ToString("yyyy-MM-dd");
          if (!TBaseGoodNumJieCun.DanJuDataCanEdit(MyProject,djdate))
          {
            TMsgBox.showMsg("该单据日期已经发生结存操作，不能进行修改操作，请联系管理员");
            return;
          }

          //----------------
          if (TMsgBox.showAskTip("真的要取消当前单据的审核吗？") == DialogResult.Yes)
          {
            TBaseDiaoBoManage m = new TBaseDiaoBoManage();
            DataTable tmpkcNumTarget = m.GetOneCodeAllGoodKunCunNumTarget(bm.Code, bm.BaseNoTarget);
            if (tmpkcNumTarget.Rows.Count == 0)
            {
              TMsgBox.showMsg("未找到当前调入库房商品库存信息异常");
              return;
            }

            bool tmpHaveb = false;

            for (int i = 0; i < tmpkcNumTarget.Rows.Count; i++)
            {
              string tempGoodCode = tmpkcNumTarget.Rows[i][0].ToString();
              decimal djnum = decimal.Parse(tmpkcNumTarget.Rows[i][6].ToString());
              decimal kcnum = decimal.Parse(tmpkcNumTarget.Rows[i][7].ToString());  // 现有库存数量

              if ((kcnum - djnum) < 0)
              {
                tmpHaveb = true;
                break;
              }
            }

            if (tmpHaveb)
            {
              if (TMsgBox.showAskTip("取消审核后，调入库房扣除该单据，有商品库存为负值，确认要取消吗？") != DialogResult.Yes)
              {
                return;
              }
            }

            //-----------
            int currIndex = dgv.CurrentRow.Index;
            TLoadingHelper.ShowLoadingScreen();
            TDBTransation.BeginTransation();
            tranOpen = true;
            //1.改变调拨单据审核标记为“未审”

            TBaseDiaoBoM bBaseDiaoBoM = new TBaseDiaoBoM();
            bBaseDiaoBoM.ShenHeMark = TConst.UnShenHeMark;
            bBaseDiaoBoM.UpdateUser = MyUser.username;
            bBaseDiaoBoM.UpdateDate = TDate.getNowDateTime();

            bBaseDiaoBoM.ShenHeDate = "";
            bBaseDiaoBoM.ShenHeUser = "";
            bBaseDiaoBoM.Code = Active_Code;

            // A result of 0 or less skips the line updates and leaves tranOpen set, so finally
            // rolls back.
            int retValue = bBaseDiaoBoM.UpdateShenHe();


            TLogHelper.LogDanJu(MyUser.username, this.Name, MyProject.ProjectCode, (bm.BaseNo),Active_Code, TConst.LogActionNameCancelShenHe, MyProject.isStartLog);

            if (retValue > 0)
            {
              TBaseDiaoBo BaseDiaoBoTem = new TBaseDiaoBo();
              //3.根据单据编号获取该单据的所有明细数据
              TBaseDiaoBoManage tmm = new TBaseDiaoBoManage();
              DataTable dt = tmm.GetDiaoBoData(Active_Code);
              for (int i = 0; i < dt.Rows.Count; i++)
              {
                string goodCode = dt.Rows[i][1].ToString();
                string BaseNoSale = dt.Rows[i][2].ToString();
                string BaseNoInput = dt.Rows[i][3].ToString();
                decimal inputPrice = decimal.Parse(dt.Rows[i][4].ToString());
                decimal salePrice = decimal.Parse(dt.Rows[i][5].ToString());

                TBaseGoodNum.SetGoodNum(BaseNoSale, goodCode, salePrice, MyProject.ProjectCode);

                TLogHelper.LogDanJuGood(MyUser.username, this.Name, MyProject.ProjectCode, BaseNoSale, Active_Code, goodCode, salePrice, TConst.LogActionNameCancelShenHe, MyProject.isStartLog);

                TBaseGoodNum.SetGoodNum(BaseNoInput, goodCode, inputPrice, MyProject.ProjectCode);

                TLogHelper.LogDanJuGood(MyUser.username, this.Name, MyProject.ProjectCode , BaseNoInput, Active_Code, goodCode, inputPrice, TConst.LogActionNameCancelShenHe, MyProject.isStartLog);

                // The per-line mark is keyed by both the document code and the good code.
                TBaseDiaoBo mode = new TBaseDiaoBo();
                mode.Code = bBaseDiaoBoM.Code;
                mode.GoodCode = goodCode;
                mode.IsOk = TConst.GoodIsNotOk;
                mode.UpdateIsOkByCodeAndGoodCode();
              }


             TDBTransation.CommitTransation();
              tranOpen = false;

              //------------------------
              int Index = 1;
              {
                if (this.txtCurPage.Text.Trim() != "" && this.txtCurPage.Text.Trim() != "->")
                {
                  Index = int.Parse(txtCurPage.Text);
                }
              }

              currPage = Index;
              totalRecord = this.GetTotalRecordCount(search, CangKu, fromTime, toTime, MyProject.ProjectCode);
              this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, currPage, pageSize);

              if (dgv.Rows.Count == 0 && Index > 1)  //如果上一页的最下面一条数据被删除了
              {
                Index = Index - 1;
                totalRecord = this.GetTotalRecordCount(search, CangKu, fromTime, toTime, MyProject.ProjectCode);
                this.ShowData(search, CangKu, fromTime, toTime, MyProject.ProjectCode, Index, pageSize);
              }

              if (dgv.Rows.Count > 0)
              {
                //4.重新选中当前选择位置的上一行
                currIndex = currIndex - 1;
                if ((currIndex < 0) || (currIndex >= dgv.Rows.Count))
                  currIndex = 0;

                dgv.Rows[currIndex].Selected = true;
                this.dgv.CurrentCell = this.dgv.Rows[currIndex].Cells[0];

                //--
                string newActive_Code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();
                this.FillDetailDGV(newActive_Code);
              }
            }
          }
        }

      }
      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }

      finally
      {
        TLoadingHelper.CloseForm();
        if (tranOpen)
          TDBTransation.RollBackTransation();
      }
    }

    /// <summary>
    /// Forces fill mode on both grids, overriding the choice made after binding.
    /// </summary>
    private void menuColumnFill_Click(object sender, EventArgs e)
    {
      TFormUtil.ForceDGVColumFill(dgv);
      TFormUtil.ForceDGVColumFill(this.dgvDetail);
    }

    /// <summary>
    /// Forces both grids to size their columns to the displayed cell content.
    /// </summary>
    private void menuColumnData_Click(object sender, EventArgs e)
    {
      TFormUtil.ForceDGVColumDisplayedCells(dgv);
      TFormUtil.ForceDGVColumDisplayedCells(this.dgvDetail);
    }

    /// <summary>
    /// Opens the attachment dialog only when TConst.isSupportFileDB and TConst.IsServer are both
    /// true; otherwise the click does nothing.
    /// </summary>
    private void btnAttach_Click(object sender, EventArgs e)
    {
      try
      {
        if (dgv.Rows.Count > 0)
        {
          if (TConst.isSupportFileDB && TConst.IsServer)
          {
            //1.获取ID
            string Active_Code = dgv.Rows[dgv.CurrentRow.Index].Cells[0].Value.ToString();

            if (TBaseDiaoBoMManage.GetDiaoBoData(Active_Code) == null)
            {
              TMsgBox.showMsg("严重错误，单据数据消失");
              return;
            }

            //---------------------
            frmDanJuAttachView MyfrmDanJuAttachView = new frmDanJuAttachView();
            MyfrmDanJuAttachView.SetUserInfo(MyUser);
            MyfrmDanJuAttachView.SetProjectInfo(MyProject);
            MyfrmDanJuAttachView.setInfo(Active_Code, TDanJuType.DiaoBo);

            MyfrmDanJuAttachView.ShowDialog();
          }
        }
      }
      catch (Exception ex)
      {
        TMsgBox.showError(ex.Message);
        TLog MyLog = new TLog(TConst.LogFileName);
        MyLog.PageName = this.Text;
        MyLog.Message = ex.Message;
        MyLog.ErrorLog();
      }
    }

    private void btnStatistics_Click(object sender, EventArgs e)
    {
    	//数量统计表
      try
      {
          // The same page ID is used both to look up the page name for the message and to check
          // the user's rights.
          string GNPerID = "N000002998";
          string PName = JXC.Models.TUserPagesManage.getPageName(GNPerID);

          if (!JXC.Models.TUserRightsManage.HasRight(MyUser.usertype, GNPerID))
          {
              TMsgBox.showMsg("对不起，您没有【" + PName + "】权限，该权限由管理员分配");
              return;
          }

          //------------------
          frmGoodsDiaoBo MyfrmGoodsDiaoBo = new frmGoodsDiaoBo();
          MyfrmGoodsDiaoBo.SetUserInfo(MyUser);
          MyfrmGoodsDiaoBo.SetProjectInfo(this.MyProject);

          // The host stores its TabControl in this form's Tag. If a tab with the same title is
          // already open, nothing new is shown.
          TabControl tbMain = this.Tag as TabControl;
          string tTitle = "调拨单统计";

          if (!TFormUtil.tabControlCheckHave(tbMain, tTitle))
          {
              TabPage MyTabPage = new TabPage(tTitle);
              MyTabPage.ToolTipText = "查看调拨单统计数量及金额";
              MyTabPage.Tag = MyfrmGoodsDiaoBo;
              MyTabPage.ImageIndex  = 43;
              tbMain.TabPages.Add(MyTabPage);
              tbMain.SelectTab(tbMain.TabPages.Count - 1);

              // The form becomes a borderless child window so that it can sit inside the new tab
              // page.
              MyfrmGoodsDiaoBo.FormBorderStyle = FormBorderStyle.None;
              MyfrmGoodsDiaoBo.TopLevel = false;

              MyfrmGoodsDiaoBo.Show();
              MyfrmGoodsDiaoBo.Dock = DockStyle.Fill;

              MyfrmGoodsDiaoBo.Parent = tbMain.SelectedTab;
          }
      }
      catch (Exception ex)
      {
          TMsgBox.showError(ex.Message);
          TLog MyLog = new TLog(TConst.LogFileName);
          MyLog.PageName = this.Text;
          MyLog.Message = ex.Message;
          MyLog.ErrorLog();
      }
    }
    #region Windows Form Designer generated code

    protected override void Dispose(bool disposing)
    {
      if (disposing && components != null)
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Designer-built layout: obkMain holds the filters and commands, and splitContainer1 stacks
    /// the master grid and its pager above the detail grid. Every event handler is wired here,
    /// including dgvDetail's MouseDoubleClick to dgvDetail_MouseClick.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmGoodsDiaoBoManage));
      this.obkMain = new System.Windows.Forms.ToolStrip();
      this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
      this.cboKuFang = new System.Windows.Forms.ToolStripComboBox();
      this.btnRefresh = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
      this.btnStatistics = new System.Windows.Forms.ToolStripButton();
      this.sepStatistics = new System.Windows.Forms.ToolStripSeparator();
      this.btnNew = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
      this.Label4 = new System.Windows.Forms.ToolStripLabel();
      this.toolStripLabel3 = new System.Windows.Forms.ToolStripLabel();
      this.btnSearch = new System.Windows.Forms.ToolStripButton();
      this.sepQueryTool = new System.Windows.Forms.ToolStripSeparator();
      this.btnKuCunNum = new System.Windows.Forms.ToolStripButton();
      this.sepKucun = new System.Windows.Forms.ToolStripSeparator();
      this.btnJiaoYan = new System.Windows.Forms.ToolStripButton();
      this.sepCheck = new System.Windows.Forms.ToolStripSeparator();
      this.btnDelete = new System.Windows.Forms.ToolStripButton();
      this.sepDeltool = new System.Windows.Forms.ToolStripSeparator();
      this.btnPrint = new System.Windows.Forms.ToolStripButton();
      this.sepPrinttool = new System.Windows.Forms.ToolStripSeparator();
      this.btnAttach = new System.Windows.Forms.ToolStripButton();
      this.sepAttach = new System.Windows.Forms.ToolStripSeparator();
      this.btnShow = new System.Windows.Forms.ToolStripButton();
      this.sepShow = new System.Windows.Forms.ToolStripSeparator();
      this.PrintToolStripDropDown = new System.Windows.Forms.ToolStripDropDownButton();
      this.menuColumnFill = new System.Windows.Forms.ToolStripMenuItem();
      this.menuColumnData = new System.Windows.Forms.ToolStripMenuItem();
      this.splitContainer1 = new System.Windows.Forms.SplitContainer();
      this.dgv = new System.Windows.Forms.DataGridView();
      this.MyPageStrip = new System.Windows.Forms.ToolStrip();
      this.btnFirst = new System.Windows.Forms.ToolStripButton();
      this.btnPrevious = new System.Windows.Forms.ToolStripButton();
      this.btnNext = new System.Windows.Forms.ToolStripButton();
      this.btnLast = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
      this.Label1 = new System.Windows.Forms.ToolStripLabel();
      this.txtCurPage = new System.Windows.Forms.ToolStripTextBox();
      this.Label2 = new System.Windows.Forms.ToolStripLabel();
      this.txtMaxPage = new System.Windows.Forms.ToolStripTextBox();
      this.Label3 = new System.Windows.Forms.ToolStripLabel();
      this.txtGoto = new System.Windows.Forms.ToolStripTextBox();
      this.ToolStripButton1 = new System.Windows.Forms.ToolStripButton();
      this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
      this.lblPageCount = new System.Windows.Forms.ToolStripLabel();
      this.btnShow2 = new System.Windows.Forms.ToolStripButton();
      this.dgvDetail = new System.Windows.Forms.DataGridView();
      this.obkMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).BeginInit();
      this.MyPageStrip.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).BeginInit();
      this.SuspendLayout();
      // 
      // obkMain
      // 
      this.obkMain.ImageScalingSize = new System.Drawing.Size(28, 25);
      this.obkMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.cboKuFang,
            this.btnRefresh,
            this.toolStripSeparator1,
            this.btnStatistics,
            this.sepStatistics,
            this.btnNew,
            this.toolStripSeparator6,
            this.Label4,
            this.toolStripLabel3,
            this.btnSearch,
            this.sepQueryTool,
            this.btnKuCunNum,
            this.sepKucun,
            this.btnJiaoYan,
            this.sepCheck,
            this.btnDelete,
            this.sepDeltool,
            this.btnPrint,
            this.sepPrinttool,
            this.btnAttach,
            this.sepAttach,
            this.btnShow,
            this.sepShow,
            this.PrintToolStripDropDown});
      this.obkMain.Location = new System.Drawing.Point(0, 0);
      this.obkMain.Name = "obkMain";
      this.obkMain.Size = new System.Drawing.Size(1129, 49);
      this.obkMain.Stretch = true;
      this.obkMain.TabIndex = 3;
      this.obkMain.Text = "obkMain";
      // 
      // toolStripLabel1
      // 
      this.toolStripLabel1.Name = "toolStripLabel1";
      this.toolStripLabel1.Size = new System.Drawing.Size(68, 46);
      this.toolStripLabel1.Text = "调出库房：";
      // 
      // cboKuFang
      // 
      this.cboKuFang.Name = "cboKuFang";
      this.cboKuFang.Size = new System.Drawing.Size(121, 49);
      // 
      // btnRefresh
      // 
      this.btnRefresh.Image = global::JXC.Properties.Resources.refresh;
      this.btnRefresh.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnRefresh.Name = "btnRefresh";
      this.btnRefresh.Size = new System.Drawing.Size(60, 46);
      this.btnRefresh.Text = "刷新(&F)";
      this.btnRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnRefresh.ToolTipText = "刷新(&F)";
      this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
      // 
      // toolStripSeparator1
      // 
      this.toolStripSeparator1.Name = "toolStripSeparator1";
      this.toolStripSeparator1.Size = new System.Drawing.Size(6, 49);
      // 
      // btnStatistics
      // 
      this.btnStatistics.Image = global::JXC.Properties.Resources.statistics;
      this.btnStatistics.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnStatistics.Name = "btnStatistics";
      this.btnStatistics.Size = new System.Drawing.Size(60, 46);
      this.btnStatistics.Text = "统计(&T)";
      this.btnStatistics.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnStatistics.Click += new System.EventHandler(this.btnStatistics_Click);
      // 
      // sepStatistics
      // 
      this.sepStatistics.Name = "sepStatistics";
      this.sepStatistics.Size = new System.Drawing.Size(6, 49);
      // 
      // btnNew
      // 
      this.btnNew.Image = global::JXC.Properties.Resources.add;
      this.btnNew.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnNew.Name = "btnNew";
      this.btnNew.Size = new System.Drawing.Size(60, 46);
      this.btnNew.Text = "新增(&N)";
      this.btnNew.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnNew.Click += new System.EventHandler(this.tsbNew_Click);
      // 
      // toolStripSeparator6
      // 
      this.toolStripSeparator6.Name = "toolStripSeparator6";
      this.toolStripSeparator6.Size = new System.Drawing.Size(6, 49);
      // 
      // Label4
      // 
      this.Label4.Name = "Label4";
      this.Label4.Size = new System.Drawing.Size(80, 46);
      this.Label4.Text = "单据操作：";
      // 
      // toolStripLabel3
      // 
      this.toolStripLabel3.Name = "toolStripLabel3";
      this.toolStripLabel3.Size = new System.Drawing.Size(20, 46);
      this.toolStripLabel3.Text = "   ";
      // 
      // btnSearch
      // 
      this.btnSearch.Image = global::JXC.Properties.Resources.search;
      this.btnSearch.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnSearch.Name = "btnSearch";
      this.btnSearch.Size = new System.Drawing.Size(60, 46);
      this.btnSearch.Text = "查询(&S)";
      this.btnSearch.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
      // 
      // sepQueryTool
      // 
      this.sepQueryTool.Name = "sepQueryTool";
      this.sepQueryTool.Size = new System.Drawing.Size(6, 49);
      // 
      // btnKuCunNum
      // 
      this.btnKuCunNum.Image = global::JXC.Properties.Resources.stock;
      this.btnKuCunNum.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnKuCunNum.Name = "btnKuCunNum";
      this.btnKuCunNum.Size = new System.Drawing.Size(60, 46);
      this.btnKuCunNum.Text = "库存数量(&K)";
      this.btnKuCunNum.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnKuCunNum.Click += new System.EventHandler(this.btnKuCunNum_Click);
      // 
      // sepKucun
      // 
      this.sepKucun.Name = "sepKucun";
      this.sepKucun.Size = new System.Drawing.Size(6, 49);
      // 
      // btnJiaoYan
      // 
      this.btnJiaoYan.Image = global::JXC.Properties.Resources.check;
      this.btnJiaoYan.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnJiaoYan.Name = "btnJiaoYan";
      this.btnJiaoYan.Size = new System.Drawing.Size(60, 46);
      this.btnJiaoYan.Text = "审核";
      this.btnJiaoYan.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnJiaoYan.Click += new System.EventHandler(this.tsbCheck_Click);
      // 
      // sepCheck
      // 
      this.sepCheck.Name = "sepCheck";
      this.sepCheck.Size = new System.Drawing.Size(6, 49);
      // 
      // btnDelete
      // 
      this.btnDelete.Image = global::JXC.Properties.Resources.delete;
      this.btnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnDelete.Name = "btnDelete";
      this.btnDelete.Size = new System.Drawing.Size(60, 46);
      this.btnDelete.Text = "删除(&D)";
      this.btnDelete.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
      // 
      // sepDeltool
      // 
      this.sepDeltool.Name = "sepDeltool";
      this.sepDeltool.Size = new System.Drawing.Size(6, 49);
      // 
      // btnPrint
      // 
      this.btnPrint.Image = global::JXC.Properties.Resources.print;
      this.btnPrint.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnPrint.Name = "btnPrint";
      this.btnPrint.Size = new System.Drawing.Size(60, 46);
      this.btnPrint.Text = "打印";
      this.btnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
      // 
      // sepPrinttool
      // 
      this.sepPrinttool.Name = "sepPrinttool";
      this.sepPrinttool.Size = new System.Drawing.Size(6, 49);
      // 
      // btnAttach
      // 
      this.btnAttach.Image = global::JXC.Properties.Resources.attach;
      this.btnAttach.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnAttach.Name = "btnAttach";
      this.btnAttach.Size = new System.Drawing.Size(60, 46);
      this.btnAttach.Text = "附件";
      this.btnAttach.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
      // 
      // sepAttach
      // 
      this.sepAttach.Name = "sepAttach";
      this.sepAttach.Size = new System.Drawing.Size(6, 49);
      // 
      // btnShow
      // 
      this.btnShow.Image = global::JXC.Properties.Resources.show;
      this.btnShow.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnShow.Name = "btnShow";
      this.btnShow.Size = new System.Drawing.Size(60, 46);
      this.btnShow.Text = "显示(&Q)";
      this.btnShow.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
      // 
      // sepShow
      // 
      this.sepShow.Name = "sepShow";
      this.sepShow.Size = new System.Drawing.Size(6, 49);
      // 
      // PrintToolStripDropDown
      // 
      this.PrintToolStripDropDown.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuColumnFill,
            this.menuColumnData});
      this.PrintToolStripDropDown.Image = global::JXC.Properties.Resources.columnWidth;
      this.PrintToolStripDropDown.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.PrintToolStripDropDown.Name = "PrintToolStripDropDown";
      this.PrintToolStripDropDown.Size = new System.Drawing.Size(69, 46);
      this.PrintToolStripDropDown.Text = "列宽(&C)";
      this.PrintToolStripDropDown.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
      // 
      // menuColumnFill
      // 
      this.menuColumnFill.Image = global::JXC.Properties.Resources.columnFill;
      this.menuColumnFill.Name = "menuColumnFill";
      this.menuColumnFill.Size = new System.Drawing.Size(148, 22);
      this.menuColumnFill.Text = "固定列宽";
      this.menuColumnFill.Click += new System.EventHandler(this.menuColumnFill_Click);
      // 
      // menuColumnData
      // 
      this.menuColumnData.Image = global::JXC.Properties.Resources.columnData;
      this.menuColumnData.Name = "menuColumnData";
      this.menuColumnData.Size = new System.Drawing.Size(148, 22);
      this.menuColumnData.Text = "数据宽度";
      this.menuColumnData.Click += new System.EventHandler(this.menuColumnData_Click);
      // 
      // splitContainer1
      // 
      this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.splitContainer1.Location = new System.Drawing.Point(0, 49);
      this.splitContainer1.Name = "splitContainer1";
      this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
      // 
      // splitContainer1.Panel1
      // 
      this.splitContainer1.Panel1.Controls.Add(this.dgv);
      this.splitContainer1.Panel1.Controls.Add(this.MyPageStrip);
      // 
      // splitContainer1.Panel2
      // 
      this.splitContainer1.Panel2.Controls.Add(this.dgvDetail);
      this.splitContainer1.Size = new System.Drawing.Size(1129, 478);
      this.splitContainer1.SplitterDistance = 257;
      this.splitContainer1.TabIndex = 4;
      // 
      // dgv
      // 
      this.dgv.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dgv.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgv.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgv.Location = new System.Drawing.Point(0, 0);
      this.dgv.Name = "dgv";
      this.dgv.RowTemplate.Height = 23;
      this.dgv.Size = new System.Drawing.Size(1129, 232);
      this.dgv.TabIndex = 0;
      this.dgv.CurrentCellChanged += new System.EventHandler(this.dgv_CurrentCellChanged);
      this.dgv.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgv_DataBindingComplete);
      this.dgv.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgv_RowStateChanged);
      this.dgv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgv_KeyDown);
      this.dgv.MouseClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseClick);
      this.dgv.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgv_MouseDoubleClick);
      // 
      // MyPageStrip
      // 
      this.MyPageStrip.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.MyPageStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btnFirst,
            this.btnPrevious,
            this.btnNext,
            this.btnLast,
            this.toolStripSeparator3,
            this.Label1,
            this.txtCurPage,
            this.Label2,
            this.txtMaxPage,
            this.Label3,
            this.txtGoto,
            this.ToolStripButton1,
            this.toolStripSeparator4,
            this.lblPageCount,
            this.btnShow2});
      this.MyPageStrip.Location = new System.Drawing.Point(0, 232);
      this.MyPageStrip.Name = "MyPageStrip";
      this.MyPageStrip.Size = new System.Drawing.Size(1129, 25);
      this.MyPageStrip.TabIndex = 7;
      this.MyPageStrip.Text = "MyPageStrip";
      // 
      // btnFirst
      // 
      this.btnFirst.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.btnFirst.Image = ((System.Drawing.Image)(resources.GetObject("btnFirst.Image")));
      this.btnFirst.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnFirst.Name = "btnFirst";
      this.btnFirst.Size = new System.Drawing.Size(48, 22);
      this.btnFirst.Text = "首页";
      this.btnFirst.Click += new System.EventHandler(this.btnFirst_Click);
      // 
      // btnPrevious
      // 
      this.btnPrevious.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.btnPrevious.Image = ((System.Drawing.Image)(resources.GetObject("btnPrevious.Image")));
      this.btnPrevious.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnPrevious.Name = "btnPrevious";
      this.btnPrevious.Size = new System.Drawing.Size(48, 22);
      this.btnPrevious.Text = "上页";
      this.btnPrevious.Click += new System.EventHandler(this.btnPrevious_Click);
      // 
      // btnNext
      // 
      this.btnNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.btnNext.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.Image")));
      this.btnNext.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnNext.Name = "btnNext";
      this.btnNext.Size = new System.Drawing.Size(48, 22);
      this.btnNext.Text = "下页";
      this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
      // 
      // btnLast
      // 
      this.btnLast.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.btnLast.Image = ((System.Drawing.Image)(resources.GetObject("btnLast.Image")));
      this.btnLast.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnLast.Name = "btnLast";
      this.btnLast.Size = new System.Drawing.Size(60, 22);
      this.btnLast.Text = "末页";
      this.btnLast.Click += new System.EventHandler(this.btnLast_Click);
      // 
      // toolStripSeparator3
      // 
      this.toolStripSeparator3.Name = "toolStripSeparator3";
      this.toolStripSeparator3.Size = new System.Drawing.Size(6, 25);
      // 
      // Label1
      // 
      this.Label1.Name = "Label1";
      this.Label1.Size = new System.Drawing.Size(44, 22);
      this.Label1.Text = "当前页";
      // 
      // txtCurPage
      // 
      this.txtCurPage.BackColor = System.Drawing.Color.White;
      this.txtCurPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.txtCurPage.Name = "txtCurPage";
      this.txtCurPage.ReadOnly = true;
      this.txtCurPage.Size = new System.Drawing.Size(50, 25);
      // 
      // Label2
      // 
      this.Label2.Name = "Label2";
      this.Label2.Size = new System.Drawing.Size(13, 22);
      this.Label2.Text = "/";
      // 
      // txtMaxPage
      // 
      this.txtMaxPage.BackColor = System.Drawing.Color.White;
      this.txtMaxPage.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.txtMaxPage.Name = "txtMaxPage";
      this.txtMaxPage.ReadOnly = true;
      this.txtMaxPage.Size = new System.Drawing.Size(50, 25);
      // 
      // Label3
      // 
      this.Label3.Name = "Label3";
      this.Label3.Size = new System.Drawing.Size(20, 22);
      this.Label3.Text = "et";
      // 
      // txtGoto
      // 
      this.txtGoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
      this.txtGoto.Name = "txtGoto";
      this.txtGoto.Size = new System.Drawing.Size(100, 25);
      // 
      // ToolStripButton1
      // 
      this.ToolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.ToolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("ToolStripButton1.Image")));
      this.ToolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.ToolStripButton1.Name = "ToolStripButton1";
      this.ToolStripButton1.Size = new System.Drawing.Size(36, 22);
      this.ToolStripButton1.Text = "Go";
      this.ToolStripButton1.Click += new System.EventHandler(this.ToolStripButton1_Click);
      // 
      // toolStripSeparator4
      // 
      this.toolStripSeparator4.Name = "toolStripSeparator4";
      this.toolStripSeparator4.Size = new System.Drawing.Size(6, 25);
      // 
      // lblPageCount
      // 
      this.lblPageCount.Name = "lblPageCount";
      this.lblPageCount.Size = new System.Drawing.Size(0, 22);
      // 
      // btnShow2
      // 
      this.btnShow2.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
      this.btnShow2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.btnShow2.Image = global::JXC.Properties.Resources.show;
      this.btnShow2.ImageTransparentColor = System.Drawing.Color.Magenta;
      this.btnShow2.Name = "btnShow2";
      this.btnShow2.Size = new System.Drawing.Size(23, 22);
      this.btnShow2.Text = "显示(&Q)";
      this.btnShow2.Click += new System.EventHandler(this.btnShow_Click);
      // 
      // dgvDetail
      // 
      this.dgvDetail.BackgroundColor = System.Drawing.SystemColors.Control;
      this.dgvDetail.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvDetail.Dock = System.Windows.Forms.DockStyle.Fill;
      this.dgvDetail.Location = new System.Drawing.Point(0, 0);
      this.dgvDetail.Name = "dgvDetail";
      this.dgvDetail.RowTemplate.Height = 23;
      this.dgvDetail.Size = new System.Drawing.Size(1129, 217);
      this.dgvDetail.TabIndex = 0;
      this.dgvDetail.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvDetail_DataBindingComplete);
      this.dgvDetail.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvDetail_RowStateChanged);
      this.dgvDetail.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvDetail_MouseClick);
      // 
      // frmGoodsDiaoBoManage
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackColor = System.Drawing.Color.White;
      this.ClientSize = new System.Drawing.Size(1129, 527);
      this.Controls.Add(this.splitContainer1);
      this.Controls.Add(this.obkMain);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimizeBox = false;
      this.Name = "frmGoodsDiaoBoManage";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "调拨单管理";
      this.Load += new System.EventHandler(this.frmGoodsDiaoBoManage_Load);
      this.obkMain.ResumeLayout(false);
      this.obkMain.PerformLayout();
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel1.PerformLayout();
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
      this.splitContainer1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.dgv)).EndInit();
      this.MyPageStrip.ResumeLayout(false);
      this.MyPageStrip.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dgvDetail)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    /// <summary>
    /// Its item order fixes the indexes that the date pickers use; adding or removing items before
    /// index 11 shifts them.
    /// </summary>
    private System.Windows.Forms.ToolStrip obkMain;
    private System.Windows.Forms.ToolStripButton btnRefresh;
    private System.Windows.Forms.SplitContainer splitContainer1;
    private System.Windows.Forms.DataGridView dgv;
    private System.Windows.Forms.DataGridView dgvDetail;
    private System.Windows.Forms.ToolStripComboBox cboKuFang;
    private System.Windows.Forms.ToolStripLabel toolStripLabel1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ToolStrip MyPageStrip;
    private System.Windows.Forms.ToolStripButton btnFirst;
    private System.Windows.Forms.ToolStripButton btnPrevious;
    private System.Windows.Forms.ToolStripButton btnNext;
    private System.Windows.Forms.ToolStripButton btnLast;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
    private System.Windows.Forms.ToolStripLabel Label1;
    /// <summary>
    /// Read-only; the delete and cancel-approval reloads parse its text as the current page, and
    /// the go-to handler compares against it.
    /// </summary>
    private System.Windows.Forms.ToolStripTextBox txtCurPage;
    private System.Windows.Forms.ToolStripLabel Label2;
    /// <summary>
    /// Read-only; the go-to handler parses it as the upper bound for the requested page.
    /// </summary>
    private System.Windows.Forms.ToolStripTextBox txtMaxPage;
    private System.Windows.Forms.ToolStripLabel Label3;
    private System.Windows.Forms.ToolStripTextBox txtGoto;
    private System.Windows.Forms.ToolStripButton ToolStripButton1;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
    /// <summary>
    /// Shows the record count written by ShowData.
    /// </summary>
    private System.Windows.Forms.ToolStripLabel lblPageCount;
    private System.Windows.Forms.ToolStripButton btnSearch;
    private System.Windows.Forms.ToolStripSeparator sepQueryTool;
    private System.Windows.Forms.ToolStripLabel Label4;
    private System.Windows.Forms.ToolStripLabel toolStripLabel3;
    private System.Windows.Forms.ToolStripButton btnDelete;
    private System.Windows.Forms.ToolStripSeparator sepDeltool;
    private System.Windows.Forms.ToolStripButton btnKuCunNum;
    private System.Windows.Forms.ToolStripSeparator sepKucun;
    private System.Windows.Forms.ToolStripButton btnJiaoYan;
    private System.Windows.Forms.ToolStripSeparator sepCheck;
    private System.Windows.Forms.ToolStripButton btnAttach;
    private System.Windows.Forms.ToolStripSeparator sepAttach;
    private System.Windows.Forms.ToolStripButton btnPrint;
    private System.Windows.Forms.ToolStripSeparator sepPrinttool;
    private System.Windows.Forms.ToolStripDropDownButton PrintToolStripDropDown;
    private System.Windows.Forms.ToolStripMenuItem menuColumnFill;
    private System.Windows.Forms.ToolStripMenuItem menuColumnData;
    private System.Windows.Forms.ToolStripButton btnShow;
    private System.Windows.Forms.ToolStripSeparator sepShow;
    private System.Windows.Forms.ToolStripButton btnNew;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
    private System.Windows.Forms.ToolStripButton btnStatistics;
    private System.Windows.Forms.ToolStripSeparator sepStatistics;
    private System.Windows.Forms.ToolStripButton btnShow2;
    #endregion
  }
}
