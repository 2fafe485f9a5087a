/*
 * Lets the user add, edit and delete the source-goods lines (TWTInGoodSrc) of one receipt
 * document, held in wtIn, while browsing a goods grid. The caller passes user, project and
 * document through the three setters; on the first Activated event the goods grid may be filled
 * and the document's saved lines are loaded into dgvSrc. Double-clicking a good either writes a
 * line straight to the store with the quick-add quantity, negated for return documents, or opens
 * frmWWSrcSRukuAddNum. Each change reloads dgvSrc from the store, and isChanged decides whether
 * closing asks to keep or discard the document's lines.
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
  public partial class frmWWSrcSRukuAdd : Form
  {
    private TConfigFile configFile;
    /// <summary>
    /// Set after an add, dialog edit or delete that leaves lines in dgvSrc; FormClosing only asks
    /// its keep-or-discard question while this is true and rows remain.
    /// </summary>
    private bool isChanged;
    private TUser user;
    private TProject project;
    /// <summary>
    /// Only decides whether a quick edit also writes the recomputed total into the grid's total
    /// cell.
    /// </summary>
    private bool hasPrice;
    /// <summary>
    /// Header of the document being filled; its rCode keys every source line and its rBaseNo is
    /// passed to the goods lookups.
    /// </summary>
    private TWTIn wtIn;
    /// <summary>
    /// Shown in txtBaseName and passed as SupplyName to the edit dialog.
    /// </summary>
    private string baseName;
    /// <summary>
    /// Codes kept parallel to cboFenLei's items by TFormUtil.FillGoodFenLeiComboBox; the combo's
    /// SelectedIndex picks the code.
    /// </summary>
    private ArrayList fenLeiCodes;
    /// <summary>
    /// Last goods list loaded in full; while non-null, the four text filters search it in memory
    /// instead of querying the store.
    /// </summary>
    private DataTable goodsTable;
    /// <summary>
    /// Mouse position inside pnlEditNum where the left button went down.
    /// </summary>
    private Point dragStart;
    private bool isDragging;
    /// <summary>
    /// True until the first Activated event has loaded the grids.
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

    public frmWWSrcSRukuAdd()
    {
      // user and project get empty defaults. setInfo must be called before the form loads, because
      // Load reads wtIn.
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
    /// Stores references only; the document's rTuihuoMark, rCode and rBaseNo are read later by
    /// Load, Activated and the grid handlers.
    /// </summary>
    public void setInfo(TWTIn _tr, string BaseName, bool _HasPrice)
    {
      this.wtIn = _tr;
      this.baseName = BaseName;
      this.hasPrice = _HasPrice;
    }

    /// <summary>
    /// Assigns goodsTable as well as the grid, so later text filters search this result. Exceptions
    /// go to the caller, which reports them.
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
    /// dgvSrc is not backed by a kept table, so every add, edit and delete calls this to re-read
    /// the document's lines from the store.
    /// </summary>
    private void LoadSrcList(string filter)
    {
      try
      {
        this.dgvSrc.DataSource = new TWTInGoodSrcManage().GetWTInSrcGoodDataByCodeForDGV(filter, false);
      }
      catch (Exception ex)
      {
        throw ex;
      }
    }

    /// <summary>
    /// Adds an extended style bit to the creation parameters; it applies when the window handle is
    /// created.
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
        // Return documents store negative quantities, so the quick-edit box is limited to
        // -100000000..0; other documents get 0..100000000.
        if (this.wtIn.rTuihuoMark == TConst.TuihuoMark)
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
        // The quick-add quantity is entered as a positive number; the return branch of the
        // double-click handler negates it.
        this.nudQuickNum.Value = Decimal.One;
        this.nudQuickNum.Maximum = new Decimal(50000000);
        this.nudQuickNum.Minimum = new Decimal(0);
        this.AcceptButton = this.btnOk;
        this.CancelButton = this.btnCancel;
        TFormUtil.FormatDataGridView(this.dgvGoods, this.configFile, false);
        TFormUtil.FormatDataGridView(this.dgvSrc, this.configFile, true);
        this.txtCode.Text = this.wtIn.rCode;
        this.txtDate.Text = this.wtIn.rDate;
        this.txtCustomer.Text = this.wtIn.SupplyName;
        this.txtBaseName.Text = this.baseName;
        // Fills the category combo and fenLeiCodes together so their indexes line up.
        TFormUtil.FillGoodFenLeiComboBox(this.cboFenLei, ref this.fenLeiCodes, this.project.ProjectCode);
        // Filling the controls does not count as a change to the lines.
        this.isChanged = false;
      }
      catch (Exception ex)
      {
        // Load errors are shown and logged, but the form still opens.
        TMsgBox.showError(ex.Message);
        new TLog(TConst.LogFileName)
        {
          PageName = this.Text,
          Message = ex.Message
        }.ErrorLog();
      }
    }

    private void dgvGoods_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      try
      {
        if (this.dgvGoods.Rows.Count <= 0)
          return;
        TWTInGoodSrc tgoodSrc = new TWTInGoodSrc();
        tgoodSrc.rgCode = this.wtIn.rCode;
        tgoodSrc.rgGoodDate = this.txtDate.Text;
        // Column 0 of the current goods row holds the goods code used for the lookup.
        tgoodSrc.rgGoodCode = this.dgvGoods.Rows[this.dgvGoods.CurrentRow.Index].Cells[0].Value.ToString();
        TGood goodData = TGoodsManage.GetGoodData(tgoodSrc.rgGoodCode, this.wtIn.rBaseNo);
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
          // Starts from the good's current stock count; quick add replaces it, and the dialog
          // receives it as the initial value.
          tgoodSrc.rgGoodNum = goodData.gCurrentNum;
          tgoodSrc.rgGoodBuyPrice = goodData.gBuyPrice;
          tgoodSrc.rgGoodMemo = goodData.gMemo;
          tgoodSrc.GoodColor = goodData.gColor;
          tgoodSrc.rgGoodWeight = goodData.gWeight;
          tgoodSrc.GoodWeightDanWei = goodData.gWeightDanWei;
          tgoodSrc.rgGoodSize = goodData.gSize;
          tgoodSrc.GoodSizeDanWei = goodData.gSizeDanWei;
          tgoodSrc.UpdateDate = TDate.getNowDateTime();
          tgoodSrc.UpdateUser = this.user.username;
          tgoodSrc.ProjectCode = this.project.ProjectCode;
          tgoodSrc.Rate = Decimal.One;
          if (this.chkQuickAdd.Checked)
          {
            // Normal document: quantity and total stay positive, e.g. quick quantity 3 at buy
            // price 12.5 gives total 37.5.
            if (this.wtIn.rTuihuoMark == TConst.UnTuihuoMark)
            {
              tgoodSrc.rgGoodIsCaigou = TConst.isWW;
              tgoodSrc.rgGoodIsOk = TConst.GoodIsNotOk;
              tgoodSrc.rgGoodNum = this.nudQuickNum.Value;
              Decimal num1 = this.nudQuickNum.Value * tgoodSrc.rgGoodBuyPrice;
              tgoodSrc.rgGoodZongJia = num1;
              tgoodSrc.rgGoodMemo = "";
              Decimal xGoodNum2 = tgoodSrc.rgGoodNum;
              // A zero quantity is rejected before anything is written.
              if (xGoodNum2 == new Decimal(0))
              {
                TMsgBox.showMsg(StringTable.Get(101632));
                return;
              }
              tgoodSrc.rgGoodNum = xGoodNum2;
              TWTInGoodSrcManage tInGoodSrcManage = new TWTInGoodSrcManage();
              // Exists checks document code plus goods code; a duplicate line is only added after
              // the user answers Yes.
              if (tInGoodSrcManage.Exists(tgoodSrc.rgCode, tgoodSrc.rgGoodCode) && TMsgBox.showAskTip(StringTable.Get(90390)) != DialogResult.Yes)
                return;
              tgoodSrc.Add();
              // Reload, then select the new line by its goods code in column 0.
              this.LoadSrcList(tgoodSrc.rgCode);
              this.isChanged = true;
              TFormUtil.SetTheLocation(tgoodSrc.rgGoodCode, this.dgvSrc, 0);
            }
            else
            {
              tgoodSrc.rgGoodIsCaigou = TConst.isWW;
              tgoodSrc.rgGoodIsOk = TConst.GoodIsNotOk;
              tgoodSrc.rgGoodNum = this.nudQuickNum.Value;
              Decimal num1 = this.nudQuickNum.Value * tgoodSrc.rgGoodBuyPrice;
              // Return document: both total and quantity are negated, so 3 at 12.5 is stored as
              // quantity -3 and total -37.5.
              Decimal num2 = new Decimal(0) - num1;
              tgoodSrc.rgGoodZongJia = num2;
              tgoodSrc.rgGoodMemo = StringTable.Get(101652);
              Decimal xGoodNum2 = new Decimal(0) - tgoodSrc.rgGoodNum;
              // Negation keeps zero at zero, so a quick quantity of 0 is still rejected here.
              if (xGoodNum2 == new Decimal(0))
              {
                TMsgBox.showMsg(StringTable.Get(101632));
                return;
              }
              tgoodSrc.rgGoodNum = xGoodNum2;
              TWTInGoodSrcManage tgoodSrcManage = new TWTInGoodSrcManage();
              if (tgoodSrcManage.Exists(tgoodSrc.rgCode, tgoodSrc.rgGoodCode) && TMsgBox.showAskTip(StringTable.Get(90390)) != DialogResult.Yes)
                return;
              tgoodSrc.Add();
              this.LoadSrcList(tgoodSrc.rgCode);
              this.isChanged = true;
              TFormUtil.SetTheLocation(tgoodSrc.rgGoodCode, this.dgvSrc, 0);
            }
          }
          else
          {
            // Without quick add, the quantity dialog gets the document itself and the prepared
            // line, and does the writing.
            frmWWSrcSRukuAddNum frmWwSrcSRukuAddNum = new frmWWSrcSRukuAddNum();
            frmWwSrcSRukuAddNum.ShowInTaskbar = false;
            frmWwSrcSRukuAddNum.SetProjectInfo(this.project);
            frmWwSrcSRukuAddNum.SetInfo(this.wtIn, tgoodSrc, true, false);
            frmWwSrcSRukuAddNum.SetUserInfo(this.user);
            if (frmWwSrcSRukuAddNum.ShowDialog() != DialogResult.OK)
              return;
            this.LoadSrcList(this.wtIn.rCode);
            // isChanged follows whether any line exists after the dialog, so it can also be
            // cleared here.
            if (this.dgvSrc.Rows.Count > 0)
            {
              TFormUtil.SetTheLocation(tgoodSrc.rgGoodCode, this.dgvSrc, 0);
              this.isChanged = true;
            }
            else
              this.isChanged = false;
          }
        }
      }
      catch (Exception ex)
      {
        // The document code prefixes the logged message.
        TMsgBox.showError(ex.Message);
        new TLog(TConst.LogFileName)
        {
          PageName = this.Text,
          Message = this.txtCode.Text + ex.Message
        }.ErrorLog();
      }
    }

    private void Form_FormClosing(object sender, FormClosingEventArgs e)
    {
      // With no lines there is nothing to keep or discard, so the form closes without asking.
      if (this.dgvSrc.Rows.Count > 0)
      {
        // Lines were added or changed in this session; Yes keeps them, No deletes by document
        // code, Cancel keeps the form open.
        if (this.isChanged)
        {
          DialogResult yesNoCancelTip = TMsgBox.showAskYesNoCancelTip(StringTable.Get(81260));
          if (yesNoCancelTip == DialogResult.Yes)
          {
            this.isChanged = false;
            // Every path that lets the form close sets DialogResult to OK, the No branch included,
            // so the caller cannot tell kept lines from discarded ones by the result.
            this.DialogResult = DialogResult.OK;
            e.Cancel = false;
          }
          else if (yesNoCancelTip == DialogResult.No)
          {
            // Only rgCode is set on the object passed to DeleteByCode, so the delete is keyed by
            // the document code.
            TWTInGoodSrc twtInGoodSrc = new TWTInGoodSrc();
            twtInGoodSrc.rgCode = this.wtIn.rCode;
            try
            {
              twtInGoodSrc.DeleteByCode();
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
              // If the delete fails, the form stays open so the user can retry or keep the lines.
              e.Cancel = true;
            }
          }
          else
            e.Cancel = true;
        }
        else
        {
          // No unsaved change, e.g. after btnOk cleared isChanged: close without asking.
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

    private void dgvGoods_DataBindingComplete(
      object sender,
      DataGridViewBindingCompleteEventArgs e)
    {
      // Sizes each column to its content and sums the widths; if the sum exceeds the grid width
      // (e.g. 300 + 250 = 550 against 500), columns keep their content width and the grid scrolls,
      // otherwise they stretch to fill it.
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

    private void btnOk_Click(object sender, EventArgs e)
    {
      // Clearing isChanged first makes FormClosing skip the prompt and keep the lines.
      this.isChanged = false;
      this.DialogResult = DialogResult.OK;
      this.Close();
    }

    /// <summary>
    /// Goes through FormClosing, which may ask about unsaved lines.
    /// </summary>
    private void btnCancel_Click(object sender, EventArgs e) => this.Close();

    private void btnDelete_Click(object sender, EventArgs e)
    {
      // Needs at least one line and a Yes to the confirmation.
      if (this.dgvSrc.Rows.Count <= 0 || TMsgBox.showAskTip(StringTable.Get(72130)) != DialogResult.Yes)
        return;
      try
      {
        // Remembered so a nearby row can be reselected after the reload.
        int index1 = this.dgvSrc.CurrentRow.Index;
        // All selected rows are deleted in one transaction; any failure rolls back the whole
        // batch.
        TDBTransation.BeginTransation();
        for (int index2 = 0; index2 < this.dgvSrc.SelectedRows.Count; ++index2)
        {
          new TWTInGoodSrc()
          {
            // Each selected row's guid is read from its last column.
            rgGuid = TFormUtil.GetDGVRowLastColumnValue(index2, this.dgvSrc, this.dgvSrc.SelectedRows)
          }.Delete();
        }
        TDBTransation.CommitTransation();
        this.LoadSrcList(this.wtIn.rCode);
        if (this.dgvSrc.Rows.Count > 0)
        {
          this.isChanged = true;
          // Keeps the same index if it still exists, otherwise the previous row clamped to the
          // list: deleting the last of 5 rows (index 4) leaves 4 rows and selects index 3.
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
          // Empty list: the quick-edit panel has no row to target, so it is hidden and Enter goes
          // back to btnOk.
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

    /// <summary>
    /// Same sizing rule as dgvGoods_DataBindingComplete, applied to the source-lines grid.
    /// </summary>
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

    private void btnShowAll_Click(object sender, EventArgs e)
    {
      try
      {
        // The loading screen is closed in finally whether or not the query succeeds.
        TLoadingHelper.ShowLoadingScreen();
        // Loads goods for the document's base number and keeps them in goodsTable.
        this.LoadGoods(this.wtIn.rBaseNo);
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
        // An empty category combo means there is no category to query.
        if (this.cboFenLei.Items.Count <= 0)
        {
          TMsgBox.showMsg(StringTable.Get(74002));
        }
        else
        {
          TLoadingHelper.ShowLoadingScreen();
          // SelectedIndex maps into fenLeiCodes to get the category code; the result replaces
          // goodsTable.
          this.goodsTable = tgoodsManage.GetGoodsDataByFenLeiForSelectWithoutPriceForDGV(this.wtIn.rBaseNo, this.fenLeiCodes[this.cboFenLei.SelectedIndex].ToString());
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

    private void btnEdit_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.dgvSrc.Rows.Count <= 0)
          return;
        // The dialog gets a new TWTIn built from this document, not this.wtIn itself.
        TWTIn tr = new TWTIn();
        tr.rTuihuoMark = this.wtIn.rTuihuoMark;
        tr.rCode = this.wtIn.rCode;
        tr.SupplyName = this.baseName;
        tr.rSupplyNo = this.wtIn.rBaseNo;
        tr.rDate = this.wtIn.rDate;
        tr.rBaseNo = this.wtIn.rBaseNo;
        TWTInGoodSrc twtInGoodSrc = new TWTInGoodSrc();
        // The current line's guid comes from its last column, and the line is re-read from the
        // store rather than taken from the grid.
        twtInGoodSrc.rgGuid = TFormUtil.GetDGVRowLastColumnValue(this.dgvSrc.CurrentRow.Index, this.dgvSrc);
        TWTInGoodSrc wtInGoodSrcById = TWTInGoodSrcManage.GetWTInGoodSrcByID(twtInGoodSrc.rgGuid, this.wtIn.rBaseNo);
        if (wtInGoodSrcById == null)
        {
          TMsgBox.showMsg(StringTable.Get(81200));
        }
        else
        {
          wtInGoodSrcById.ProjectCode = this.project.ProjectCode;
          // Row index saved so the same position can be reselected after the reload.
          int index = this.dgvSrc.CurrentRow.Index;
          frmWWSrcSRukuAddNum frmWwSrcSRukuAddNum = new frmWWSrcSRukuAddNum();
          frmWwSrcSRukuAddNum.ShowInTaskbar = false;
          frmWwSrcSRukuAddNum.SetProjectInfo(this.project);
          // Here the third SetInfo argument is false, where the add path passes true.
          frmWwSrcSRukuAddNum.SetInfo(tr, wtInGoodSrcById, false, false);
          frmWwSrcSRukuAddNum.SetUserInfo(this.user);
          if (frmWwSrcSRukuAddNum.ShowDialog() != DialogResult.OK)
            return;
          this.LoadSrcList(this.wtIn.rCode);
          // Set after any OK from the dialog.
          this.isChanged = true;
          // If the row count shrank below the saved index, no row is reselected.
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
    /// Double-clicking a line behaves like the Edit button.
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
      // Hiding the panel hands Enter back to btnOk.
      this.pnlEditNum.Visible = false;
      this.AcceptButton = this.btnOk;
    }

    private void btnQuickEdit_Click(object sender, EventArgs e)
    {
      if (this.dgvSrc.Rows.Count <= 0)
        return;
      this.pnlEditNum.Visible = true;
      // The panel appears 30 pixels left of and 200 pixels below the button, and Enter now
      // triggers btnSaveNum.
      this.pnlEditNum.Location = new Point(this.btnQuickEdit.Location.X - 30, this.btnQuickEdit.Location.Y + 200);
      this.AcceptButton = this.btnSaveNum;
    }

    private void dgvSrc_CurrentCellChanged(object sender, EventArgs e)
    {
      try
      {
        // Keeps the quick-edit panel pointed at the current line: guid from the last column,
        // quantity from column 7.
        if (this.dgvSrc.Rows.Count <= 0)
          return;
        if (this.dgvSrc.CurrentRow != null)
        {
          this.txtEditGuid.Text = TFormUtil.GetDGVRowLastColumnValue(this.dgvSrc.CurrentRow.Index, this.dgvSrc);
          this.nudEditNum.Value = Decimal.Parse(this.dgvSrc.Rows[this.dgvSrc.CurrentRow.Index].Cells[7].Value.ToString());
          // While the panel is open, the number is selected and focused so a new value can be
          // typed over it.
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
      // Coordinates are relative to the panel, so this is the grab point inside it.
      this.dragStart = new Point(e.X, e.Y);
    }

    private void pnlEditNum_MouseUp(object sender, MouseEventArgs e)
    {
      if (e.Button != MouseButtons.Left)
        return;
      this.isDragging = false;
    }

    private void pnlEditNum_MouseMove(object sender, MouseEventArgs e)
    {
      if (!this.isDragging)
        return;
      // Because the panel moves with the mouse, e.X and e.Y stay relative to it, and each move
      // shifts it by the distance from the grab point: grabbed at (10,5), mouse now at (14,7)
      // moves it by (4,2).
      int num1 = e.X - this.dragStart.X;
      int num2 = e.Y - this.dragStart.Y;
      Control control = (Control) sender;
      control.Location = new Point(control.Location.X + num1, control.Location.Y + num2);
    }

    private void btnSaveNum_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.dgvSrc.Rows.Count <= 0)
          return;
        string gdgvRowLastColumnValue = TFormUtil.GetDGVRowLastColumnValue(this.dgvSrc.CurrentRow.Index, this.dgvSrc);
        Decimal num = Decimal.Parse(this.dgvSrc.Rows[this.dgvSrc.CurrentRow.Index].Cells[7].Value.ToString());
        // Saves only when the panel still targets the current row (guid matches) and the number
        // differs from the grid's column 7; otherwise nothing happens.
        if (this.txtEditGuid.Text == gdgvRowLastColumnValue && num != this.nudEditNum.Value)
        {
          // A zero quantity is refused.
          if (this.nudEditNum.Value == new Decimal(0))
          {
            TMsgBox.showMsg(StringTable.Get(101662));
          }
          else
          {
            TWTInGoodSrc twtInGoodSrc = new TWTInGoodSrc();
            twtInGoodSrc.rgGuid = gdgvRowLastColumnValue;
            TWTInGoodSrc wtInGoodSrcById = TWTInGoodSrcManage.GetWTInGoodSrcByID(twtInGoodSrc.rgGuid, this.wtIn.rBaseNo);
            if (wtInGoodSrcById == null)
            {
              TMsgBox.showMsg(StringTable.Get(81200));
            }
            else
            {
              Decimal rate = Decimal.One;
              // Total = buy price × new quantity × rate, with rate fixed at 1: 12.5 × 4 gives 50.
              Decimal num1 = wtInGoodSrcById.rgGoodBuyPrice * this.nudEditNum.Value * rate;
              wtInGoodSrcById.rgGoodNum = this.nudEditNum.Value;
              wtInGoodSrcById.rgGoodZongJia = num1;
              wtInGoodSrcById.Rate = rate;
              wtInGoodSrcById.UpdateDate = TDate.getNowDateTime();
              wtInGoodSrcById.UpdateUser = this.user.username;
              // On success the grid cells are changed in place instead of reloading; the total
              // cell (column 9) is only written when hasPrice is true. isChanged is left as it is.
              if (wtInGoodSrcById.UpdateGoodNumAndPriceOnly() > 0)
              {
                if (this.hasPrice)
                  this.dgvSrc.Rows[this.dgvSrc.CurrentRow.Index].Cells[9].Value = num1.ToString(StringTable.Get(90460));
                this.dgvSrc.Rows[this.dgvSrc.CurrentRow.Index].Cells[7].Value = this.nudEditNum.Value.ToString(StringTable.Get(90460));
              }
              // The panel's background alternates between BGColor and BGColorT after each save
              // that reaches this point, whether or not the update changed a row.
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

    private void txtHuoHao_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // The text is passed through TUtil.ReplaceSQLSpecialChar before it goes into a
        // DataTable.Select expression or a store query.
        string filter = TUtil.ReplaceSQLSpecialChar(this.txtHuoHao.Text.Trim());
        if (this.goodsTable != null)
        {
          // A loaded but empty goodsTable leaves the grid as it is.
          if (this.goodsTable.Rows.Count > 0)
          {
            // The Select expression is built from string-table parts around the filter; matching
            // rows are copied into a clone with the same columns, so goodsTable itself stays whole
            // for the next keystroke.
            DataRow[] dataRowArray = this.goodsTable.Select(StringTable.Get(74026) + filter + StringTable.Get(74054));
            DataTable table = this.goodsTable.Clone();
            for (int i = 0; i < dataRowArray.Length; ++i)
              table.ImportRow(dataRowArray[i]);
            this.dgvGoods.DataSource = table;
          }
        }
        else
        {
          // No goods list loaded yet: query the store for the document's base number; the result
          // is bound but not kept in goodsTable, so each change queries again.
          TLoadingHelper.ShowLoadingScreen();
          this.dgvGoods.DataSource = new TGoodsManage().GetGoodsDataByHuoHaoForSelectWithoutPriceForDGV(this.wtIn.rBaseNo, filter);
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
        // Focus goes back to the text box so typing can continue.
        this.txtHuoHao.Focus();
      }
    }

    private void txtName_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Same flow as txtHuoHao_TextChanged, with the name expression and the two-argument
        // GetGoodsDataForSelectWithoutPriceForDGV overload for the store query.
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
          this.dgvGoods.DataSource = new TGoodsManage().GetGoodsDataForSelectWithoutPriceForDGV(this.wtIn.rBaseNo, filter);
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

    private void Form_Activated(object sender, EventArgs e)
    {
      try
      {
        // Runs once: goods are loaded only when the config's isLoadData is Yes, otherwise
        // goodsTable stays null and the text filters query the store; the document's lines are
        // always loaded.
        if (this.isFirstActivate)
        {
          TLoadingHelper.ShowLoadingScreen();
          if (this.configFile.isLoadData == TConst.Yes)
            this.LoadGoods(this.wtIn.rBaseNo);
          this.LoadSrcList(this.wtIn.rCode);
          // Cleared only after both loads succeed, so a failure lets the next activation try
          // again.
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
        // The form is brought back to the front when closing the loading screen returns OK.
        if (TLoadingHelper.CloseForm() == DialogResult.OK)
        {
          this.BringToFront();
          this.Activate();
        }
      }
    }

    private void txtTiaoMa_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Same flow as txtHuoHao_TextChanged, with the TiaoMa expression and
        // GetGoodsDataByTiaoMaForSelectWithoutPriceForDGV.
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
          this.dgvGoods.DataSource = new TGoodsManage().GetGoodsDataByTiaoMaForSelectWithoutPriceForDGV(this.wtIn.rBaseNo, filter);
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

    private void dgvGoods_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
    {
      try
      {
        // Numbers each row header from 1 (row index 0 shows 1) through a format string from the
        // string table.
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
        // Same row numbering as dgvGoods_RowStateChanged.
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

    private void OnFenLeiSelected(string choose)
    {
      try
      {
        // Refilled first so the combo and fenLeiCodes match before the text is set.
        TFormUtil.FillGoodFenLeiComboBox(this.cboFenLei, ref this.fenLeiCodes, this.project.ProjectCode);
        // choose is split on '|' and its second part becomes the combo text, e.g. "A|B|C" selects
        // "B"; a value without '|' throws and is reported.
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
      // The handler is attached before ShowDialog, so the choice arrives while the tree dialog is
      // still open.
      goodFenLeiTreeSelect.TransfEvent += new frmGoodFenLeiTreeSelect.TransfDelegate(this.OnFenLeiSelected);
      goodFenLeiTreeSelect.ShowDialog();
    }

    private void btnSuoShuBase_Click(object sender, EventArgs e)
    {
      try
      {
        TGoodsManage tgoodsManage = new TGoodsManage();
        TLoadingHelper.ShowLoadingScreen();
        // The base number is passed as both arguments; the result replaces goodsTable so the text
        // filters search it.
        this.goodsTable = tgoodsManage.GetGoodsDataBySuoShuBaseNoForSelectWithoutPriceForDGV(this.wtIn.rBaseNo, this.wtIn.rBaseNo);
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

    private void txtGoodCode_TextChanged(object sender, EventArgs e)
    {
      try
      {
        // Same flow as txtHuoHao_TextChanged, with the goods-code expression and
        // GetGoodsDataByCodeForSelectWithoutPriceForDGV.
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
          this.dgvGoods.DataSource = new TGoodsManage().GetGoodsDataByCodeForSelectWithoutPriceForDGV(this.wtIn.rBaseNo, filter);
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

    protected override void Dispose(bool disposing)
    {
      // components holds the designer-created components and is only disposed on an explicit
      // dispose.
      if (disposing && this.components != null)
        this.components.Dispose();
      base.Dispose(disposing);
    }

  }
}
