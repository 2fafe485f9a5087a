/*
 * Lets a user add goods rows to one TWTOut document and maintain them. The left grid shows goods
 * from TGoodsManage, which are loaded on first activation or by the query buttons and narrowed by
 * the text boxes. Double-clicking a good either adds a row at once with the quick-add quantity or
 * opens frmWNSrcChukuAddNum. The right grid is reloaded from TWTOutGoodSrcManage for wtOut.xCode
 * after every change, and its rows can be deleted, edited in that dialog, or given a new quantity
 * in the floating pnlEditNum panel. isChanged records unsaved work, so closing asks whether to
 * keep or delete every row of the code.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
  /// <summary>
  /// Callers must call setInfo before showing the form, because Form_Load and nearly every handler
  /// dereference wtOut. SetUserInfo and SetProjectInfo are optional, since the constructor supplies
  /// empty defaults.
  /// </summary>
  public class frmWNSrcChukuAdd : Form
  {
    private TConfigFile configFile;
    /// <summary>
    /// True once a row has been added, edited or deleted since the last confirmation.
    /// Form_FormClosing reads it to decide whether to prompt.
    /// </summary>
    private bool isChanged;
    private TUser user;
    private TProject project;
    private bool hasPrice;
    private TWTOut wtOut;
    private string baseName;
    private ArrayList fenLeiCodes;
    /// <summary>
    /// Last full goods list fetched from the database. The text-box filters select from it in
    /// memory, so each keystroke filters the whole list again rather than the previous result.
    /// </summary>
    private DataTable goodsTable;
    /// <summary>
    /// Cursor position inside pnlEditNum when the left button went down. It is used as a fixed grab
    /// offset while dragging.
    /// </summary>
    private Point dragStart;
    private bool isDragging;
    /// <summary>
    /// Ensures the initial data load in Form_Activated runs only once, because Activated fires
    /// every time the form regains focus.
    /// </summary>
    private bool isFirstActivate;
    private IContainer components;
    private SplitContainer splitContainer1;
    private GroupBox grpSrc;
    private DataGridView dgvSrc;
    private FlowLayoutPanel flowButtons;
    private Button btnCancel;
    private Button btnOk;
    private Button btnDelete;
    private GroupBox grpSearch;
    private DLenTextBox txtBaseName;
    private Label lblBaseName;
    private DLenTextBox txtCustomer;
    private Label lblCustomer;
    private DLenTextBox txtDate;
    private Label lblDate;
    private DLenTextBox txtCode;
    private Label lblCode;
    private GroupBox grpGoods;
    private DataGridView dgvGoods;
    private Button btnShowAll;
    private Button btnQueryFenLei;
    private DLenTextBox txtHuoHao;
    private Button btnEdit;
    private GroupBox grpQuickAdd;
    private NumericUpDown nudQuickNum;
    private Label lblQuickNum;
    private Label lblQuickTip;
    private CheckBox chkQuickAdd;
    private ComboBoxEx cboFenLei;
    private Panel pnlEditNum;
    private PictureBox picClosePanel;
    private NumericUpDown nudEditNum;
    private TextBox txtEditGuid;
    private Label lblEditGuid;
    private Label lblEditNum;
    private Button btnSaveNum;
    private Button btnQuickEdit;
    private DLenTextBox txtName;
    private Label lblName;
    private Label lblHuoHao;
    private DLenTextBox txtTiaoMa;
    private Label lblTiaoMa;
    private Label lblFenLei;
    private Button btnSelectFenLei;
    private GroupBox grpButtons;
    private Button btnSuoShuBase;
    private DLenTextBox txtGoodCode;
    private Label lblGoodCode;

    public frmWNSrcChukuAdd()
    {
      // Defaults keep the user and project references non-null when the setters are not called.
      this.configFile = TConfigFile.Instance;
      this.user = new TUser();
      this.project = new TProject();
      this.fenLeiCodes = new ArrayList();
      this.isFirstActivate = true;
      this.InitializeComponent();
    }

    public void SetUserInfo(TUser user) => this.user = user;

    public void SetProjectInfo(TProject _tp) => this.project = _tp;

    /// <summary>
    /// Stores the document being edited, the display name shown in txtBaseName and the flag that
    /// controls whether the total column is refreshed after a quick edit.
    /// </summary>
    public void setInfo(TWTOut _tr, string BaseName, bool _HasPrice)
    {
      this.wtOut = _tr;
      this.baseName = BaseName;
      this.hasPrice = _HasPrice;
    }

    /// <summary>
    /// Replaces the cached goodsTable with the query result and binds it, so later text filters
    /// work on this set. Exceptions are rethrown to the calling handler, which logs them.
    /// </summary>
    private void LoadGoods(string filter)
    {
      try
      {
        TGoodsManage tgoodsManage = new TGoodsManage();
        this.goodsTable = tgoodsManage.GetGoodsDataForSelectWithoutPriceForDGV(filter);
        this.dgvGoods.DataSource = this.goodsTable;
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Rebinds the right grid to the rows stored for the given code. It is called after every add,
    /// edit or delete, so the grid always reflects the database.
    /// </summary>
    private void LoadSrcList(string filter)
    {
      try
      {
        this.dgvSrc.DataSource = new TWTOutGoodSrcManage().GetWTOutGoodSrcByCodeForDGV(filter, false);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Adds one extra bit to the window's extended style while keeping the bits set by the base
    /// class.
    /// </summary>
    protected override CreateParams CreateParams
    {
      get
      {
        CreateParams createParams1 = base.CreateParams;
        createParams1.ExStyle = createParams1.ExStyle | 33554432;
        return createParams1;
      }
    }

    private void Form_Load(object sender, EventArgs e)
    {
      try
      {
        TFormUtil.SetFormSetting(this, this.configFile);
        this.pnlEditNum.BackColor = Color.FromArgb(int.Parse(this.configFile.BGColor));
        // The TuihuoMark document kind only allows zero or negative quantities in the edit panel,
        // while the other kind allows zero to 100000000. dgvSrc_CurrentCellChanged assigns row
        // quantities into this control, and any value outside this range makes that assignment
        // throw.
        if (this.wtOut.xTuihuoMark == TConst.TuihuoMark)
        {
          this.Text = TConst.ProgramName + StringTable.Get(101602);
          this.nudEditNum.Maximum = new Decimal(0);
          this.nudEditNum.Minimum = new Decimal(-100000000);
        }
        else
        {
          this.Text = TConst.ProgramName + StringTable.Get(101602);
          this.nudEditNum.Maximum = new Decimal(100000000);
          this.nudEditNum.Minimum = new Decimal(0);
        }
        // The quick-add quantity starts at 1, so a double-click with quick add checked adds one
        // unit unless the user changes it.
        this.nudQuickNum.Value = Decimal.One;
        this.nudQuickNum.Maximum = new Decimal(50000000);
        this.nudQuickNum.Minimum = new Decimal(0);
        this.AcceptButton = this.btnOk;
        this.CancelButton = this.btnCancel;
        TFormUtil.FormatDataGridView(this.dgvGoods, this.configFile, false);
        TFormUtil.FormatDataGridView(this.dgvSrc, this.configFile, true);
        this.txtCode.Text = this.wtOut.xCode;
        this.txtDate.Text = this.wtOut.xDate;
        this.txtCustomer.Text = this.wtOut.CustomerName;
        this.txtBaseName.Text = this.baseName;
        // Fills the combo box and the parallel fenLeiCodes list for the current project.
        // btnQueryFenLei_Click relies on both being filled in the same order.
        TFormUtil.FillGoodFenLeiComboBox(this.cboFenLei, ref this.fenLeiCodes, this.project.ProjectCode);
        // Cleared last because filling the header controls is not a user change.
        this.isChanged = false;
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
    /// Builds a new TWTOutGoodSrc from the good in column 0 of the current goods row, looked up by
    /// its code and the document's xBaseNo. The row is then either stored directly (quick add) or
    /// handed to the detail dialog. The quantity first copied from gCurrentNum only survives on the
    /// dialog path; quick add overwrites it with nudQuickNum.
    /// </summary>
    private void dgvGoods_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      try
      {
        // An empty grid has no current row, so this return prevents a null dereference below.
        if (this.dgvGoods.Rows.Count <= 0)
          return;
        TWTOutGoodSrc tgoodSrc = new TWTOutGoodSrc();
        tgoodSrc.xCode = this.wtOut.xCode;
        tgoodSrc.xGoodDate = this.txtDate.Text;
        tgoodSrc.xGoodCode = this.dgvGoods.Rows[this.dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
        TGood goodData = TGoodsManage.GetGoodData(tgoodSrc.xGoodCode, this.wtOut.xBaseNo);
        if (goodData == null)
        {
          TMsgBox.showMsg(StringTable.Get(81200));
        }
        else
        {
          tgoodSrc.GoodHuoHao = goodData.gTiaoMa;
          tgoodSrc.GoodName = goodData.gName;
          tgoodSrc.GoodType = goodData.gType;
          tgoodSrc.GoodGuiGe = goodData.gLeiBie;
          tgoodSrc.GoodDanWei = goodData.gDanWei;
          tgoodSrc.xGoodNum = goodData.gCurrentNum;
          tgoodSrc.xGoodSellPrice = goodData.gSellPrice;
          tgoodSrc.xGoodMemo = goodData.gMemo;
          tgoodSrc.GoodColor = goodData.gColor;
          tgoodSrc.xGoodWeight = goodData.gWeight;
          tgoodSrc.GoodWeightDanWei = goodData.gWeightDanWei;
          tgoodSrc.xGoodSize = goodData.gSize;
          tgoodSrc.GoodSizeDanWei = goodData.gSizeDanWei;
          tgoodSrc.UpdateDate = TDate.getNowDateTime();
          tgoodSrc.UpdateUser = this.user.username;
          tgoodSrc.ProjectCode = this.project.ProjectCode;
          tgoodSrc.Rate = Decimal.One;
          // The UnTuihuoMark branch stores the quantity and total as positive. The other branch
          // stores both negated and sets a memo from the string table. For example, quantity 2 at
          // price 15 gives 2 and 30 in the first branch and -2 and -30 in the second.
          if (this.chkQuickAdd.Checked)
          {
            if (this.wtOut.xTuihuoMark == TConst.UnTuihuoMark)
            {
              tgoodSrc.xGoodIsXiaoshou = TConst.isWN;
              tgoodSrc.xGoodIsOk = TConst.GoodIsNotOk;
              tgoodSrc.xGoodNum = this.nudQuickNum.Value;
              Decimal num1 = this.nudQuickNum.Value * tgoodSrc.xGoodSellPrice;
              tgoodSrc.xGoodZongJia = num1;
              tgoodSrc.xGoodMemo = "";
              Decimal xGoodNum2 = tgoodSrc.xGoodNum;
              // A zero quantity is refused before anything is written.
              if (xGoodNum2 == new Decimal(0))
              {
                TMsgBox.showMsg(StringTable.Get(101632));
                return;
              }
              tgoodSrc.xGoodNum = xGoodNum2;
              TWTOutGoodSrcManage tOutGoodSrcManage = new TWTOutGoodSrcManage();
              // If the good is already on this document, the user must confirm before a second row
              // is added. Declining leaves the data unchanged.
              if (tOutGoodSrcManage.Exists(tgoodSrc.xCode, tgoodSrc.xGoodCode) && TMsgBox.showAskTip(StringTable.Get(90390)) != DialogResult.Yes)
                return;
              tgoodSrc.Add();
              this.LoadSrcList(tgoodSrc.xCode);
              this.isChanged = true;
              // Moves the grid selection to the newly added good so the user sees where it landed.
              TFormUtil.SetTheLocation(tgoodSrc.xGoodCode, this.dgvSrc, 0);
            }
            else
            {
              tgoodSrc.xGoodIsXiaoshou = TConst.isWN;
              tgoodSrc.xGoodIsOk = TConst.GoodIsNotOk;
              tgoodSrc.xGoodNum = this.nudQuickNum.Value;
              Decimal num1 = this.nudQuickNum.Value * tgoodSrc.xGoodSellPrice;
              Decimal num2 = new Decimal(0) - num1;
              tgoodSrc.xGoodZongJia = num2;
              tgoodSrc.xGoodMemo = StringTable.Get(101652);
              // Any mark other than UnTuihuoMark reaches this branch, including the TuihuoMark
              // kind, whose edit range in Form_Load only allows values of zero or less.
              Decimal xGoodNum2 = new Decimal(0) - tgoodSrc.xGoodNum;
              if (xGoodNum2 == new Decimal(0))
              {
                TMsgBox.showMsg(StringTable.Get(101632));
                return;
              }
              tgoodSrc.xGoodNum = xGoodNum2;
              TWTOutGoodSrcManage tgoodSrcManage = new TWTOutGoodSrcManage();
              if (tgoodSrcManage.Exists(tgoodSrc.xCode, tgoodSrc.xGoodCode) && TMsgBox.showAskTip(StringTable.Get(90390)) != DialogResult.Yes)
                return;
              tgoodSrc.Add();
              this.LoadSrcList(tgoodSrc.xCode);
              this.isChanged = true;
              TFormUtil.SetTheLocation(tgoodSrc.xGoodCode, this.dgvSrc, 0);
            }
          }
          else
          {
            frmWNSrcChukuAddNum frmWnSrcChukuAddNum = new frmWNSrcChukuAddNum();
            frmWnSrcChukuAddNum.ShowInTaskbar = false;
            frmWnSrcChukuAddNum.SetProjectInfo(this.project);
            // The dialog is responsible for saving. This form only reloads and reselects when the
            // dialog returns OK.
            frmWnSrcChukuAddNum.SetInfo(this.wtOut, tgoodSrc, true, false);
            frmWnSrcChukuAddNum.SetUserInfo(this.user);
            if (frmWnSrcChukuAddNum.ShowDialog() != DialogResult.OK)
              return;
            this.LoadSrcList(this.wtOut.xCode);
            // If the reload finds no rows, nothing is left to keep, so isChanged is cleared.
            if (this.dgvSrc.Rows.Count > 0)
            {
              TFormUtil.SetTheLocation(tgoodSrc.xGoodCode, this.dgvSrc, 0);
              this.isChanged = true;
            }
            else
              this.isChanged = false;
          }
        }
      }
      catch (Exception ex)
      {
        TMsgBox.showError(ex.Message);
        new TLog(TConst.LogFileName)
        {
          PageName = this.Text,
          Message = this.txtCode.Text + ex.Message
        }.ErrorLog();
      }
    }

    /// <summary>
    /// Every path that lets the form close sets DialogResult to OK, so callers cannot tell a keep
    /// from a discard by the result alone. The prompt appears only when rows exist and isChanged is
    /// set. Yes keeps the rows. No deletes every row stored under xCode. Cancel keeps the form
    /// open.
    /// </summary>
    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
      if (this.dgvSrc.Rows.Count > 0)
      {
        if (this.isChanged)
        {
          DialogResult yesNoCancelTip = TMsgBox.showAskYesNoCancelTip(StringTable.Get(81260));
          if (yesNoCancelTip == DialogResult.Yes)
          {
            this.isChanged = false;
            this.DialogResult = DialogResult.OK;
            e.Cancel = false;
          }
          else if (yesNoCancelTip == DialogResult.No)
          {
            TWTOutGoodSrc twtOutGoodSrc = new TWTOutGoodSrc();
            twtOutGoodSrc.xCode = this.wtOut.xCode;
            try
            {
              // If the delete fails, the form stays open so the rows are not silently left behind
              // in an unexpected state.
              twtOutGoodSrc.DeleteByCode();
              this.DialogResult = DialogResult.OK;
              this.isChanged = false;
              e.Cancel = false;
            }
            catch (Exception ex)
            {
              TMsgBox.showError(ex.Message);
              new TLog(TConst.LogFileName)
              {
                PageName = this.Text,
                Message = this.txtCode.Text + ex.Message
              }.ErrorLog();
              e.Cancel = true;
            }
          }
          else
            e.Cancel = true;
        }
        else
        {
          this.DialogResult = DialogResult.OK;
          e.Cancel = false;
        }
      }
      else
      {
        this.DialogResult = DialogResult.OK;
        e.Cancel = false;
      }
    }

    /// <summary>
    /// Sizes each column to its content and sums the widths. If the total is wider than the grid,
    /// the grid keeps the natural widths and scrolls; otherwise the columns stretch to fill it. For
    /// example, columns totalling 700 in a 560-wide grid switch to DisplayedCells.
    /// </summary>
    private void dgvGoods_DataBindingComplete(
      object sender,
      DataGridViewBindingCompleteEventArgs e)
    {
      int num = 0;
      for (int index = 0; index < this.dgvGoods.Columns.Count; ++index)
      {
        this.dgvGoods.AutoResizeColumn(index, DataGridViewAutoSizeColumnMode.AllCells);
        num += this.dgvGoods.Columns[index].Width;
      }
      if (num > this.dgvGoods.Size.Width)
        this.dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
      else
        this.dgvGoods.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    }

    /// <summary>
    /// Clearing isChanged before Close makes Form_FormClosing skip the keep-or-delete prompt, so OK
    /// always keeps the rows.
    /// </summary>
    private void btnOk_Click(object sender, EventArgs e)
    {
      this.isChanged = false;
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    private void btnCancel_Click(object sender, EventArgs e) => this.Close();

    /// <summary>
    /// Deletes every selected row, identified by the GUID in its last column, inside one
    /// transaction, so a failure rolls back all the deletions. It then reloads the grid and tries
    /// to keep the cursor near where it was.
    /// </summary>
    private void btnDelete_Click(object sender, EventArgs e)
    {
      if (this.dgvSrc.Rows.Count <= 0 || TMsgBox.showAskTip(StringTable.Get(72130)) != DialogResult.Yes)
        return;
      try
      {
        // The current row index is captured before the reload, because rebinding resets the
        // selection.
        int index1 = this.dgvSrc.CurrentRow.Index;
        TDBTransation.BeginTransation();
        for (int index2 = 0; index2 < this.dgvSrc.SelectedRows.Count; ++index2)
        {
          new TWTOutGoodSrc()
          {
            xGuid = TFormUtil.GetDGVRowLastColumnValue(index2, this.dgvSrc, this.dgvSrc.SelectedRows)
          }.Delete();
        }
        TDBTransation.CommitTransation();
        this.LoadSrcList(this.wtOut.xCode);
        if (this.dgvSrc.Rows.Count > 0)
        {
          this.isChanged = true;
          // Clamps the old index into the new row range. For example, deleting the last row of
          // five (index 4) leaves four rows, so the index becomes 3 and the new last row is
          // selected.
          if (index1 >= 0 && index1 < this.dgvSrc.Rows.Count)
          {
            this.dgvSrc.Rows[index1].Selected = true;
            this.dgvSrc.CurrentCell = this.dgvSrc.Rows[index1].Cells[0];
          }
          else
          {
            --index1;
            if (index1 < 0)
              index1 = 0;
            if (index1 >= this.dgvSrc.Rows.Count)
              index1 = this.dgvSrc.Rows.Count - 1;
            this.dgvSrc.Rows[index1].Selected = true;
            this.dgvSrc.CurrentCell = this.dgvSrc.Rows[index1].Cells[0];
          }
        }
        else
        {
          // With no rows left, the quick-edit panel has nothing to edit. Enter is handed back to
          // the OK button.
          this.pnlEditNum.Visible = false;
          this.isChanged = false;
          this.AcceptButton = this.btnOk;
        }
      }
      catch (Exception ex)
      {
        TDBTransation.RollBackTransation();
        TMsgBox.showError(ex.Message);
        new TLog(TConst.LogFileName)
        {
          PageName = this.Text,
          Message = this.txtCode.Text + ex.Message
        }.ErrorLog();
      }
    }

    private void dgvSrc_DataBindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
    {
      int num = 0;
      for (int index = 0; index < this.dgvSrc.Columns.Count; ++index)
      {
        this.dgvSrc.AutoResizeColumn(index, DataGridViewAutoSizeColumnMode.AllCells);
        num += this.dgvSrc.Columns[index].Width;
      }
      if (num > this.dgvSrc.Size.Width)
        this.dgvSrc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;
      else
        this.dgvSrc.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
    }

    /// <summary>
    /// Loads every good for the document's xBaseNo and replaces the cached table.
    /// </summary>
    private void btnShowAll_Click(object sender, EventArgs e)
    {
      try
      {
        TLoadingHelper.ShowLoadingScreen();
        this.LoadGoods(this.wtOut.xBaseNo);
      }
      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        new TLog(TConst.LogFileName)
        {
          PageName = this.Text,
          Message = this.txtCode.Text + ex.Message
        }.ErrorLog();
      }
      finally
      {
        TLoadingHelper.CloseForm();
      }
    }

    private void btnQueryFenLei_Click(object sender, EventArgs e)
    {
      try
      {
        TGoodsManage tgoodsManage = new TGoodsManage();
        // An empty combo box means no codes were loaded, so the index lookup below is skipped.
        if (this.cboFenLei.Items.Count <= 0)
        {
          TMsgBox.showMsg(StringTable.Get(74002));
        }
        else
        {
          TLoadingHelper.ShowLoadingScreen();
          // fenLeiCodes is indexed by the combo's SelectedIndex, so it must hold the codes in the
          // same order as the combo items.
          this.goodsTable = tgoodsManage.GetGoodsDataByFenLeiForSelectWithoutPriceForDGV(this.wtOut.xBaseNo, this.fenLeiCodes[this.cboFenLei.SelectedIndex].ToString());
          this.dgvGoods.DataSource = this.goodsTable;
        }
      }
      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        new TLog(TConst.LogFileName)
        {
          PageName = this.Text,
          Message = this.txtCode.Text + ex.Message
        }.ErrorLog();
      }
      finally
      {
        TLoadingHelper.CloseForm();
      }
    }

    /// <summary>
    /// Opens the detail dialog on the current row after fetching it from the database by GUID. It
    /// passes a fresh TWTOut whose CustomerName is the stored base name and whose xCustomerNo and
    /// xBaseNo are both the document's xBaseNo. After an OK it reloads and reselects the same index
    /// if that index still exists.
    /// </summary>
    private void btnEdit_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.dgvSrc.Rows.Count <= 0)
          return;
        TWTOut tr = new TWTOut();
        tr.xTuihuoMark = this.wtOut.xTuihuoMark;
        tr.xCode = this.wtOut.xCode;
        tr.CustomerName = this.baseName;
        tr.xCustomerNo = this.wtOut.xBaseNo;
        tr.xDate = this.wtOut.xDate;
        tr.xBaseNo = this.wtOut.xBaseNo;
        TWTOutGoodSrc twtOutGoodSrc = new TWTOutGoodSrc();
        twtOutGoodSrc.xGuid = TFormUtil.GetDGVRowLastColumnValue(this.dgvSrc.CurrentRow.Index, this.dgvSrc);
        TWTOutGoodSrc wtOutGoodSrcById = TWTOutGoodSrcManage.GetWTOutGoodSrcByID(twtOutGoodSrc.xGuid, this.wtOut.xBaseNo);
        if (wtOutGoodSrcById == null)
        {
          TMsgBox.showMsg(StringTable.Get(81200));
        }
        else
        {
          wtOutGoodSrcById.ProjectCode = this.project.ProjectCode;
          int index = this.dgvSrc.CurrentRow.Index;
          frmWNSrcChukuAddNum frmWnSrcChukuAddNum = new frmWNSrcChukuAddNum();
          frmWnSrcChukuAddNum.ShowInTaskbar = false;
          frmWnSrcChukuAddNum.SetProjectInfo(this.project);
          frmWnSrcChukuAddNum.SetInfo(tr, wtOutGoodSrcById, false, false);
          frmWnSrcChukuAddNum.SetUserInfo(this.user);
          if (frmWnSrcChukuAddNum.ShowDialog() != DialogResult.OK)
            return;
          this.LoadSrcList(this.wtOut.xCode);
          this.isChanged = true;
          if (index < 0 || index >= this.dgvSrc.Rows.Count)
            return;
          this.dgvSrc.Rows[index].Selected = true;
          this.dgvSrc.CurrentCell = this.dgvSrc.Rows[index].Cells[0];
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
    /// Double-clicking a row behaves exactly like the edit button.
    /// </summary>
    private void dgvSrc_MouseDoubleClick(object sender, MouseEventArgs e) => this.btnEdit_Click(sender, e);

    /// <summary>
    /// Whenever the form loses activation, it brings itself back to the front and reactivates.
    /// </summary>
    private void Form_Deactivate(object sender, EventArgs e)
    {
      this.BringToFront();
      this.Activate();
    }

    private void picClosePanel_Click(object sender, EventArgs e)
    {
      this.pnlEditNum.Visible = false;
      this.AcceptButton = this.btnOk;
    }

    /// <summary>
    /// Shows the floating quantity panel offset from the button, and makes Enter trigger btnSaveNum
    /// instead of OK until the panel is closed.
    /// </summary>
    private void btnQuickEdit_Click(object sender, EventArgs e)
    {
      if (this.dgvSrc.Rows.Count <= 0)
        return;
      this.pnlEditNum.Visible = true;
      this.pnlEditNum.Location = new Point(this.btnQuickEdit.Location.X - 30, this.btnQuickEdit.Location.Y + 200);
      this.AcceptButton = this.btnSaveNum;
    }

    /// <summary>
    /// Keeps the quick-edit panel in step with the grid. It copies the current row's GUID from the
    /// last column and its quantity from column 7, and moves focus to the quantity when the panel
    /// is open so the user can type at once.
    /// </summary>
    private void dgvSrc_CurrentCellChanged(object sender, EventArgs e)
    {
      try
      {
        if (this.dgvSrc.Rows.Count <= 0)
          return;
        if (this.dgvSrc.CurrentRow != null)
        {
          this.txtEditGuid.Text = TFormUtil.GetDGVRowLastColumnValue(this.dgvSrc.CurrentRow.Index, this.dgvSrc);
          this.nudEditNum.Value = Decimal.Parse(this.dgvSrc.Rows[this.dgvSrc.CurrentRow.Index].Cells[7].Value.ToString());
          if (this.pnlEditNum.Visible)
          {
            TCUtil.SelectAll(this.nudEditNum);
            this.nudEditNum.Focus();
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

    private void pnlEditNum_MouseDown(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left)
        return;
      this.isDragging = true;
      this.dragStart = new Point(e.X, e.Y);
    }

    private void pnlEditNum_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left)
        return;
      this.isDragging = false;
    }

    /// <summary>
    /// e.X and e.Y are relative to the panel, and the panel moves with the cursor. Shifting it by
    /// the difference from dragStart therefore keeps the grab point under the cursor.
    /// </summary>
    private void pnlEditNum_MouseMove(object sender, MouseEventArgs e)
    {
      if (!this.isDragging)
        return;
      int num1 = e.X - this.dragStart.X;
      int num2 = e.Y - this.dragStart.Y;
      Control control = (Control) sender;
      control.Location = new Point(control.Location.X + num1, control.Location.Y + num2);
    }

    /// <summary>
    /// Saves a new quantity for the current row only when the panel's GUID still matches that row
    /// and the number actually changed. The total is recomputed as price times quantity times a
    /// rate of 1; for example, price 12.5 and quantity 4 give 50. The grid cells are updated in
    /// place instead of reloading.
    /// </summary>
    private void btnSaveNum_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.dgvSrc.Rows.Count <= 0)
          return;
        string gdgvRowLastColumnValue = TFormUtil.GetDGVRowLastColumnValue(this.dgvSrc.CurrentRow.Index, this.dgvSrc);
        Decimal num = Decimal.Parse(this.dgvSrc.Rows[this.dgvSrc.CurrentRow.Index].Cells[7].Value.ToString());
        if (this.txtEditGuid.Text == gdgvRowLastColumnValue && num != this.nudEditNum.Value)
        {
          // Zero is refused here as well, matching the add path.
          if (this.nudEditNum.Value == new Decimal(0))
          {
            TMsgBox.showMsg(StringTable.Get(101662));
          }
          else
          {
            TWTOutGoodSrc twtOutGoodSrc = new TWTOutGoodSrc();
            twtOutGoodSrc.xGuid = gdgvRowLastColumnValue;
            TWTOutGoodSrc wtOutGoodSrcById = TWTOutGoodSrcManage.GetWTOutGoodSrcByID(twtOutGoodSrc.xGuid, this.wtOut.xBaseNo);
            if (wtOutGoodSrcById == null)
            {
              TMsgBox.showMsg(StringTable.Get(81200));
            }
            else
            {
              Decimal rate = Decimal.One;
              Decimal num1 = wtOutGoodSrcById.xGoodSellPrice * this.nudEditNum.Value * rate;
              wtOutGoodSrcById.xGoodNum = this.nudEditNum.Value;
              wtOutGoodSrcById.xGoodZongJia = num1;
              wtOutGoodSrcById.Rate = rate;
              wtOutGoodSrcById.UpdateDate = TDate.getNowDateTime();
              wtOutGoodSrcById.UpdateUser = this.user.username;
              if (wtOutGoodSrcById.UpdateGoodNumAndPriceOnly() > 0)
              {
                // Column 9 holds the total and is only touched when the form was opened with
                // hasPrice. Column 7 holds the quantity and is always updated. Both use the
                // string-table number format.
                if (this.hasPrice)
                  this.dgvSrc.Rows[this.dgvSrc.CurrentRow.Index].Cells[9].Value = num1.ToString(StringTable.Get(90460));
                this.dgvSrc.Rows[this.dgvSrc.CurrentRow.Index].Cells[7].Value = this.nudEditNum.Value.ToString(StringTable.Get(90460));
              }
              // Toggles the panel colour between BGColor and BGColorT after each save attempt that
              // reaches this point, as visible feedback. The toggle happens even if the update
              // changed no rows.
              if (this.pnlEditNum.BackColor == Color.FromArgb(int.Parse(this.configFile.BGColor)))
                this.pnlEditNum.BackColor = Color.FromArgb(int.Parse(this.configFile.BGColorT));
              else
                this.pnlEditNum.BackColor = Color.FromArgb(int.Parse(this.configFile.BGColor));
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
    /// Filters goods by the trimmed, escaped text. When a goods list is cached, it selects matching
    /// rows into a clone of the table so the cache stays complete. With no cache, it queries the
    /// database directly. A cached but empty table leaves the grid as it is.
    /// </summary>
    private void txtHuoHao_TextChanged(object sender, EventArgs e)
    {
      try
      {
        string filter = TUtil.ReplaceSQLSpecialChar(this.txtHuoHao.Text.Trim());
        if (this.goodsTable != null)
        {
          if (this.goodsTable.Rows.Count > 0)
          {
            DataRow[] dataRowArray = this.goodsTable.Select(StringTable.Get(74026) + filter + StringTable.Get(74054));
            DataTable table = this.goodsTable.Clone();
            for (int i = 0; i < dataRowArray.Length; ++i)
              table.ImportRow(dataRowArray[i]);
            this.dgvGoods.DataSource = table;
          }
        }
        else
        {
          TLoadingHelper.ShowLoadingScreen();
          this.dgvGoods.DataSource = new TGoodsManage().GetGoodsDataByHuoHaoForSelectWithoutPriceForDGV(this.wtOut.xBaseNo, filter);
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
        // Focus is returned to the box because the loading screen can take it.
        this.txtHuoHao.Focus();
      }
    }

    /// <summary>
    /// Same pattern as txtHuoHao_TextChanged, using a different filter prefix and the two-argument
    /// goods query.
    /// </summary>
    private void txtName_TextChanged(object sender, EventArgs e)
    {
      try
      {
        string filter = TUtil.ReplaceSQLSpecialChar(this.txtName.Text.Trim());
        if (this.goodsTable != null)
        {
          if (this.goodsTable.Rows.Count > 0)
          {
            DataRow[] dataRowArray = this.goodsTable.Select(StringTable.Get(74062) + filter + StringTable.Get(74054));
            DataTable table = this.goodsTable.Clone();
            for (int i = 0; i < dataRowArray.Length; ++i)
              table.ImportRow(dataRowArray[i]);
            this.dgvGoods.DataSource = table;
          }
        }
        else
        {
          TLoadingHelper.ShowLoadingScreen();
          this.dgvGoods.DataSource = new TGoodsManage().GetGoodsDataForSelectWithoutPriceForDGV(this.wtOut.xBaseNo, filter);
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
        this.txtName.Focus();
      }
    }

    /// <summary>
    /// On the first activation, goods are loaded only when the config's isLoadData is Yes, and the
    /// document's rows are always loaded. The finally block runs on every activation, closing the
    /// loading screen and re-raising the form when CloseForm returns OK.
    /// </summary>
    private void Form_Activated(object sender, EventArgs e)
    {
      try
      {
        if (this.isFirstActivate)
        {
          TLoadingHelper.ShowLoadingScreen();
          if (this.configFile.isLoadData == TConst.Yes)
            this.LoadGoods(this.wtOut.xBaseNo);
          this.LoadSrcList(this.wtOut.xCode);
          this.isFirstActivate = false;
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
        if (TLoadingHelper.CloseForm() == DialogResult.OK)
        {
          this.BringToFront();
          this.Activate();
        }
      }
    }

    /// <summary>
    /// Same filter pattern as the other text boxes, keyed by a different string-table prefix and
    /// the TiaoMa database query.
    /// </summary>
    private void txtTiaoMa_TextChanged(object sender, EventArgs e)
    {
      try
      {
        string filter = TUtil.ReplaceSQLSpecialChar(this.txtTiaoMa.Text.Trim());
        if (this.goodsTable != null)
        {
          if (this.goodsTable.Rows.Count > 0)
          {
            DataRow[] dataRowArray = this.goodsTable.Select(StringTable.Get(74090) + filter + StringTable.Get(74054));
            DataTable table = this.goodsTable.Clone();
            for (int i = 0; i < dataRowArray.Length; ++i)
              table.ImportRow(dataRowArray[i]);
            this.dgvGoods.DataSource = table;
          }
        }
        else
        {
          TLoadingHelper.ShowLoadingScreen();
          this.dgvGoods.DataSource = new TGoodsManage().GetGoodsDataByTiaoMaForSelectWithoutPriceForDGV(this.wtOut.xBaseNo, filter);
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
        this.txtTiaoMa.Focus();
      }
    }

    /// <summary>
    /// Writes the 1-based row number into the row header, so the first row shows the format applied
    /// to 1.
    /// </summary>
    private void dgvGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
    {
      try
      {
        e.Row.HeaderCell.Value = string.Format(StringTable.Get(72160), (object) (e.Row.Index + 1));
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

    private void dgvSrc_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
    {
      try
      {
        e.Row.HeaderCell.Value = string.Format(StringTable.Get(72160), (object) (e.Row.Index + 1));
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
    /// Callback raised by frmGoodFenLeiTreeSelect. It refills the combo box and codes, then selects
    /// the item whose text is the part of the choice after the first '|'. A choice without '|'
    /// throws, and the error is shown and logged.
    /// </summary>
    private void OnFenLeiSelected(string choose)
    {
      try
      {
        TFormUtil.FillGoodFenLeiComboBox(this.cboFenLei, ref this.fenLeiCodes, this.project.ProjectCode);
        this.cboFenLei.Text = choose.Split('|')[1];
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

    private void btnSelectFenLei_Click(object sender, EventArgs e)
    {
      frmGoodFenLeiTreeSelect goodFenLeiTreeSelect = new frmGoodFenLeiTreeSelect();
      goodFenLeiTreeSelect.ShowInTaskbar = false;
      goodFenLeiTreeSelect.SetProjectInfo(this.project);
      goodFenLeiTreeSelect.SetUserInfo(this.user);
      // The dialog reports the user's pick through TransfEvent, not through its DialogResult, so
      // the return value of ShowDialog is ignored.
      goodFenLeiTreeSelect.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(this.OnFenLeiSelected);
      goodFenLeiTreeSelect.ShowDialog();
    }

    /// <summary>
    /// Loads goods filtered by xBaseNo (passed for both arguments) and caches the result, so the
    /// text filters then narrow this set.
    /// </summary>
    private void btnSuoShuBase_Click(object sender, EventArgs e)
    {
      try
      {
        TGoodsManage tgoodsManage = new TGoodsManage();
        TLoadingHelper.ShowLoadingScreen();
        this.goodsTable = tgoodsManage.GetGoodsDataBySuoShuBaseNoForSelectWithoutPriceForDGV(this.wtOut.xBaseNo, this.wtOut.xBaseNo);
        this.dgvGoods.DataSource = this.goodsTable;
      }
      catch (Exception ex)
      {
        TLoadingHelper.CloseForm();
        TMsgBox.showError(ex.Message);
        new TLog(TConst.LogFileName)
        {
          PageName = this.Text,
          Message = this.txtCode.Text + ex.Message
        }.ErrorLog();
      }
      finally
      {
        TLoadingHelper.CloseForm();
      }
    }

    /// <summary>
    /// Same filter pattern as the other text boxes, keyed by good code and using the code query
    /// when nothing is cached.
    /// </summary>
    private void txtGoodCode_TextChanged(object sender, EventArgs e)
    {
      try
      {
        string filter = TUtil.ReplaceSQLSpecialChar(this.txtGoodCode.Text.Trim());
        if (this.goodsTable != null)
        {
          if (this.goodsTable.Rows.Count > 0)
          {
            DataRow[] dataRowArray = this.goodsTable.Select(StringTable.Get(74118) + filter + StringTable.Get(74054));
            DataTable table = this.goodsTable.Clone();
            for (int i = 0; i < dataRowArray.Length; ++i)
              table.ImportRow(dataRowArray[i]);
            this.dgvGoods.DataSource = table;
          }
        }
        else
        {
          TLoadingHelper.ShowLoadingScreen();
          this.dgvGoods.DataSource = new TGoodsManage().GetGoodsDataByCodeForSelectWithoutPriceForDGV(this.wtOut.xBaseNo, filter);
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
        this.txtGoodCode.Focus();
      }
    }

    /// <summary>
    /// Disposes the designer component container along with the form.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

    /// <summary>
    /// Builds the layout. The split container's first panel holds the search group and goods grid;
    /// the second holds the document-rows grid, the hidden quantity panel and the button bar. It
    /// also wires every event handler used above. The nudEditNum Maximum set here is replaced in
    /// Form_Load.
    /// </summary>
    private void InitializeComponent()
    {
      ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof (frmWNSrcChukuAdd));
      this.splitContainer1 = new SplitContainer();
      this.grpGoods = new GroupBox();
      this.dgvGoods = new DataGridView();
      this.grpSearch = new GroupBox();
      this.btnSuoShuBase = new Button();
      this.cboFenLei = new ComboBoxEx();
      this.btnSelectFenLei = new Button();
      this.lblFenLei = new Label();
      this.txtTiaoMa = new DLenTextBox();
      this.lblTiaoMa = new Label();
      this.txtHuoHao = new DLenTextBox();
      this.txtName = new DLenTextBox();
      this.lblName = new Label();
      this.lblHuoHao = new Label();
      this.grpQuickAdd = new GroupBox();
      this.nudQuickNum = new NumericUpDown();
      this.lblQuickNum = new Label();
      this.lblQuickTip = new Label();
      this.chkQuickAdd = new CheckBox();
      this.btnShowAll = new Button();
      this.btnQueryFenLei = new Button();
      this.txtBaseName = new DLenTextBox();
      this.lblBaseName = new Label();
      this.txtCustomer = new DLenTextBox();
      this.lblCustomer = new Label();
      this.txtDate = new DLenTextBox();
      this.lblDate = new Label();
      this.txtCode = new DLenTextBox();
      this.lblCode = new Label();
      this.grpSrc = new GroupBox();
      this.pnlEditNum = new Panel();
      this.picClosePanel = new PictureBox();
      this.nudEditNum = new NumericUpDown();
      this.txtEditGuid = new TextBox();
      this.lblEditGuid = new Label();
      this.lblEditNum = new Label();
      this.btnSaveNum = new Button();
      this.dgvSrc = new DataGridView();
      this.grpButtons = new GroupBox();
      this.flowButtons = new FlowLayoutPanel();
      this.btnCancel = new Button();
      this.btnOk = new Button();
      this.btnDelete = new Button();
      this.btnEdit = new Button();
      this.btnQuickEdit = new Button();
      this.txtGoodCode = new DLenTextBox();
      this.lblGoodCode = new Label();
      ((ISupportInitialize) this.splitContainer1).BeginInit();
      this.splitContainer1.Panel1.SuspendLayout();
      this.splitContainer1.Panel2.SuspendLayout();
      this.splitContainer1.SuspendLayout();
      this.grpGoods.SuspendLayout();
      ((ISupportInitialize) this.dgvGoods).BeginInit();
      this.grpSearch.SuspendLayout();
      this.grpQuickAdd.SuspendLayout();
      ((ISupportInitialize) this.nudQuickNum).BeginInit();
      this.grpSrc.SuspendLayout();
      this.pnlEditNum.SuspendLayout();
      ((ISupportInitialize) this.picClosePanel).BeginInit();
      ((ISupportInitialize) this.nudEditNum).BeginInit();
      ((ISupportInitialize) this.dgvSrc).BeginInit();
      this.grpButtons.SuspendLayout();
      this.flowButtons.SuspendLayout();
      this.SuspendLayout();
      this.splitContainer1.Dock = DockStyle.Fill;
      this.splitContainer1.Location = new Point(0, 0);
      this.splitContainer1.Name = StringTable.Get(101686);
      this.splitContainer1.Panel1.Controls.Add(this.grpGoods);
      this.splitContainer1.Panel1.Controls.Add(this.grpSearch);
      this.splitContainer1.Panel2.Controls.Add(this.grpSrc);
      this.splitContainer1.Panel2.Controls.Add(this.grpButtons);
      this.splitContainer1.Size = new Size(1284, 711);
      this.splitContainer1.SplitterDistance = 566;
      this.splitContainer1.SplitterWidth = 1;
      this.splitContainer1.TabIndex = 0;
      this.splitContainer1.TabStop = false;
      this.grpGoods.Controls.Add(this.dgvGoods);
      this.grpGoods.Dock = DockStyle.Fill;
      this.grpGoods.Location = new Point(0, 223);
      this.grpGoods.Name = StringTable.Get(74666);
      this.grpGoods.Size = new Size(566, 488);
      this.grpGoods.TabIndex = 0;
      this.grpGoods.TabStop = false;
      this.grpGoods.Text = StringTable.Get(74166);
      this.dgvGoods.BackgroundColor = SystemColors.Control;
      this.dgvGoods.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvGoods.Dock = DockStyle.Fill;
      this.dgvGoods.Location = new Point(3, 17);
      this.dgvGoods.Name = StringTable.Get(74182);
      this.dgvGoods.RowTemplate.Height = 23;
      this.dgvGoods.Size = new Size(560, 468);
      this.dgvGoods.TabIndex = 4;
      this.dgvGoods.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvGoods_DataBindingComplete);
      this.dgvGoods.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
      this.dgvGoods.MouseDoubleClick += new MouseEventHandler(this.dgvGoods_MouseDoubleClick);
      this.grpSearch.Controls.Add(this.txtGoodCode);
      this.grpSearch.Controls.Add(this.lblGoodCode);
      this.grpSearch.Controls.Add(this.btnSuoShuBase);
      this.grpSearch.Controls.Add(this.cboFenLei);
      this.grpSearch.Controls.Add(this.btnSelectFenLei);
      this.grpSearch.Controls.Add(this.lblFenLei);
      this.grpSearch.Controls.Add(this.txtTiaoMa);
      this.grpSearch.Controls.Add(this.lblTiaoMa);
      this.grpSearch.Controls.Add(this.txtHuoHao);
      this.grpSearch.Controls.Add(this.txtName);
      this.grpSearch.Controls.Add(this.lblName);
      this.grpSearch.Controls.Add(this.lblHuoHao);
      this.grpSearch.Controls.Add(this.grpQuickAdd);
      this.grpSearch.Controls.Add(this.btnShowAll);
      this.grpSearch.Controls.Add(this.btnQueryFenLei);
      this.grpSearch.Controls.Add(this.txtBaseName);
      this.grpSearch.Controls.Add(this.lblBaseName);
      this.grpSearch.Controls.Add(this.txtCustomer);
      this.grpSearch.Controls.Add(this.lblCustomer);
      this.grpSearch.Controls.Add(this.txtDate);
      this.grpSearch.Controls.Add(this.lblDate);
      this.grpSearch.Controls.Add(this.txtCode);
      this.grpSearch.Controls.Add(this.lblCode);
      this.grpSearch.Dock = DockStyle.Top;
      this.grpSearch.Location = new Point(0, 0);
      this.grpSearch.Name = StringTable.Get(72856);
      this.grpSearch.Size = new Size(566, 223);
      this.grpSearch.TabIndex = 4;
      this.grpSearch.TabStop = false;
      this.grpSearch.Text = StringTable.Get(74200);
      this.btnSuoShuBase.BackColor = SystemColors.Control;
      this.btnSuoShuBase.FlatAppearance.BorderSize = 0;
      this.btnSuoShuBase.FlatStyle = FlatStyle.Flat;
      this.btnSuoShuBase.Image = JXC.Properties.Resources.iv8lno93v5();
      this.btnSuoShuBase.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnSuoShuBase.Location = new Point(378, 139);
      this.btnSuoShuBase.Name = StringTable.Get(74212);
      this.btnSuoShuBase.Size = new Size(153, 23);
      this.btnSuoShuBase.TabIndex = 115;
      this.btnSuoShuBase.Text = StringTable.Get(74230);
      this.btnSuoShuBase.TextAlign = ContentAlignment.MiddleRight;
      this.btnSuoShuBase.UseVisualStyleBackColor = false;
      this.btnSuoShuBase.Click += new EventHandler(this.btnSuoShuBase_Click);
      this.cboFenLei.BackColor = Color.White;
      this.cboFenLei.DropDownStyle = ComboBoxStyle.DropDownList;
      this.cboFenLei.FormattingEnabled = true;
      this.cboFenLei.Location = new Point(72, 139);
      this.cboFenLei.Name = StringTable.Get(74288);
      this.cboFenLei.NavSelectedBackColor = Color.Gray;
      this.cboFenLei.Size = new Size(151, 20);
      this.cboFenLei.TabIndex = 3;
      this.btnSelectFenLei.BackColor = SystemColors.Control;
      this.btnSelectFenLei.FlatAppearance.BorderSize = 0;
      this.btnSelectFenLei.FlatStyle = FlatStyle.Flat;
      this.btnSelectFenLei.Location = new Point(229, 139);
      this.btnSelectFenLei.Name = StringTable.Get(74254);
      this.btnSelectFenLei.Size = new Size(32, 23);
      this.btnSelectFenLei.TabIndex = 110;
      this.btnSelectFenLei.Text = StringTable.Get(74278);
      this.btnSelectFenLei.UseVisualStyleBackColor = false;
      this.btnSelectFenLei.Click += new EventHandler(this.btnSelectFenLei_Click);
      this.lblFenLei.AutoSize = true;
      this.lblFenLei.Location = new Point(10, 144);
      this.lblFenLei.Name = StringTable.Get(73638);
      this.lblFenLei.Size = new Size(65, 12);
      this.lblFenLei.TabIndex = 28;
      this.lblFenLei.Text = StringTable.Get(73172);
      this.txtTiaoMa.Location = new Point(72, 109);
      this.txtTiaoMa.MaxLength = 32;
      this.txtTiaoMa.Name = StringTable.Get(74310);
      this.txtTiaoMa.Size = new Size(151, 21);
      this.txtTiaoMa.TabIndex = 2;
      this.txtTiaoMa.TextChanged += new EventHandler(this.txtTiaoMa_TextChanged);
      this.lblTiaoMa.AutoSize = true;
      this.lblTiaoMa.Location = new Point(11, 115);
      this.lblTiaoMa.Name = StringTable.Get(73050);
      this.lblTiaoMa.Size = new Size(65, 12);
      this.lblTiaoMa.TabIndex = 27;
      this.lblTiaoMa.Text = StringTable.Get(74332);
      this.txtHuoHao.Location = new Point(72, 80);
      this.txtHuoHao.MaxLength = 32;
      this.txtHuoHao.Name = StringTable.Get(74370);
      this.txtHuoHao.Size = new Size(151, 21);
      this.txtHuoHao.TabIndex = 0;
      this.txtHuoHao.TextChanged += new EventHandler(this.txtHuoHao_TextChanged);
      this.txtName.Location = new Point(311, 78);
      this.txtName.MaxLength = 32;
      this.txtName.Name = StringTable.Get(74346);
      this.txtName.Size = new Size(247, 21);
      this.txtName.TabIndex = 1;
      this.txtName.TextChanged += new EventHandler(this.txtName_TextChanged);
      this.lblName.AutoSize = true;
      this.lblName.Location = new Point(241, 83);
      this.lblName.Name = StringTable.Get(73534);
      this.lblName.Size = new Size(65, 12);
      this.lblName.TabIndex = 25;
      this.lblName.Text = StringTable.Get(73122);
      this.lblHuoHao.AutoSize = true;
      this.lblHuoHao.Location = new Point(11, 86);
      this.lblHuoHao.Name = StringTable.Get(72428);
      this.lblHuoHao.Size = new Size(65, 12);
      this.lblHuoHao.TabIndex = 24;
      this.lblHuoHao.Text = StringTable.Get(73068);
      this.grpQuickAdd.Controls.Add(this.nudQuickNum);
      this.grpQuickAdd.Controls.Add(this.lblQuickNum);
      this.grpQuickAdd.Controls.Add(this.lblQuickTip);
      this.grpQuickAdd.Controls.Add(this.chkQuickAdd);
      this.grpQuickAdd.Location = new Point(7, 172);
      this.grpQuickAdd.Name = StringTable.Get(72326);
      this.grpQuickAdd.Size = new Size(553, 45);
      this.grpQuickAdd.TabIndex = 18;
      this.grpQuickAdd.TabStop = false;
      this.grpQuickAdd.Text = StringTable.Get(74408);
      this.nudQuickNum.DecimalPlaces = 3;
      this.nudQuickNum.Location = new Point(438, 15);
      this.nudQuickNum.Name = StringTable.Get(73352);
      this.nudQuickNum.Size = new Size(109, 21);
      this.nudQuickNum.TabIndex = 6;
      this.lblQuickNum.AutoSize = true;
      this.lblQuickNum.Location = new Point(379, 21);
      this.lblQuickNum.Name = StringTable.Get(72476);
      this.lblQuickNum.Size = new Size(65, 12);
      this.lblQuickNum.TabIndex = 0;
      this.lblQuickNum.Text = StringTable.Get(74424);
      this.lblQuickTip.AutoSize = true;
      this.lblQuickTip.Location = new Point(91, 21);
      this.lblQuickTip.Name = StringTable.Get(72528);
      this.lblQuickTip.Size = new Size(245, 12);
      this.lblQuickTip.TabIndex = 3;
      this.lblQuickTip.Text = StringTable.Get(74438);
      this.chkQuickAdd.AutoSize = true;
      this.chkQuickAdd.Location = new Point(13, 20);
      this.chkQuickAdd.Name = StringTable.Get(74482);
      this.chkQuickAdd.Size = new Size(72, 16);
      this.chkQuickAdd.TabIndex = 5;
      this.chkQuickAdd.Text = StringTable.Get(74502);
      this.chkQuickAdd.UseVisualStyleBackColor = true;
      this.btnShowAll.BackColor = SystemColors.Control;
      this.btnShowAll.FlatAppearance.BorderSize = 0;
      this.btnShowAll.FlatStyle = FlatStyle.Flat;
      this.btnShowAll.Image = JXC.Properties.Resources.iv8lno93v5();
      this.btnShowAll.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnShowAll.Location = new Point(450, 107);
      this.btnShowAll.Name = StringTable.Get(73212);
      this.btnShowAll.Size = new Size(104, 23);
      this.btnShowAll.TabIndex = 4;
      this.btnShowAll.Text = StringTable.Get(74514);
      this.btnShowAll.TextAlign = ContentAlignment.MiddleRight;
      this.btnShowAll.UseVisualStyleBackColor = false;
      this.btnShowAll.Click += new EventHandler(this.btnShowAll_Click);
      this.btnQueryFenLei.BackColor = SystemColors.Control;
      this.btnQueryFenLei.FlatAppearance.BorderSize = 0;
      this.btnQueryFenLei.FlatStyle = FlatStyle.Flat;
      this.btnQueryFenLei.Image = JXC.Properties.Resources.QueryCategoryIcon();
      this.btnQueryFenLei.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnQueryFenLei.Location = new Point(267, 139);
      this.btnQueryFenLei.Name = StringTable.Get(74530);
      this.btnQueryFenLei.Size = new Size(105, 23);
      this.btnQueryFenLei.TabIndex = 3;
      this.btnQueryFenLei.Text = StringTable.Get(81332);
      this.btnQueryFenLei.TextAlign = ContentAlignment.MiddleRight;
      this.btnQueryFenLei.UseVisualStyleBackColor = false;
      this.btnQueryFenLei.Click += new EventHandler(this.btnQueryFenLei_Click);
      this.txtBaseName.BackColor = Color.White;
      this.txtBaseName.Location = new Point(311, 49);
      this.txtBaseName.Name = StringTable.Get(74566);
      this.txtBaseName.ReadOnly = true;
      this.txtBaseName.Size = new Size(247, 21);
      this.txtBaseName.TabIndex = 4;
      this.txtBaseName.TabStop = false;
      this.lblBaseName.AutoSize = true;
      this.lblBaseName.Location = new Point(240, 55);
      this.lblBaseName.Name = StringTable.Get(73474);
      this.lblBaseName.Size = new Size(65, 12);
      this.lblBaseName.TabIndex = 15;
      this.lblBaseName.Text = StringTable.Get(74592);
      this.txtCustomer.BackColor = Color.White;
      this.txtCustomer.Location = new Point(311, 20);
      this.txtCustomer.Name = StringTable.Get(72606);
      this.txtCustomer.ReadOnly = true;
      this.txtCustomer.Size = new Size(247, 21);
      this.txtCustomer.TabIndex = 2;
      this.txtCustomer.TabStop = false;
      this.lblCustomer.AutoSize = true;
      this.lblCustomer.Location = new Point(240, 26);
      this.lblCustomer.Name = StringTable.Get(72578);
      this.lblCustomer.Size = new Size(65, 12);
      this.lblCustomer.TabIndex = 11;
      this.lblCustomer.Text = StringTable.Get(74620);
      this.txtDate.BackColor = Color.White;
      this.txtDate.Location = new Point(72, 49);
      this.txtDate.Name = StringTable.Get(74634);
      this.txtDate.ReadOnly = true;
      this.txtDate.Size = new Size(151, 21);
      this.txtDate.TabIndex = 3;
      this.txtDate.TabStop = false;
      this.lblDate.AutoSize = true;
      this.lblDate.Location = new Point(29, 55);
      this.lblDate.Name = StringTable.Get(72384);
      this.lblDate.Size = new Size(47, 12);
      this.lblDate.TabIndex = 9;
      this.lblDate.Text = StringTable.Get(72400);
      this.txtCode.BackColor = Color.White;
      this.txtCode.Location = new Point(72, 20);
      this.txtCode.Name = StringTable.Get(72454);
      this.txtCode.ReadOnly = true;
      this.txtCode.Size = new Size(151, 21);
      this.txtCode.TabIndex = 1;
      this.txtCode.TabStop = false;
      this.lblCode.AutoSize = true;
      this.lblCode.Location = new Point(11, 26);
      this.lblCode.Name = StringTable.Get(51986);
      this.lblCode.Size = new Size(65, 12);
      this.lblCode.TabIndex = 7;
      this.lblCode.Text = StringTable.Get(74652);
      this.grpSrc.Controls.Add(this.pnlEditNum);
      this.grpSrc.Controls.Add(this.dgvSrc);
      this.grpSrc.Dock = DockStyle.Fill;
      this.grpSrc.Location = new Point(0, 0);
      this.grpSrc.Name = StringTable.Get(72222);
      this.grpSrc.Size = new Size(717, 656);
      this.grpSrc.TabIndex = 0;
      this.grpSrc.TabStop = false;
      this.grpSrc.Text = StringTable.Get(72878);
      this.pnlEditNum.BorderStyle = BorderStyle.FixedSingle;
      this.pnlEditNum.Controls.Add(this.picClosePanel);
      this.pnlEditNum.Controls.Add(this.nudEditNum);
      this.pnlEditNum.Controls.Add(this.txtEditGuid);
      this.pnlEditNum.Controls.Add(this.lblEditGuid);
      this.pnlEditNum.Controls.Add(this.lblEditNum);
      this.pnlEditNum.Controls.Add(this.btnSaveNum);
      this.pnlEditNum.Cursor = Cursors.SizeAll;
      this.pnlEditNum.Location = new Point(84, 244);
      this.pnlEditNum.Name = StringTable.Get(72894);
      this.pnlEditNum.Size = new Size(373, 36);
      this.pnlEditNum.TabIndex = 14;
      this.pnlEditNum.Visible = false;
      this.pnlEditNum.MouseDown += new MouseEventHandler(this.pnlEditNum_MouseDown);
      this.pnlEditNum.MouseMove += new MouseEventHandler(this.pnlEditNum_MouseMove);
      this.pnlEditNum.MouseUp += new MouseEventHandler(this.pnlEditNum_MouseUp);
      this.picClosePanel.BackColor = Color.Transparent;
      this.picClosePanel.Cursor = Cursors.Arrow;
      this.picClosePanel.Image = JXC.Properties.Resources.CloseLightIcon;
      this.picClosePanel.Location = new Point(362, 0);
      this.picClosePanel.Name = StringTable.Get(52042);
      this.picClosePanel.Size = new Size(10, 10);
      this.picClosePanel.SizeMode = PictureBoxSizeMode.StretchImage;
      this.picClosePanel.TabIndex = 20;
      this.picClosePanel.TabStop = false;
      this.picClosePanel.Click += new EventHandler(this.picClosePanel_Click);
      this.nudEditNum.DecimalPlaces = 3;
      this.nudEditNum.Location = new Point(229, 7);
      this.nudEditNum.Maximum = new Decimal(new int[4]
      {
        1000000000,
        0,
        0,
        0
      });
      this.nudEditNum.Name = StringTable.Get(90504);
      this.nudEditNum.Size = new Size(67, 21);
      this.nudEditNum.TabIndex = 18;
      this.txtEditGuid.BackColor = Color.White;
      this.txtEditGuid.Location = new Point(38, 7);
      this.txtEditGuid.Margin = new Padding(0, 3, 0, 3);
      this.txtEditGuid.Name = StringTable.Get(90536);
      this.txtEditGuid.ReadOnly = true;
      this.txtEditGuid.Size = new Size(127, 21);
      this.txtEditGuid.TabIndex = 16;
      this.lblEditGuid.Anchor = AnchorStyles.Left;
      this.lblEditGuid.Location = new Point(2, 8);
      this.lblEditGuid.Margin = new Padding(2, 0, 0, 0);
      this.lblEditGuid.Name = StringTable.Get(73580);
      this.lblEditGuid.Size = new Size(47, 17);
      this.lblEditGuid.TabIndex = 15;
      this.lblEditGuid.Text = StringTable.Get(90572);
      this.lblEditGuid.TextAlign = ContentAlignment.MiddleLeft;
      this.lblEditNum.Anchor = AnchorStyles.Left;
      this.lblEditNum.Location = new Point(167, 12);
      this.lblEditNum.Name = StringTable.Get(72918);
      this.lblEditNum.Size = new Size(65, 12);
      this.lblEditNum.TabIndex = 17;
      this.lblEditNum.Text = StringTable.Get(74424);
      this.btnSaveNum.BackColor = SystemColors.Control;
      this.btnSaveNum.Cursor = Cursors.Arrow;
      this.btnSaveNum.FlatAppearance.BorderSize = 0;
      this.btnSaveNum.FlatStyle = FlatStyle.Flat;
      this.btnSaveNum.Image = JXC.Properties.Resources.EditGoodImage;
      this.btnSaveNum.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnSaveNum.Location = new Point(301, 6);
      this.btnSaveNum.Name = StringTable.Get(90582);
      this.btnSaveNum.Size = new Size(55, 23);
      this.btnSaveNum.TabIndex = 19;
      this.btnSaveNum.Text = StringTable.Get(72764);
      this.btnSaveNum.TextAlign = ContentAlignment.MiddleRight;
      this.btnSaveNum.UseVisualStyleBackColor = false;
      this.btnSaveNum.Click += new EventHandler(this.btnSaveNum_Click);
      this.dgvSrc.BackgroundColor = SystemColors.Control;
      this.dgvSrc.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dgvSrc.Dock = DockStyle.Fill;
      this.dgvSrc.Location = new Point(3, 17);
      this.dgvSrc.Name = StringTable.Get(74688);
      this.dgvSrc.RowTemplate.Height = 23;
      this.dgvSrc.Size = new Size(711, 636);
      this.dgvSrc.TabIndex = 5;
      this.dgvSrc.TabStop = false;
      this.dgvSrc.CurrentCellChanged += new EventHandler(this.dgvSrc_CurrentCellChanged);
      this.dgvSrc.DataBindingComplete += new DataGridViewBindingCompleteEventHandler(this.dgvSrc_DataBindingComplete);
      this.dgvSrc.RowStateChanged += new DataGridViewRowStateChangedEventHandler(this.dgvSrc_RowStateChanged);
      this.dgvSrc.MouseDoubleClick += new MouseEventHandler(this.dgvSrc_MouseDoubleClick);
      this.grpButtons.Controls.Add(this.flowButtons);
      this.grpButtons.Dock = DockStyle.Bottom;
      this.grpButtons.Location = new Point(0, 656);
      this.grpButtons.Name = StringTable.Get(53524);
      this.grpButtons.Size = new Size(717, 55);
      this.grpButtons.TabIndex = 1;
      this.grpButtons.TabStop = false;
      this.flowButtons.Controls.Add(this.btnCancel);
      this.flowButtons.Controls.Add(this.btnOk);
      this.flowButtons.Controls.Add(this.btnDelete);
      this.flowButtons.Controls.Add(this.btnEdit);
      this.flowButtons.Controls.Add(this.btnQuickEdit);
      this.flowButtons.Dock = DockStyle.Fill;
      this.flowButtons.FlowDirection = FlowDirection.RightToLeft;
      this.flowButtons.Location = new Point(3, 17);
      this.flowButtons.Name = StringTable.Get(72348);
      this.flowButtons.Size = new Size(711, 35);
      this.flowButtons.TabIndex = 3;
      this.btnCancel.BackColor = SystemColors.Control;
      this.btnCancel.FlatAppearance.BorderSize = 0;
      this.btnCancel.FlatStyle = FlatStyle.Flat;
      this.btnCancel.Image = JXC.Properties.Resources.CancelIcon;
      this.btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnCancel.Location = new Point(638, 3);
      this.btnCancel.Name = StringTable.Get(274);
      this.btnCancel.Size = new Size(70, 23);
      this.btnCancel.TabIndex = 8;
      this.btnCancel.Text = StringTable.Get(73764);
      this.btnCancel.TextAlign = ContentAlignment.MiddleRight;
      this.btnCancel.UseVisualStyleBackColor = false;
      this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
      this.btnOk.BackColor = SystemColors.Control;
      this.btnOk.FlatAppearance.BorderSize = 0;
      this.btnOk.FlatStyle = FlatStyle.Flat;
      this.btnOk.Image = JXC.Properties.Resources.DialogOkIcon();
      this.btnOk.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnOk.Location = new Point(562, 3);
      this.btnOk.Name = StringTable.Get(73500);
      this.btnOk.Size = new Size(70, 23);
      this.btnOk.TabIndex = 7;
      this.btnOk.Text = StringTable.Get(74744);
      this.btnOk.TextAlign = ContentAlignment.MiddleRight;
      this.btnOk.UseVisualStyleBackColor = false;
      this.btnOk.Click += new EventHandler(this.btnOk_Click);
      this.btnDelete.BackColor = SystemColors.Control;
      this.btnDelete.FlatAppearance.BorderSize = 0;
      this.btnDelete.FlatStyle = FlatStyle.Flat;
      this.btnDelete.Image = JXC.Properties.Resources.DeleteGoodImage;
      this.btnDelete.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnDelete.Location = new Point(486, 3);
      this.btnDelete.Name = StringTable.Get(72772);
      this.btnDelete.Size = new Size(70, 23);
      this.btnDelete.TabIndex = 6;
      this.btnDelete.Text = StringTable.Get(74756);
      this.btnDelete.TextAlign = ContentAlignment.MiddleRight;
      this.btnDelete.UseVisualStyleBackColor = false;
      this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
      this.btnEdit.BackColor = SystemColors.Control;
      this.btnEdit.FlatAppearance.BorderSize = 0;
      this.btnEdit.FlatStyle = FlatStyle.Flat;
      this.btnEdit.Image = JXC.Properties.Resources.EditGoodImage;
      this.btnEdit.ImageAlign = ContentAlignment.MiddleLeft;
      this.btnEdit.Location = new Point(410, 3);
      this.btnEdit.Name = StringTable.Get(72746);
      this.btnEdit.Size = new Size(70, 23);
      this.btnEdit.TabIndex = 9;
      this.btnEdit.Text = StringTable.Get(74768);
      this.btnEdit.TextAlign = ContentAlignment.MiddleRight;
      this.btnEdit.UseVisualStyleBackColor = false;
      this.btnEdit.Click += new EventHandler(this.btnEdit_Click);
      this.btnQuickEdit.BackColor = SystemColors.Control;
      this.btnQuickEdit.FlatAppearance.BorderSize = 0;
      this.btnQuickEdit.FlatStyle = FlatStyle.Flat;
      this.btnQuickEdit.Location = new Point(329, 3);
      this.btnQuickEdit.Name = StringTable.Get(86198);
      this.btnQuickEdit.Size = new Size(75, 23);
      this.btnQuickEdit.TabIndex = 32;
      this.btnQuickEdit.Text = StringTable.Get(90610);
      this.btnQuickEdit.UseVisualStyleBackColor = false;
      this.btnQuickEdit.Click += new EventHandler(this.btnQuickEdit_Click);
      this.txtGoodCode.Location = new Point(311, 106);
      this.txtGoodCode.MaxLength = 32;
      this.txtGoodCode.Name = StringTable.Get(74780);
      this.txtGoodCode.Size = new Size(133, 21);
      this.txtGoodCode.TabIndex = 131;
      this.txtGoodCode.TextChanged += new EventHandler(this.txtGoodCode_TextChanged);
      this.lblGoodCode.AutoSize = true;
      this.lblGoodCode.Location = new Point(241, 112);
      this.lblGoodCode.Name = StringTable.Get(73104);
      this.lblGoodCode.Size = new Size(65, 12);
      this.lblGoodCode.TabIndex = 132;
      this.lblGoodCode.Text = StringTable.Get(74804);
      this.AutoScaleDimensions = new SizeF(6f, 12f);
      this.AutoScaleMode = AutoScaleMode.Font;
      this.BackColor = Color.White;
      this.ClientSize = new Size(1284, 711);
      this.Controls.Add(this.splitContainer1);
      this.Icon = (Icon) componentResourceManager.GetObject(StringTable.Get(62036));
      this.MinimizeBox = false;
      this.Name = StringTable.Get(101706);
      this.StartPosition = FormStartPosition.CenterScreen;
      this.Activated += new EventHandler(this.Form_Activated);
      this.Deactivate += new EventHandler(this.Form_Deactivate);
      this.FormClosing += new FormClosingEventHandler(this.Form_FormClosing);
      this.Load += new EventHandler(this.Form_Load);
      this.splitContainer1.Panel1.ResumeLayout(false);
      this.splitContainer1.Panel2.ResumeLayout(false);
      ((ISupportInitialize) this.splitContainer1).EndInit();
      this.splitContainer1.ResumeLayout(false);
      this.grpGoods.ResumeLayout(false);
      ((ISupportInitialize) this.dgvGoods).EndInit();
      this.grpSearch.ResumeLayout(false);
      this.grpSearch.PerformLayout();
      this.grpQuickAdd.ResumeLayout(false);
      this.grpQuickAdd.PerformLayout();
      ((ISupportInitialize) this.nudQuickNum).EndInit();
      this.grpSrc.ResumeLayout(false);
      this.pnlEditNum.ResumeLayout(false);
      this.pnlEditNum.PerformLayout();
      ((ISupportInitialize) this.picClosePanel).EndInit();
      ((ISupportInitialize) this.nudEditNum).EndInit();
      ((ISupportInitialize) this.dgvSrc).EndInit();
      this.grpButtons.ResumeLayout(false);
      this.flowButtons.ResumeLayout(false);
      this.ResumeLayout(false);
    }
  }
}
