/*
 * Builds one voucher with a freshly generated code and shows the goods rows stored under that
 * code. Child dialogs write those rows directly, and the grid is reloaded from the database after
 * each one returns OK. Saving writes the header inside a transaction. When no approval step is
 * configured, it also subtracts each row's quantity from the goods, warehouse and order totals and
 * marks each row done, then starts a new code. isSaved, the code label and warehouseCodes are
 * shared by all handlers. SetInfo must be called before the form loads, because Load reads
 * outInfo.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
namespace JXC.Forms
{
 public class frmWWLingyong : Form
 {
  private System.Windows.Forms.FlowLayoutPanel flowTop;
  private System.Windows.Forms.Label lblCodeTitle;
  private System.Windows.Forms.Label lblDate;
  private System.Windows.Forms.Label lblCustomer;
  private System.Windows.Forms.Button btnAddGood;
  private System.Windows.Forms.GroupBox grpGoods;
  private System.Windows.Forms.DataGridView dgvGoods;
  private System.Windows.Forms.GroupBox grpBottom;
  private System.Windows.Forms.FlowLayoutPanel flowBottom;
  private System.Windows.Forms.Label lblBottomTitle;
  private System.Windows.Forms.Button btnSave;
  private System.Windows.Forms.Label lblTip;
  private System.Windows.Forms.Label lblWarehouse;
  private System.Windows.Forms.GroupBox grpHeader;
  private System.Windows.Forms.GroupBox grpTop;
  private System.Windows.Forms.Label lblTitle;
  private System.Windows.Forms.Label lblCode;
  private ZenraTor.ComboBoxEx cboWarehouse;
  private System.Windows.Forms.Button btnEditGood;
  private System.Windows.Forms.Button btnDeleteGood;
  private System.Windows.Forms.Button btnImportGood;
  private System.Windows.Forms.Label lblHandler;
  private ZenraTor.ComboBoxEx cboHandler;
  private System.Windows.Forms.Label lblCustomerOrderNo;
  private JXC.Controls.DLenTextBox txtCustomerOrderNo;
  private System.Windows.Forms.Button btnFitColumns;
  private System.Windows.Forms.Button btnToggleRemark;
  private System.Windows.Forms.Panel pnlRemark;
  private System.Windows.Forms.Label lblRemark;
  private System.Windows.Forms.PictureBox picCloseRemark;
  private JXC.Controls.DLenTextBox txtRemark;
  private System.Windows.Forms.Button btnAttachment;
  private System.Windows.Forms.Button btnStock;
  private JXC.Controls.DLenTextBox txtCustomerName;
  private JXC.Controls.DLenTextBox txtCustomerNo;
  private System.Windows.Forms.Button btnSelectCustomer;
  private System.Windows.Forms.Label lblTotalNum;
  private System.Windows.Forms.NumericUpDown numTotal;
  private ZenraTor.DateTimePickerColor dtpDate;
  /// <summary>
  /// Shared configuration object; Load reads its colour strings and passes it to the form and grid
  /// formatting helpers.
  /// </summary>
  private com.PelraVo.Common.TConfigFile config;
  /// <summary>
  /// False while the grid shows stored rows that have no saved header yet; FormClosing prompts only
  /// in that state.
  /// </summary>
  private bool isSaved;
  private TUser currentUser;
  private TProject currentProject;
  /// <summary>
  /// Caller-supplied header; only its return mark is read, to choose between the normal and return
  /// variant.
  /// </summary>
  private TWTOut outInfo;
  /// <summary>
  /// When false, LoadGoods drops two columns from every table it binds, and the add, edit and
  /// import dialogs receive the same flag.
  /// </summary>
  private bool showPriceColumns;
  /// <summary>
  /// Warehouse codes in the same order as cboWarehouse items, so
  /// warehouseCodes[cboWarehouse.SelectedIndex] maps the visible choice to its code; with no
  /// selection (index -1) that lookup throws.
  /// </summary>
  private ArrayList warehouseCodes;
  /// <summary>
  /// Mouse position inside pnlRemark at the moment the left button went down; used with isDragging
  /// to move the panel.
  /// </summary>
  private System.Drawing.Point dragStart;
  private bool isDragging;
  private System.ComponentModel.IContainer components = null;
  /// <summary>
  /// Creates placeholder user and project objects so Load can read them even if SetUserInfo or
  /// SetProjectInfo is never called; outInfo gets no default.
  /// </summary>
  public frmWWLingyong()
  {
   config=com.PelraVo.Common.TConfigFile.Instance;
   currentUser=new TUser();
   currentProject=new TProject();
   warehouseCodes=new ArrayList();
   InitializeComponent();
  }
  public void SetUserInfo(TUser user)
  {
   currentUser=user;
  }
  public void SetProjectInfo(TProject _tp)
  {
   currentProject=_tp;
  }
  /// <summary>
  /// Only xTuihuoMark of this object is used later: by Load, by the stock check in both save paths,
  /// and when building child-dialog models.
  /// </summary>
  public void SetInfo(TWTOut _tX)
  {
   outInfo=_tX;
  }
  /// <summary>
  /// Reads the rows stored under a code and binds them to the grid. Save, edit and delete depend on
  /// this column layout: column 0 is the good code, column 7 the quantity, and the last column the
  /// row guid. When prices are hidden, index 8 is removed twice: with columns 0 to 11, the first
  /// call drops column 8, old column 9 shifts into 8, and the second call drops it.
  /// </summary>
  private void LoadGoods(string code)
  {
   try
   {
    TWTOutGoodManage manage=new TWTOutGoodManage();
    DataTable table=manage.GetWTOutGoodByCodeForDGV(code,false);
    if(!showPriceColumns)
    {
     table.Columns.RemoveAt(8);
     table.Columns.RemoveAt(8);
    }
    dgvGoods.DataSource=table;
   }
   catch(Exception ex)
   {
    // Failures go up to the calling handler, which shows and logs them.
    throw ex;
   }
  }
  /// <summary>
  /// Adds one extended window style bit on top of the base creation parameters and keeps every
  /// existing bit through the OR.
  /// </summary>
  protected override CreateParams CreateParams
  {
   get
   {
    CreateParams cp=base.CreateParams;
    cp.ExStyle|=0x02000000;
    return cp;
   }
  }
  /// <summary>
  /// Steps run in this order: apply form settings, colour the date picker, switch captions for the
  /// return variant, format the grid, generate the code, fill the combos, then load rows for that
  /// code. Any exception, including a missing outInfo, is shown and logged with the current code as
  /// prefix.
  /// </summary>
  private void frmWWLingyong_Load(object sender,System.EventArgs e)
  {
   try
   {
    com.PelraVo.Common.TFormUtil.SetFormSetting(this,config);
    // Config values are parsed as integer ARGB colours; a non-numeric value throws into the catch
    // below.
    dtpDate.BgColor=Color.FromArgb(int.Parse(config.InputBgColor));
    dtpDate.FColor=Color.FromArgb(int.Parse(config.HomeForeColor));
    // The default voucher date comes from the database server's clock rather than the local
    // machine.
    dtpDate.Value=DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
    this.Text=com.PelraVo.Common.TConst.ProgramName+"无尾零头领用";
    this.AcceptButton=btnSave;
    numTotal.Maximum=1000000000;
    numTotal.Minimum=-1000000000;
    lblTitle.Text="无尾零头领用单";
    // The return variant only changes captions and the remark text and disables import; saving
    // follows the same path except that the stock check is skipped.
    if(outInfo.xTuihuoMark==com.PelraVo.Common.TConst.TuihuoMark)
    {
     lblTip.Text="您正在操作，无尾零头领用退货";
     lblTitle.Text="无尾零头领用退货单";
     txtRemark.Text="无尾零头退货备注";
     this.Text=com.PelraVo.Common.TConst.ProgramName+"无尾零头领用退货";
     btnImportGood.Enabled=false;
    }
    com.PelraVo.Common.TFormUtil.FormatDataGridView(dgvGoods,config,true);
    TWTOutManage outManage=new TWTOutManage();
    // A new code is generated on every load; every row the child dialogs store, and every
    // attachment, is keyed by it.
    lblCode.Text=outManage.CreateWWCode();
    lblCode.ForeColor=Color.Red;
    com.PelraVo.Common.TFormUtil.FillJingBanRenComboBox(cboHandler,currentProject.ProjectCode);
    // Replaces the default handler only when the user has a real name on record.
    if(currentUser.userRealName!="")
    {
     cboHandler.Text=currentUser.userRealName;
    }
    // Fills the warehouse combo and warehouseCodes together, which keeps their indexes aligned.
    com.PelraVo.Common.TFormUtil.FillCangKuComboBox(cboWarehouse,ref warehouseCodes,currentProject.ProjectCode);
    lblTotalNum.Visible=false;
    numTotal.Visible=false;
    // Loads whatever is already stored under the new code, usually nothing, so the grid columns
    // get bound.
    LoadGoods(lblCode.Text);
    dgvGoods.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.Fill;
   }
   catch(System.Exception err)
   {
    com.PelraVo.Common.TMsgBox.showError(err.Message);
    com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
    errLog.PageName=this.Text;
    errLog.Message=lblCode.Text+err.Message;
    errLog.ErrorLog();
   }
  }
  /// <summary>
  /// Adding requires at least one warehouse and a chosen customer; the customer number sits in a
  /// hidden textbox filled by OnCustomerSelected. After the dialog returns OK, rows are reloaded.
  /// If any exist, warehouse and customer are locked so every row shares them, and the voucher is
  /// marked unsaved. If none exist, both are unlocked and the form counts as saved.
  /// </summary>
  private void btnAddGood_Click(object sender,System.EventArgs e)
  {
   try
   {
    if(cboWarehouse.Items.Count>0 && txtCustomerNo.Text!="" )
    {
     frmWWLingyongAdd frm=new frmWWLingyongAdd();
     frm.ShowInTaskbar=false;
     TWTOut model=new TWTOut();
     model.xTuihuoMark=outInfo.xTuihuoMark;
     model.xCode=lblCode.Text.Trim();
     model.CustomerName=txtCustomerName.Text;
     model.xCustomerNo=txtCustomerNo.Text;
     model.xDate=dtpDate.Value.ToString("yyyy-MM-dd");
     // Throws when no warehouse is selected; the catch below reports it.
     model.xBaseNo=warehouseCodes[cboWarehouse.SelectedIndex].ToString();
     frm.setInfo(model,cboWarehouse.Text,showPriceColumns);
     frm.SetUserInfo(currentUser);
     frm.SetProjectInfo(currentProject);
     if(frm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
     {
      this.LoadGoods(model.xCode);
      if(dgvGoods.Rows.Count>0)
      {
       cboWarehouse.Enabled=false;
       btnSelectCustomer.Enabled=false;
       isSaved=false;
      }
      else
      {
       cboWarehouse.Enabled=true;
       btnSelectCustomer.Enabled=true;
       dtpDate.Enabled=true;
       isSaved=true;
      }
     }
    }
    else
    {
     com.PelraVo.Common.TMsgBox.showMsg("请选择-往来客户及仓库");
    }
   }
   catch(System.Exception err)
   {
    com.PelraVo.Common.TMsgBox.showError(err.Message);
    com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
    errLog.PageName=this.Text;
    errLog.Message=err.Message;
    errLog.ErrorLog();
   }
  }
  /// <summary>
  /// Checks run in this order: rows present, closing-period rule, confirmation, stock warning (all
  /// only without approval), then date and handler. Only after all pass does the transactional
  /// write start.
  /// </summary>
  private void btnSave_Click(object sender,System.EventArgs e)
  {
   try
   {
    if(dgvGoods.Rows.Count>0)
    {
     // True means the voucher is stored unapproved and stock stays untouched; false means it is
     // approved at once and stock moves, so the period and stock checks below apply only then.
     bool existSys=TSysInfo.NeedShenHe(currentProject.ProjectCode);
     if(!existSys)
     {
      // Blocks the save only when both hold: no closing has been done for the project and the date
      // fails the unclosed-period check.
      if(
       TBaseGoodNumJieCun.HadJieCun(currentProject)==false
       &&com.PelraVo.Common.TFormUtil.UnJieCunInputDateIsOk(dtpDate.Value,currentProject)==false
      )
      {
       com.PelraVo.Common.TMsgBox.showMsg(com.PelraVo.Common.TConst.UnJieCunWarMsg);
       return;
      }
      if(com.PelraVo.Common.TMsgBox.showAskTip(com.PelraVo.Common.TConst.SaveQueRenMsgLingYong)!=DialogResult.Yes)
      {
       return;
      }
      // Scans the stock query for this code and warehouse and stops at the first row where column
      // 7 minus column 6 is negative; for example 5 minus 10 gives -5, and the user must then
      // confirm or abort.
      if(outInfo.xTuihuoMark==com.PelraVo.Common.TConst.UnTuihuoMark)
      {
       TWTOutGoodManage m=new TWTOutGoodManage();
       DataTable dt=m.GetOneCodeAllGoodKunCunNum(lblCode.Text,warehouseCodes[cboWarehouse.SelectedIndex].ToString());
       bool goodMsg=true;
       for(int i=0;i<dt.Rows.Count;i++)
       {
        decimal kunCunNum=decimal.Parse(dt.Rows[i][6].ToString());
        decimal goodNum=decimal.Parse(dt.Rows[i][7].ToString());
        if(goodNum-kunCunNum<0)
        {
         goodMsg=false;
         break;
        }
       } 
       if(goodMsg==false)
       {
        if(com.PelraVo.Common.TMsgBox.showAskTip(com.PelraVo.Common.TConst.KuCunUnLingYongMsg)!=DialogResult.Yes)
        {
         return;
        }
       }
      }
     }

     
     // The general date rule applies whether or not approval is required.
     if(com.PelraVo.Common.TFormUtil.InputDateIsOk(dtpDate.Value,currentProject)==false)
     {
      com.PelraVo.Common.TMsgBox.showMsg(com.PelraVo.Common.TConst.InputDateInOut);
      return;
     }
     if(cboHandler.Text=="")
     {
      com.PelraVo.Common.TMsgBox.showMsg(com.PelraVo.Common.TConst.UnSelectJingBanRenMsg);
      return;
     }
     TWTOut model=new TWTOut();
     model.xCode=lblCode.Text;
     // Free text is passed through ReplaceSQLSpecialChar before it is stored.
     model.xDanhao=com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtCustomerOrderNo.Text.Trim());
     model.xDate=dtpDate.Value.ToString("yyyy-MM-dd");
     model.xMemo=com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtRemark.Text.Trim());

     // With approval required, the approval fields stay empty and carry the unapproved mark;
     // otherwise the current time and user fill them.
     if(existSys)
     {
      model.xShenHeDate="";
      model.xShenHeMark=com.PelraVo.Common.TConst.UnShenHeMark;
      model.xShenHeUser="";
     }
     else
     {
      model.xShenHeDate=com.PelraVo.TDate.getNowDateTime();
      model.xShenHeMark=com.PelraVo.Common.TConst.ShenHeMARK;
      model.xShenHeUser=currentUser.username;
     }

     model.jingbanren=cboHandler.Text;
     model.xCustomerNo=txtCustomerNo.Text;
     model.xTuihuoMark=outInfo.xTuihuoMark;
     model.xIsXiaoshou=com.PelraVo.Common.TConst.isWW;
     model.xUpdateDate=com.PelraVo.TDate.getNowDateTime();
     model.xUpdateUser=currentUser.username;
     model.xBaseNo=warehouseCodes[cboWarehouse.SelectedIndex].ToString();
     // This voucher type stores a zero total and a rate of one.
     model.xZongJia=decimal.Zero;
     model.Rate=decimal.One; 
     model.ProjectCode=currentProject.ProjectCode;
     // The header insert, logging, date update and all per-row stock changes share one
     // transaction; any exception rolls all of them back, including the header.
     try{
      com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
      TDBTransation.BeginTransation();
      int i=model.Add();
      com.PelraVo.Common.TLogHelper.LogDanJu(currentUser.username,this.Name,currentProject.ProjectCode,warehouseCodes[cboWarehouse.SelectedIndex].ToString(),lblCode.Text,com.PelraVo.Common.TConst.LogActionNameInsert,currentProject.isStartLog); 
      TWTOutGood wtGoodModel=new TWTOutGood();
      wtGoodModel.xCode=lblCode.Text;
      wtGoodModel.xGoodDate=dtpDate.Value.ToString("yyyy-MM-dd");
      // Rewrites the date of every stored row of this code to the header date, since the date may
      // have changed after the rows were added.
      wtGoodModel.UpdateInputDate();
      // Stock moves only without approval and only when Add reports at least one affected row.
      if(existSys==false && i>0)
      {
       //更新商品数量
       int rowsCountI=dgvGoods.Rows.Count;
       for(int j=0;j<rowsCountI;j++)
       {
        string xGoodCodeStr=dgvGoods.Rows[j].Cells[0].Value.ToString();
        string xLingyongNumCloStr=dgvGoods.Rows[j].Cells[7].Value.ToString();
        // Negates the row quantity (3 becomes -3), so the same delta lowers the goods total, the
        // warehouse quantity and the order's needed quantity.
        decimal xLingyongNumDec=decimal.Zero-decimal.Parse(xLingyongNumCloStr);
        //设置商品当前数量
        TGoodsManage.SetGoodCurrentNum(xGoodCodeStr,xLingyongNumDec);
        //设置仓库商品数量
        TBaseGoodNum.SetGoodNum(model.xBaseNo,xGoodCodeStr,xLingyongNumDec,currentProject.ProjectCode);
        //设置完成标志
        TWTOutGood doneGood=new TWTOutGood();
        doneGood.xCode=model.xCode;
        doneGood.xGoodCode=xGoodCodeStr;
        // The guid from the last grid column picks out the exact stored row, since the same good
        // code can appear in more than one row.
        doneGood.xGuid=com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(j,dgvGoods);
        doneGood.xGoodIsOk=com.PelraVo.Common.TConst.GoodIsOk;
        doneGood.UpdateIsCompletedMarkOnlyOneGoodCode();
        com.PelraVo.Common.TLogHelper.LogDanJuGood(currentUser.username,this.Name,currentProject.ProjectCode,warehouseCodes[cboWarehouse.SelectedIndex].ToString(),lblCode.Text,xGoodCodeStr,xLingyongNumDec,com.PelraVo.Common.TConst.LogActionNameInsert,currentProject.isStartLog);
        TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(xGoodCodeStr,currentProject.ProjectCode,xLingyongNumDec);

       }
      }
      TDBTransation.CommitTransation();
      // After commit, only the in-memory table is cleared; the stored rows stay under the old
      // code. A new code is then generated and the header fields are unlocked for the next
      // voucher.
      DataTable table=(DataTable)dgvGoods.DataSource;
      table.Rows.Clear();
      dgvGoods.DataSource=table;
      isSaved=true;

      TWTOutManage outManage=new TWTOutManage();
      lblCode.Text=outManage.CreateWWCode();
      txtRemark.Text=""; 
      dtpDate.Enabled=true;
      cboWarehouse.Enabled=true;
      btnSelectCustomer.Enabled=true;
      txtCustomerOrderNo.Text="";
     }catch(Exception err){
      TDBTransation.RollBackTransation();
      com.PelraVo.Common.TLoadingHelper.CloseForm();
      com.PelraVo.Common.TMsgBox.showError(err.Message);
      com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
      errLog.PageName=this.Text;
      errLog.Message=lblCode.Text+err.Message;
      errLog.ErrorLog();
     }finally{
      com.PelraVo.Common.TLoadingHelper.CloseForm();  
     } 
    }
    else
    {
     com.PelraVo.Common.TMsgBox.showMsg(com.PelraVo.Common.TConst.UnInputGoodThenClickSaveTip);
    }
   }
   catch(System.Exception err)
    {
     com.PelraVo.Common.TMsgBox.showError(err.Message);
     com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
     errLog.PageName=this.Text;
     errLog.Message=err.Message;
     errLog.ErrorLog();
    }
  }
  /// <summary>
  /// Prompts only when the grid has rows and isSaved is false. Yes runs the same checks and write
  /// as btnSave without resetting the form, and cancels the close if any check or the write fails.
  /// No deletes the stored rows and attachments of the code and lets the form close. Cancel keeps
  /// the form open.
  /// </summary>
  private void frmWWLingyong_FormClosing(object sender,System.Windows.Forms.FormClosingEventArgs e)
  {
   try
   {
    if(dgvGoods.Rows.Count>0 && isSaved==false)
    {
     DialogResult dr=com.PelraVo.Common.TMsgBox.showAskYesNoCancelTip(com.PelraVo.Common.TConst.SaveQueRenMsgLingYongClosingRef);
     if(dr==DialogResult.Yes)
     {
      if(dgvGoods.Rows.Count>0)
      {
       try
       {
        bool existSys=TSysInfo.NeedShenHe(currentProject.ProjectCode);
        if(!existSys)
        {
         if(
          TBaseGoodNumJieCun.HadJieCun(currentProject)==false
          &&com.PelraVo.Common.TFormUtil.UnJieCunInputDateIsOk(dtpDate.Value,currentProject)==false
         )
         {
          com.PelraVo.Common.TMsgBox.showMsg(com.PelraVo.Common.TConst.UnJieCunWarMsg);
          e.Cancel=true;
          return;
         }
         if(com.PelraVo.Common.TMsgBox.showAskTip(com.PelraVo.Common.TConst.SaveQueRenMsgLingYong)!=DialogResult.Yes)
         {
          e.Cancel=true;
          return;
         }
         if(outInfo.xTuihuoMark==com.PelraVo.Common.TConst.UnTuihuoMark)
         {
          TWTOutGoodManage fg=new TWTOutGoodManage();
          DataTable dt=fg.GetOneCodeAllGoodKunCunNum(lblCode.Text,warehouseCodes[cboWarehouse.SelectedIndex].ToString());
          bool goodMsg=true;
          for(int i=0;i<dt.Rows.Count;i++)
          {
           decimal kunCunNum=decimal.Parse(dt.Rows[i][6].ToString());
           decimal goodNum=decimal.Parse(dt.Rows[i][7].ToString());
           if(goodNum-kunCunNum<0)
           {
            goodMsg=false;
            break;
           }
          } 
          if(goodMsg==false)
          {
           if(com.PelraVo.Common.TMsgBox.showAskTip(com.PelraVo.Common.TConst.KuCunUnLingYongMsg)!=DialogResult.Yes)
           {
            e.Cancel=true;
            return;
           }
          }
         }
        }
        
        if(com.PelraVo.Common.TFormUtil.InputDateIsOk(dtpDate.Value,currentProject)==false)
        {
         com.PelraVo.Common.TMsgBox.showMsg(com.PelraVo.Common.TConst.InputDateInOut);
         e.Cancel=true;
         return;
        }
        if(cboHandler.Text=="")
        {
         com.PelraVo.Common.TMsgBox.showMsg(com.PelraVo.Common.TConst.UnSelectJingBanRenMsg);
         e.Cancel=true;
         return;
        }
        TWTOut model=new TWTOut();
        model.xCode=lblCode.Text;
        model.xDanhao=com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtCustomerOrderNo.Text.Trim());
        model.xDate=dtpDate.Value.ToString("yyyy-MM-dd");
        model.xMemo=com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtRemark.Text.Trim());
        // In this path the loading screen and transaction start before the header fields are
        // filled; any later exception still rolls back through the catch below.
        com.PelraVo.Common.TLoadingHelper.ShowLoadingScreen();
        TDBTransation.BeginTransation(); 
        if(existSys)
        {
         model.xShenHeDate="";
         model.xShenHeMark=com.PelraVo.Common.TConst.UnShenHeMark;
         model.xShenHeUser="";        
        }
        else
        {
         model.xShenHeDate=com.PelraVo.TDate.getNowDateTime();
         model.xShenHeMark=com.PelraVo.Common.TConst.ShenHeMARK;
         model.xShenHeUser=currentUser.username;
        }

        model.jingbanren=cboHandler.Text;
        model.xCustomerNo=txtCustomerNo.Text;
        model.xTuihuoMark=outInfo.xTuihuoMark;
        model.xIsXiaoshou=com.PelraVo.Common.TConst.isWW;
        model.xUpdateDate=com.PelraVo.TDate.getNowDateTime();
        model.xUpdateUser=currentUser.username;
        model.xBaseNo=warehouseCodes[cboWarehouse.SelectedIndex].ToString();
        model.xZongJia=decimal.Zero;
        model.ProjectCode=currentProject.ProjectCode;
        model.Rate=decimal.One;  
        int addedCount=model.Add(); 
        com.PelraVo.Common.TLogHelper.LogDanJu(currentUser.username,this.Name,currentProject.ProjectCode,warehouseCodes[cboWarehouse.SelectedIndex].ToString(),lblCode.Text,com.PelraVo.Common.TConst.LogActionNameInsert,currentProject.isStartLog);

        TWTOutGood wtGoodModel=new TWTOutGood();
        wtGoodModel.xCode=lblCode.Text;
        wtGoodModel.xGoodDate=dtpDate.Value.ToString("yyyy-MM-dd");
        wtGoodModel.UpdateInputDate();
        if(existSys==false && addedCount>0)
        {
         int rowsCountI=dgvGoods.Rows.Count;
         for(int j=0;j<rowsCountI;j++)
         {
          string xGoodCodeStr=dgvGoods.Rows[j].Cells[0].Value.ToString();
          string xLingyongNumCloStr=dgvGoods.Rows[j].Cells[7].Value.ToString();
          decimal xLingyongNumDec=decimal.Zero-decimal.Parse(xLingyongNumCloStr);
          //设置商品当前数量
          TGoodsManage.SetGoodCurrentNum(xGoodCodeStr,xLingyongNumDec);
          //设置仓库商品数量
          TBaseGoodNum.SetGoodNum(model.xBaseNo,xGoodCodeStr,xLingyongNumDec,currentProject.ProjectCode);
          //设置完成标志
          TWTOutGood doneGood=new TWTOutGood();
          doneGood.xCode=model.xCode;
          doneGood.xGoodCode=xGoodCodeStr;
          doneGood.xGuid=com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(j,dgvGoods);
          doneGood.xGoodIsOk=com.PelraVo.Common.TConst.GoodIsOk;
          doneGood.UpdateIsCompletedMarkOnlyOneGoodCode();
          com.PelraVo.Common.TLogHelper.LogDanJuGood(currentUser.username,this.Name,currentProject.ProjectCode,warehouseCodes[cboWarehouse.SelectedIndex].ToString(),lblCode.Text,xGoodCodeStr,xLingyongNumDec,com.PelraVo.Common.TConst.LogActionNameInsert,currentProject.isStartLog);
          TOrderGoodNum.SetOrderNeededGoodNumOnlyUpdate(xGoodCodeStr,currentProject.ProjectCode,xLingyongNumDec);

         }
        }
        TDBTransation.CommitTransation();
       }catch(Exception err)
       {
        TDBTransation.RollBackTransation();
        com.PelraVo.Common.TLoadingHelper.CloseForm();
        com.PelraVo.Common.TMsgBox.showError(err.Message);
        com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
        errLog.PageName=this.Text;
        errLog.Message=lblCode.Text+err.Message;
        errLog.ErrorLog();
        // Keeps the form open after a failed write so the rows are not lost.
        e.Cancel=true;
       }finally{
        com.PelraVo.Common.TLoadingHelper.CloseForm();
       }
      }
     }
     else if(dr==DialogResult.No)
     {
      try
      {
       if(dgvGoods.Rows.Count>0)
       {
        // Discarding removes the stored rows of this code so they are not left without a header.
        TWTOutGood wtGoodModel=new TWTOutGood();
        wtGoodModel.xCode=lblCode.Text.Trim();
        wtGoodModel.DeleteByCode();
       }
       TAttachFileManage.DeleteByCode(lblCode.Text);
       e.Cancel=false;
      }
      catch(Exception err)
      {
       com.PelraVo.Common.TMsgBox.showError(err.Message);
       com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
       errLog.PageName=this.Text;
       errLog.Message=lblCode.Text+err.Message;
       errLog.ErrorLog();
       e.Cancel=true;
      }
     }
     else
     {
      e.Cancel=true;
      return;
     }
    }
    // With an empty grid, any attachments uploaded for the current code are removed on close;
    // after a Yes save or a No, the grid still shows rows, so this step is skipped.
    if(dgvGoods.Rows.Count <= 0)
    {
     TAttachFileManage.DeleteByCode(lblCode.Text);
    }
   }
   catch(System.Exception err)
   {
    com.PelraVo.Common.TMsgBox.showError(err.Message);
    com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
    errLog.PageName=this.Text;
    errLog.Message=err.Message;
    errLog.ErrorLog();
    e.Cancel=true;
   }
  }
  /// <summary>
  /// Sizes every column to its content and sums the widths. If the sum exceeds the grid width, the
  /// grid switches to DisplayedCells and scrolls horizontally; otherwise columns fill the width.
  /// For example, 1400 px of columns in a 1207 px grid gives DisplayedCells.
  /// </summary>
  private void dgvGoods_DataBindingComplete(object sender,System.Windows.Forms.DataGridViewBindingCompleteEventArgs e)
  {
   dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode=DataGridViewTriState.False;
   int cp=0;
   for(int i=0;i<dgvGoods.Columns.Count;i++)
    {
     dgvGoods.AutoResizeColumn(i,DataGridViewAutoSizeColumnMode.AllCells);
     cp=cp+dgvGoods.Columns[i].Width;
    }
   if(cp>dgvGoods.Size.Width)
   {
    dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode=DataGridViewTriState.False;
    dgvGoods.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.DisplayedCells;
   }
   else
   {
    dgvGoods.ColumnHeadersDefaultCellStyle.WrapMode=DataGridViewTriState.False;
    dgvGoods.AutoSizeColumnsMode=DataGridViewAutoSizeColumnsMode.Fill;
   }
  }
  /// <summary>
  /// Deletes every selected row by its guid in one transaction, then reloads. It reselects the row
  /// at the old current index or, when that index is now past the end, steps back and clamps. For
  /// example, deleting the current last row of 5 leaves 4 rows; index 4 is out of range, becomes 3,
  /// and the new last row is selected.
  /// </summary>
  private void btnDeleteGood_Click(object sender,System.EventArgs e)
  {
   if(dgvGoods.Rows.Count>0)
    {
     if(com.PelraVo.Common.TMsgBox.showAskTip(com.PelraVo.Common.TConst.DelQueRenMsgLingYong)==DialogResult.Yes)
     {
      try
      { 
       int  dgvRefIndex=dgvGoods.CurrentRow.Index;
       TDBTransation.BeginTransation();
       for(int i=0;i<dgvGoods.SelectedRows.Count;i++)
       {
        TWTOutGood wtOutGoodModel=new TWTOutGood();
        // Index i counts within SelectedRows, not within all grid rows.
        wtOutGoodModel.xGuid=com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(i,dgvGoods,dgvGoods.SelectedRows);
        wtOutGoodModel.Delete();
       }
       TDBTransation.CommitTransation();


       LoadGoods(lblCode.Text);

       if(dgvGoods.Rows.Count>0)
       {
        isSaved=false;
        if(dgvRefIndex >=0 && dgvRefIndex <dgvGoods.Rows.Count )
        {
         dgvGoods.Rows[dgvRefIndex].Selected=true;
         dgvGoods.CurrentCell=dgvGoods.Rows[dgvRefIndex].Cells[0];
        }
        else
        {
         dgvRefIndex--;
         if(dgvRefIndex <0)
         {
          dgvRefIndex=0;
         }
         if(dgvRefIndex >=dgvGoods.Rows.Count )
         {
          dgvRefIndex=dgvGoods.Rows.Count-1;
         }
         dgvGoods.Rows[dgvRefIndex].Selected=true;
         dgvGoods.CurrentCell=dgvGoods.Rows[dgvRefIndex].Cells[0];
        }
       }
       else
       {
        // An emptied grid unlocks the header fields and counts as saved, so closing will not
        // prompt.
        isSaved=true;
        dtpDate.Enabled=true;
        cboWarehouse.Enabled=true;
        btnSelectCustomer.Enabled=true;
       }
      }catch(Exception err)
      {
       TDBTransation.RollBackTransation();
       com.PelraVo.Common.TMsgBox.showError(err.Message);
       com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
       errLog.PageName=this.Text;
       errLog.Message=lblCode.Text+err.Message;
       errLog.ErrorLog();
      }
     }
    }
  }
  /// <summary>
  /// Edits the current row. The stored row is fetched again by guid and warehouse, and a null
  /// result means it no longer exists. After OK, the grid reloads and the same index is reselected
  /// if it is still in range.
  /// </summary>
  private void btnEditGood_Click(object sender,System.EventArgs e)
  {
   try
   {
    if(dgvGoods.Rows.Count>0)
    {
     TWTOut mMmt=new TWTOut();
     mMmt.xTuihuoMark=outInfo.xTuihuoMark;     
     mMmt.xCode=lblCode.Text.Trim();
     mMmt.CustomerName=txtCustomerName.Text;
     mMmt.xCustomerNo=txtCustomerNo.Text;
     mMmt.xDate=dtpDate.Value.ToString("yyyy-MM-dd");
     mMmt.xBaseNo=warehouseCodes[cboWarehouse.SelectedIndex].ToString();
     TWTOutGood wtGoodModel=new TWTOutGood();
     wtGoodModel.xGuid=com.PelraVo.Common.TFormUtil.GetDGVRowLastColumnValue(dgvGoods.CurrentRow.Index,dgvGoods);
     wtGoodModel=TWTOutGoodManage.GetWTOutGoodByID(wtGoodModel.xGuid,warehouseCodes[cboWarehouse.SelectedIndex].ToString());
     if(wtGoodModel==null)
     {
      com.PelraVo.Common.TMsgBox.showMsg(com.PelraVo.Common.TConst.GoodQueDleMsg);
      return;
     }
     wtGoodModel.ProjectCode=currentProject.ProjectCode;
     int dgvRefIndex=dgvGoods.CurrentRow.Index;
     frmWWLingyongAddNum f=new frmWWLingyongAddNum();
     f.SetProjectInfo(currentProject);
     f.ShowInTaskbar=false;
     f.SetInfo(mMmt,wtGoodModel,false,showPriceColumns);
     f.SetUserInfo(currentUser);
     if(f.ShowDialog()==System.Windows.Forms.DialogResult.OK)
     {
      LoadGoods(lblCode.Text);
      if(dgvRefIndex >=0 && dgvRefIndex <dgvGoods.Rows.Count )
      {
       dgvGoods.Rows[dgvRefIndex].Selected=true;
       dgvGoods.CurrentCell=dgvGoods.Rows[dgvRefIndex].Cells[0];
      }
     }
    }
   }
   catch(System.Exception err)
   {
    com.PelraVo.Common.TMsgBox.showError(err.Message);
    com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
    errLog.PageName=this.Text;
    errLog.Message=err.Message;
    errLog.ErrorLog();
   }
  }
  /// <summary>
  /// A double click anywhere on the grid runs the edit handler on the current row.
  /// </summary>
  private void dgvGoods_MouseDoubleClick(object sender,System.Windows.Forms.MouseEventArgs e)
  {
   btnEditGood_Click(sender,e);
  }
  /// <summary>
  /// Callback from the import dialog; non-empty text is appended to the remark with no separator.
  /// </summary>
  private void AppendRemark(string text)
  {
   if(text!="")
   {
    txtRemark.Text=txtRemark.Text+text;
   }
  }
  /// <summary>
  /// Same guard and lock/unlock rules as adding. The import dialog receives the code, date and
  /// warehouse code and writes rows under that code, and AppendRemark receives text it passes back.
  /// </summary>
  private void btnImportGood_Click(object sender,System.EventArgs e)
  {
   try
   {
    if(cboWarehouse.Items.Count>0 && txtCustomerNo.Text!="")
    {
     frmGoodsBomAttachAdd frm=new frmGoodsBomAttachAdd();
     frm.SetUserInfo(currentUser);
     frm.TransfEvent+=new JXC.Forms.frmGoodsBomAttachAdd.TransfDelegate(AppendRemark);
     frm.SetProjectInfo(currentProject);
     frm.ShowInTaskbar=false;
     string strDate=dtpDate.Value.ToString("yyyy-MM-dd");
     frm.setInfo(TDataAddType.WWChuKu,lblCode.Text,strDate,warehouseCodes[cboWarehouse.SelectedIndex].ToString(),false);
     if(frm.ShowDialog()==System.Windows.Forms.DialogResult.OK)
     {
      LoadGoods(lblCode.Text);
      if(dgvGoods.Rows.Count>0)
       {
        isSaved=false;
        cboWarehouse.Enabled=false;
        btnSelectCustomer.Enabled=false;
       }
       else
       {
        cboWarehouse.Enabled=true;
        btnSelectCustomer.Enabled=true;
        isSaved=true;
        dtpDate.Enabled=true;
       }
     }
    }
    else
    {
     com.PelraVo.Common.TMsgBox.showMsg("请选择-往来客户及仓库");
    }
   }
   catch(System.Exception err)
   {
    com.PelraVo.Common.TMsgBox.showError(err.Message);
    com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
    errLog.PageName=this.Text;
    errLog.Message=err.Message;
    errLog.ErrorLog();
   }
  }
  private void txtCustomerOrderNo_TextChanged(object sender, EventArgs e)
  {

  }
  private void cboHandler_SelectedIndexChanged(object sender,System.EventArgs e)
  {

  }
  /// <summary>
  /// Shows a 1-based row number in each row header; row index 0 shows "1". It runs on every row
  /// state change, so numbers follow reloads and deletions.
  /// </summary>
  private void dgvGoods_RowStateChanged(object sender,System.Windows.Forms.DataGridViewRowStateChangedEventArgs e)
  {
   try
   {
    e.Row.HeaderCell.Value=string.Format("{0}",e.Row.Index + 1);
   }
   catch(Exception err)
   {
    com.PelraVo.Common.TMsgBox.showError(err.Message);
    com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
    errLog.PageName=this.Text;
    errLog.Message=err.Message;
    errLog.ErrorLog();
   }
  }
  /// <summary>
  /// Tag holds the mode to apply next. The designer starts it at "win", which switches to
  /// displayed-cell sizing and stores "fill"; any other value restores fill sizing and stores
  /// "win". A null Tag would throw.
  /// </summary>
  private void btnFitColumns_Click(object sender,System.EventArgs e)
  {
   if(btnFitColumns.Tag.ToString()=="win")
   {
    com.PelraVo.Common.TFormUtil.ForceDGVColumDisplayedCells(dgvGoods);
    btnFitColumns.Tag="fill";
   } 
   else
   {
    com.PelraVo.Common.TFormUtil.ForceDGVColumFill(dgvGoods);
    btnFitColumns.Tag="win";
   }
  }
  private void btnToggleRemark_Click(object sender,System.EventArgs e)
  {
   if(pnlRemark.Visible)
   {
    pnlRemark.Visible=false;
   }
   else
   {
    pnlRemark.Visible=true;
   }
  }
  /// <summary>
  /// A left press starts a drag and records the cursor position relative to the panel.
  /// </summary>
  private void pnlRemark_MouseDown(object sender,System.Windows.Forms.MouseEventArgs e)
  {
   if(e.Button==System.Windows.Forms.MouseButtons.Left)
   {
    isDragging=true;
    dragStart=new Point(e.X,e.Y);
   }
  }
  private void pnlRemark_MouseUp(object sender,System.Windows.Forms.MouseEventArgs e)
  {
   if(e.Button==System.Windows.Forms.MouseButtons.Left)
   {
    isDragging=false;
   }
  }
  /// <summary>
  /// Moves the panel by the cursor's offset from the press point. The coordinates are relative to
  /// the panel, which moves with the cursor, so the press point stays valid: pressing at (10,10)
  /// and moving to (15,12) shifts the panel by (5,2).
  /// </summary>
  private void pnlRemark_MouseMove(object sender,System.Windows.Forms.MouseEventArgs e)
  {
   if(isDragging)
   {
    int diffx=e.X - dragStart.X;
    int diffy=e.Y - dragStart.Y;
    Control c=(Control)sender;
    c.Location=new Point(c.Location.X+diffx,c.Location.Y+diffy);
   }
  }
  private void picCloseRemark_Click(object sender,System.EventArgs e)
  {
   pnlRemark.Visible=false;
  }
  /// <summary>
  /// Attachments open only when both server flags are set; they are keyed by the current code, so
  /// they can be added before the voucher is saved.
  /// </summary>
  private void btnAttachment_Click(object sender,System.EventArgs e)
  {
   try
   {
    if(com.PelraVo.Common.TConst.IsServer && com.PelraVo.Common.TConst.isSupportFileDB)
    { 
     frmDanJuAttachView f=new frmDanJuAttachView();
     f.ShowInTaskbar=false;
     f.SetProjectInfo(currentProject);
     f.SetUserInfo(currentUser);
     f.setInfo(lblCode.Text,TDanJuType.WT);
     f.ShowDialog();
    }
    else
    {
     com.PelraVo.Common.TMsgBox.showMsg(com.PelraVo.Common.TConst.SerVersionTip);
    }
   }
   catch(Exception err)
   {
    com.PelraVo.Common.TMsgBox.showError(err.Message);
    com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
    errLog.PageName=this.Text;
    errLog.Message=err.Message;
    errLog.ErrorLog();
   }
  }
  /// <summary>
  /// Shows the same per-row stock table that the save check scans, for the current code and
  /// warehouse.
  /// </summary>
  private void btnStock_Click(object sender,System.EventArgs e)
  {
   try
   {
    if(dgvGoods.Rows.Count>0)
    {
     TWTOutGoodManage fg=new TWTOutGoodManage();
     DataTable dt=fg.GetOneCodeAllGoodKunCunNum(lblCode.Text,warehouseCodes[cboWarehouse.SelectedIndex].ToString());
     frmGoodKunCunNumView frm=new frmGoodKunCunNumView();
     frm.ShowInTaskbar=false;
     frm.SetInfo(dt,false);
     frm.ShowDialog();
    }
   }
   catch(Exception err)
   {
    com.PelraVo.Common.TMsgBox.showError(err.Message);
    com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
    errLog.PageName=this.Text;
    errLog.Message=err.Message;
    errLog.ErrorLog();
   }
  }
   /// <summary>
   /// The selector returns the customer number and name joined by splitMark; part 0 goes to the
   /// hidden number box and part 1 to the name box. A value with fewer than two parts throws.
   /// </summary>
   private void OnCustomerSelected(string value)
  {
   System.Collections.Generic.List<string> parts=com.PelraVo.TString.Split(value,com.PelraVo.Common.TConst.splitMark);
   txtCustomerName.Text=parts[1].ToString();
   txtCustomerNo.Text=parts[0].ToString();
  }
  /// <summary>
  /// The selector delivers its choice through TransfEvent to OnCustomerSelected while the modal
  /// dialog is open.
  /// </summary>
  private void btnSelectCustomer_Click(object sender,System.EventArgs e)
  {
   try
   {
    frmSupplySelect frm=new frmSupplySelect();
    frm.ShowInTaskbar=false;
    frm.SetUserInfo(currentUser);
    frm.SetProjectInfo(currentProject);
    frm.SetUserInfo(currentUser);
    frm.SetGetStatus(true);
    frm.TransfEvent+=new JXC.Forms.frmSupplySelect.TransfDelegate(OnCustomerSelected);
    frm.ShowDialog();
   }
   catch(Exception err)
   {
    com.PelraVo.Common.TMsgBox.showError(err.Message);
    com.PelraVo.Common.TLog errLog=new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
    errLog.PageName=this.Text;
    errLog.Message=err.Message;
    errLog.ErrorLog();
   }
  }
  protected override void Dispose( bool disposing )
  {
   if( disposing && components != null)
    components.Dispose();
   base.Dispose( disposing );
  }
  /// <summary>
  /// Designer layout: header, top toolbar and bottom bar are docked around the goods grid. The
  /// remark panel and the customer-number box start hidden, and btnFitColumns starts with Tag
  /// "win". The order number is limited to 32 characters and the remark to 220.
  /// </summary>
  private void InitializeComponent()
  {
   System.ComponentModel.ComponentResourceManager resources=new System.ComponentModel.ComponentResourceManager(typeof(frmWWLingyong));
   this.grpHeader=new System.Windows.Forms.GroupBox();
   this.txtCustomerNo=new JXC.Controls.DLenTextBox();
   this.lblCode=new System.Windows.Forms.Label();
   this.lblCodeTitle=new System.Windows.Forms.Label();
   this.lblTitle=new System.Windows.Forms.Label();
   this.lblTip=new System.Windows.Forms.Label();
   this.grpTop=new System.Windows.Forms.GroupBox();
   this.flowTop=new System.Windows.Forms.FlowLayoutPanel();
   this.lblDate=new System.Windows.Forms.Label();
   this.lblCustomerOrderNo=new System.Windows.Forms.Label();
   this.txtCustomerOrderNo=new JXC.Controls.DLenTextBox();
   this.lblWarehouse=new System.Windows.Forms.Label();
   this.cboWarehouse=new ZenraTor.ComboBoxEx();
   this.lblCustomer=new System.Windows.Forms.Label();
   this.txtCustomerName=new JXC.Controls.DLenTextBox();
   this.btnSelectCustomer=new System.Windows.Forms.Button();
   this.btnAddGood=new System.Windows.Forms.Button();
   this.btnImportGood=new System.Windows.Forms.Button();
   this.btnEditGood=new System.Windows.Forms.Button();
   this.btnDeleteGood=new System.Windows.Forms.Button();
   this.btnFitColumns=new System.Windows.Forms.Button();
   this.btnStock=new System.Windows.Forms.Button();
   this.grpGoods=new System.Windows.Forms.GroupBox();
   this.pnlRemark=new System.Windows.Forms.Panel();
   this.lblRemark=new System.Windows.Forms.Label();
   this.picCloseRemark=new System.Windows.Forms.PictureBox();
   this.txtRemark=new JXC.Controls.DLenTextBox();
   this.dgvGoods=new System.Windows.Forms.DataGridView();
   this.grpBottom=new System.Windows.Forms.GroupBox();
   this.flowBottom=new System.Windows.Forms.FlowLayoutPanel();
   this.lblBottomTitle=new System.Windows.Forms.Label();
   this.btnToggleRemark=new System.Windows.Forms.Button();
   this.lblTotalNum=new System.Windows.Forms.Label();
   this.numTotal=new System.Windows.Forms.NumericUpDown();
   this.lblHandler=new System.Windows.Forms.Label();
   this.cboHandler=new ZenraTor.ComboBoxEx();
   this.btnSave=new System.Windows.Forms.Button();
   this.btnAttachment=new System.Windows.Forms.Button();
   this.dtpDate=new ZenraTor.DateTimePickerColor();
   this.grpHeader.SuspendLayout();
   this.grpTop.SuspendLayout();
   this.flowTop.SuspendLayout();
   this.grpGoods.SuspendLayout();
   this.pnlRemark.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.picCloseRemark)).BeginInit();
   ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).BeginInit();
   this.grpBottom.SuspendLayout();
   this.flowBottom.SuspendLayout();
   ((System.ComponentModel.ISupportInitialize)(this.numTotal)).BeginInit();
   this.SuspendLayout();
   // 
   // grpHeader
   // 
   this.grpHeader.Controls.Add(this.txtCustomerNo);
   this.grpHeader.Controls.Add(this.lblCode);
   this.grpHeader.Controls.Add(this.lblCodeTitle);
   this.grpHeader.Controls.Add(this.lblTitle);
   this.grpHeader.Controls.Add(this.lblTip);
   this.grpHeader.Dock=System.Windows.Forms.DockStyle.Top;
   this.grpHeader.Location=new System.Drawing.Point(0,0);
   this.grpHeader.Name="grpHeader";
   this.grpHeader.Size=new System.Drawing.Size(1213,45);
   this.grpHeader.TabIndex=0;
   this.grpHeader.TabStop=false;
   // 
   // txtCustomerNo
   // 
   this.txtCustomerNo.Location=new System.Drawing.Point(803,10);
   this.txtCustomerNo.Name="txtCustomerNo";
   this.txtCustomerNo.Size=new System.Drawing.Size(177,21);
   this.txtCustomerNo.TabIndex=24;
   this.txtCustomerNo.Visible=false;
   // 
   // lblCode
   // 
   this.lblCode.AutoSize=true;
   this.lblCode.Font=new System.Drawing.Font("宋体",10.5f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
   this.lblCode.Location=new System.Drawing.Point(50,20);
   this.lblCode.Name="lblCode";
   this.lblCode.Size=new System.Drawing.Size(15,14);
   this.lblCode.TabIndex=23;
   this.lblCode.Text="无";
   // 
   // lblCodeTitle
   // 
   this.lblCodeTitle.Anchor=System.Windows.Forms.AnchorStyles.Left;
   this.lblCodeTitle.AutoSize=true;
   this.lblCodeTitle.Location=new System.Drawing.Point(5,21);
   this.lblCodeTitle.Name="lblCodeTitle";
   this.lblCodeTitle.Size=new System.Drawing.Size(47,12);
   this.lblCodeTitle.TabIndex=0;
   this.lblCodeTitle.Text="单    号";
   // 
   // lblTitle
   // 
   this.lblTitle.Anchor=System.Windows.Forms.AnchorStyles.None;
   this.lblTitle.AutoSize=true;
   this.lblTitle.Font=new System.Drawing.Font("宋体",21.75f,System.Drawing.FontStyle.Regular,System.Drawing.GraphicsUnit.Point,((byte)(134)));
   this.lblTitle.Location=new System.Drawing.Point(478,12);
   this.lblTitle.Name="lblTitle";
   this.lblTitle.Size=new System.Drawing.Size(274,29);
   this.lblTitle.TabIndex=0;
   this.lblTitle.Text="无尾零头领用单";
   // 
   // lblTip
   // 
   this.lblTip.Anchor=System.Windows.Forms.AnchorStyles.Right;
   this.lblTip.AutoSize=true;
   this.lblTip.Font=new System.Drawing.Font("宋体",9f,System.Drawing.FontStyle.Bold,System.Drawing.GraphicsUnit.Point,((byte)(134)));
   this.lblTip.ForeColor=System.Drawing.Color.Red;
   this.lblTip.Location=new System.Drawing.Point(897,25);
   this.lblTip.Name="lblTip";
   this.lblTip.Size=new System.Drawing.Size(0,12);
   this.lblTip.TabIndex=21;
   // 
   // grpTop
   // 
   this.grpTop.Controls.Add(this.flowTop);
   this.grpTop.Dock=System.Windows.Forms.DockStyle.Top;
   this.grpTop.Location=new System.Drawing.Point(0,45);
   this.grpTop.Name="grpTop";
   this.grpTop.Padding=new System.Windows.Forms.Padding(3,0,3,3);
   this.grpTop.Size=new System.Drawing.Size(1213,45);
   this.grpTop.TabIndex=1;
   this.grpTop.TabStop=false;
   // 
   // flowTop
   // 
   this.flowTop.Controls.Add(this.lblDate);
   this.flowTop.Controls.Add(this.dtpDate);
   this.flowTop.Controls.Add(this.lblCustomerOrderNo);
   this.flowTop.Controls.Add(this.txtCustomerOrderNo);
   this.flowTop.Controls.Add(this.lblWarehouse);
   this.flowTop.Controls.Add(this.cboWarehouse);
   this.flowTop.Controls.Add(this.lblCustomer);
   this.flowTop.Controls.Add(this.txtCustomerName);
   this.flowTop.Controls.Add(this.btnSelectCustomer);
   this.flowTop.Controls.Add(this.btnAddGood);
   this.flowTop.Controls.Add(this.btnImportGood);
   this.flowTop.Controls.Add(this.btnEditGood);
   this.flowTop.Controls.Add(this.btnDeleteGood);
   this.flowTop.Controls.Add(this.btnFitColumns);
   this.flowTop.Controls.Add(this.btnStock);
   this.flowTop.Dock=System.Windows.Forms.DockStyle.Fill;
   this.flowTop.Location=new System.Drawing.Point(3,14);
   this.flowTop.Name="flowTop";
   this.flowTop.Size=new System.Drawing.Size(1207,28);
   this.flowTop.TabIndex=0;
   // 
   // lblDate
   // 
   this.lblDate.Anchor=System.Windows.Forms.AnchorStyles.Left;
   this.lblDate.AutoSize=true;
   this.lblDate.Location=new System.Drawing.Point(3,6);
   this.lblDate.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.lblDate.Name="lblDate";
   this.lblDate.Size=new System.Drawing.Size(47,12);
   this.lblDate.TabIndex=2;
   this.lblDate.Text="单    号";
   // 
   // lblCustomerOrderNo
   // 
   this.lblCustomerOrderNo.Anchor=System.Windows.Forms.AnchorStyles.Left;
   this.lblCustomerOrderNo.AutoSize=true;
   this.lblCustomerOrderNo.Location=new System.Drawing.Point(177,6);
   this.lblCustomerOrderNo.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.lblCustomerOrderNo.Name="lblCustomerOrderNo";
   this.lblCustomerOrderNo.Size=new System.Drawing.Size(41,12);
   this.lblCustomerOrderNo.TabIndex=21;
   this.lblCustomerOrderNo.Text="客户单号";
   // 
   // txtCustomerOrderNo
   // 
   this.txtCustomerOrderNo.Location=new System.Drawing.Point(224,0);
   this.txtCustomerOrderNo.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.txtCustomerOrderNo.MaxLength=32;
   this.txtCustomerOrderNo.Name="txtCustomerOrderNo";
   this.txtCustomerOrderNo.Size=new System.Drawing.Size(128,21);
   this.txtCustomerOrderNo.TabIndex=1;
   this.txtCustomerOrderNo.TextChanged += new System.EventHandler(this.txtCustomerOrderNo_TextChanged);
   // 
   // lblWarehouse
   // 
   this.lblWarehouse.Anchor=System.Windows.Forms.AnchorStyles.Left;
   this.lblWarehouse.AutoSize=true;
   this.lblWarehouse.Location=new System.Drawing.Point(358,6);
   this.lblWarehouse.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.lblWarehouse.Name="lblWarehouse";
   this.lblWarehouse.Size=new System.Drawing.Size(53,12);
   this.lblWarehouse.TabIndex=20;
   this.lblWarehouse.Text="经 办  人";
   // 
   // cboWarehouse
   // 
   this.cboWarehouse.BackColor=System.Drawing.Color.White;
   this.cboWarehouse.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboWarehouse.FormattingEnabled=true;
   this.cboWarehouse.Location=new System.Drawing.Point(417,0);
   this.cboWarehouse.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.cboWarehouse.Name="cboWarehouse";
   this.cboWarehouse.NavSelectedBackColor=System.Drawing.Color.Gray;
   this.cboWarehouse.Size=new System.Drawing.Size(98,20);
   this.cboWarehouse.TabIndex=2;
   // 
   // lblCustomer
   // 
   this.lblCustomer.Anchor=System.Windows.Forms.AnchorStyles.Left;
   this.lblCustomer.AutoSize=true;
   this.lblCustomer.Location=new System.Drawing.Point(521,6);
   this.lblCustomer.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.lblCustomer.Name="lblCustomer";
   this.lblCustomer.Size=new System.Drawing.Size(65,12);
   this.lblCustomer.TabIndex=4;
   this.lblCustomer.Text="往来客户:";
   // 
   // txtCustomerName
   // 
   this.txtCustomerName.BackColor=System.Drawing.Color.White;
   this.txtCustomerName.Location=new System.Drawing.Point(592,0);
   this.txtCustomerName.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.txtCustomerName.Name="txtCustomerName";
   this.txtCustomerName.ReadOnly=true;
   this.txtCustomerName.Size=new System.Drawing.Size(134,21);
   this.txtCustomerName.TabIndex=22;
   this.txtCustomerName.TabStop=false;
   // 
   // btnSelectCustomer
   // 
   this.btnSelectCustomer.BackColor=System.Drawing.SystemColors.Control;
   this.btnSelectCustomer.FlatAppearance.BorderSize=0;
   this.btnSelectCustomer.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnSelectCustomer.Image=global::JXC.Properties.Resources.SelectIcon;
   this.btnSelectCustomer.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.btnSelectCustomer.Location=new System.Drawing.Point(732,0);
   this.btnSelectCustomer.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnSelectCustomer.Name="btnSelectCustomer";
   this.btnSelectCustomer.Size=new System.Drawing.Size(55,23);
   this.btnSelectCustomer.TabIndex=23;
   this.btnSelectCustomer.Text="选择";
   this.btnSelectCustomer.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
   this.btnSelectCustomer.UseVisualStyleBackColor=false;
   this.btnSelectCustomer.Click += new System.EventHandler(this.btnSelectCustomer_Click);
   // 
   // btnAddGood
   // 
   this.btnAddGood.BackColor=System.Drawing.SystemColors.Control;
   this.btnAddGood.FlatAppearance.BorderSize=0;
   this.btnAddGood.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnAddGood.Image=global::JXC.Properties.Resources.AddIcon;
   this.btnAddGood.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.btnAddGood.Location=new System.Drawing.Point(793,0);
   this.btnAddGood.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnAddGood.Name="btnAddGood";
   this.btnAddGood.Size=new System.Drawing.Size(75,23);
   this.btnAddGood.TabIndex=4;
   this.btnAddGood.Text="添加商品";
   this.btnAddGood.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
   this.btnAddGood.UseVisualStyleBackColor=false;
   this.btnAddGood.Click += new System.EventHandler(this.btnAddGood_Click);
   // 
   // btnImportGood
   // 
   this.btnImportGood.BackColor=System.Drawing.SystemColors.Control;
   this.btnImportGood.FlatAppearance.BorderSize=0;
   this.btnImportGood.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnImportGood.Image=global::JXC.Properties.Resources.ImportIcon;
   this.btnImportGood.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.btnImportGood.Location=new System.Drawing.Point(874,0);
   this.btnImportGood.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnImportGood.Name="btnImportGood";
   this.btnImportGood.Size=new System.Drawing.Size(75,23);
   this.btnImportGood.TabIndex=5;
   this.btnImportGood.Text="导入商品";
   this.btnImportGood.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
   this.btnImportGood.UseVisualStyleBackColor=false;
   this.btnImportGood.Click += new System.EventHandler(this.btnImportGood_Click);
   // 
   // btnEditGood
   // 
   this.btnEditGood.BackColor=System.Drawing.SystemColors.Control;
   this.btnEditGood.FlatAppearance.BorderSize=0;
   this.btnEditGood.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnEditGood.Image=global::JXC.Properties.Resources.EditIcon;
   this.btnEditGood.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.btnEditGood.Location=new System.Drawing.Point(955,0);
   this.btnEditGood.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnEditGood.Name="btnEditGood";
   this.btnEditGood.Size=new System.Drawing.Size(70,23);
   this.btnEditGood.TabIndex=6;
   this.btnEditGood.Text="保存退出";
   this.btnEditGood.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
   this.btnEditGood.UseVisualStyleBackColor=false;
   this.btnEditGood.Click += new System.EventHandler(this.btnEditGood_Click);
   // 
   // btnDeleteGood
   // 
   this.btnDeleteGood.BackColor=System.Drawing.SystemColors.Control;
   this.btnDeleteGood.FlatAppearance.BorderSize=0;
   this.btnDeleteGood.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnDeleteGood.Image=global::JXC.Properties.Resources.DeleteIcon;
   this.btnDeleteGood.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.btnDeleteGood.Location=new System.Drawing.Point(1031,0);
   this.btnDeleteGood.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnDeleteGood.Name="btnDeleteGood";
   this.btnDeleteGood.Size=new System.Drawing.Size(70,23);
   this.btnDeleteGood.TabIndex=7;
   this.btnDeleteGood.Text="删除商品";
   this.btnDeleteGood.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
   this.btnDeleteGood.UseVisualStyleBackColor=false;
   this.btnDeleteGood.Click += new System.EventHandler(this.btnDeleteGood_Click);
   // 
   // btnFitColumns
   // 
   this.btnFitColumns.BackColor=System.Drawing.SystemColors.Control;
   this.btnFitColumns.FlatAppearance.BorderSize=0;
   this.btnFitColumns.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnFitColumns.Image=global::JXC.Properties.Resources.FitIcon;
   this.btnFitColumns.Location=new System.Drawing.Point(1107,0);
   this.btnFitColumns.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnFitColumns.Name="btnFitColumns";
   this.btnFitColumns.Size=new System.Drawing.Size(28,23);
   this.btnFitColumns.TabIndex=8;
   this.btnFitColumns.Tag="win";
   this.btnFitColumns.UseVisualStyleBackColor=false;
   this.btnFitColumns.Click += new System.EventHandler(this.btnFitColumns_Click);
   // 
   // btnStock
   // 
   this.btnStock.BackColor=System.Drawing.SystemColors.Control;
   this.btnStock.FlatAppearance.BorderSize=0;
   this.btnStock.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnStock.Image=global::JXC.Properties.Resources.StockIcon;
   this.btnStock.Location=new System.Drawing.Point(1141,0);
   this.btnStock.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnStock.Name="btnStock";
   this.btnStock.Size=new System.Drawing.Size(28,23);
   this.btnStock.TabIndex=9;
   this.btnStock.Tag="win";
   this.btnStock.UseVisualStyleBackColor=false;
   this.btnStock.Click += new System.EventHandler(this.btnStock_Click);
   // 
   // grpGoods
   // 
   this.grpGoods.Controls.Add(this.pnlRemark);
   this.grpGoods.Controls.Add(this.dgvGoods);
   this.grpGoods.Dock=System.Windows.Forms.DockStyle.Fill;
   this.grpGoods.Location=new System.Drawing.Point(0,90);
   this.grpGoods.Margin=new System.Windows.Forms.Padding(3,0,3,0);
   this.grpGoods.Name="grpGoods";
   this.grpGoods.Size=new System.Drawing.Size(1213,340);
   this.grpGoods.TabIndex=0;
   this.grpGoods.TabStop=false;
   this.grpGoods.Text="无尾零头领用商品";
   // 
   // pnlRemark
   // 
   this.pnlRemark.BorderStyle=System.Windows.Forms.BorderStyle.FixedSingle;
   this.pnlRemark.Controls.Add(this.lblRemark);
   this.pnlRemark.Controls.Add(this.picCloseRemark);
   this.pnlRemark.Controls.Add(this.txtRemark);
   this.pnlRemark.Cursor=System.Windows.Forms.Cursors.SizeAll;
   this.pnlRemark.Location=new System.Drawing.Point(49,84);
   this.pnlRemark.Name="pnlRemark";
   this.pnlRemark.Size=new System.Drawing.Size(373,175);
   this.pnlRemark.TabIndex=15;
   this.pnlRemark.Visible=false;
   this.pnlRemark.MouseDown += new System.Windows.Forms.MouseEventHandler(this.pnlRemark_MouseDown);
   this.pnlRemark.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pnlRemark_MouseMove);
   this.pnlRemark.MouseUp += new System.Windows.Forms.MouseEventHandler(this.pnlRemark_MouseUp);
   // 
   // lblRemark
   // 
   this.lblRemark.Anchor=System.Windows.Forms.AnchorStyles.Left;
   this.lblRemark.AutoSize=true;
   this.lblRemark.Location=new System.Drawing.Point(4,3);
   this.lblRemark.Name="lblRemark";
   this.lblRemark.Size=new System.Drawing.Size(77,12);
   this.lblRemark.TabIndex=21;
   this.lblRemark.Text="无尾零头领用备 注";
   this.lblRemark.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // picCloseRemark
   // 
   this.picCloseRemark.BackColor=System.Drawing.Color.Transparent;
   this.picCloseRemark.Cursor=System.Windows.Forms.Cursors.Arrow;
   this.picCloseRemark.Image=global::JXC.Properties.Resources.CloseIcon;
   this.picCloseRemark.Location=new System.Drawing.Point(362,0);
   this.picCloseRemark.Name="picCloseRemark";
   this.picCloseRemark.Size=new System.Drawing.Size(10,10);
   this.picCloseRemark.SizeMode=System.Windows.Forms.PictureBoxSizeMode.StretchImage;
   this.picCloseRemark.TabIndex=20;
   this.picCloseRemark.TabStop=false;
   this.picCloseRemark.Click += new System.EventHandler(this.picCloseRemark_Click);
   // 
   // txtRemark
   // 
   this.txtRemark.AcceptsReturn=true;
   this.txtRemark.AcceptsTab=true;
   this.txtRemark.Location=new System.Drawing.Point(3,18);
   this.txtRemark.MaxLength=220;
   this.txtRemark.Multiline=true;
   this.txtRemark.Name="txtRemark";
   this.txtRemark.Size=new System.Drawing.Size(365,152);
   this.txtRemark.TabIndex=9;
   // 
   // dgvGoods
   // 
   this.dgvGoods.BackgroundColor=System.Drawing.SystemColors.Control;
   this.dgvGoods.ColumnHeadersHeightSizeMode=System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
   this.dgvGoods.Dock=System.Windows.Forms.DockStyle.Fill;
   this.dgvGoods.Location=new System.Drawing.Point(3,17);
   this.dgvGoods.Name="dgvGoods";
   this.dgvGoods.RowTemplate.Height=23;
   this.dgvGoods.Size=new System.Drawing.Size(1207,320);
   this.dgvGoods.TabIndex=8;
   this.dgvGoods.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoods_DataBindingComplete);
   this.dgvGoods.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoods_RowStateChanged);
   this.dgvGoods.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoods_MouseDoubleClick);
   // 
   // grpBottom
   // 
   this.grpBottom.Controls.Add(this.flowBottom);
   this.grpBottom.Dock=System.Windows.Forms.DockStyle.Bottom;
   this.grpBottom.Location=new System.Drawing.Point(0,430);
   this.grpBottom.Name="grpBottom";
   this.grpBottom.Padding=new System.Windows.Forms.Padding(3,0,3,3);
   this.grpBottom.Size=new System.Drawing.Size(1213,45);
   this.grpBottom.TabIndex=0;
   this.grpBottom.TabStop=false;
   // 
   // flowBottom
   // 
   this.flowBottom.Controls.Add(this.lblBottomTitle);
   this.flowBottom.Controls.Add(this.btnToggleRemark);
   this.flowBottom.Controls.Add(this.lblTotalNum);
   this.flowBottom.Controls.Add(this.numTotal);
   this.flowBottom.Controls.Add(this.lblHandler);
   this.flowBottom.Controls.Add(this.cboHandler);
   this.flowBottom.Controls.Add(this.btnSave);
   this.flowBottom.Controls.Add(this.btnAttachment);
   this.flowBottom.Dock=System.Windows.Forms.DockStyle.Fill;
   this.flowBottom.Location=new System.Drawing.Point(3,14);
   this.flowBottom.Name="flowBottom";
   this.flowBottom.Size=new System.Drawing.Size(1207,28);
   this.flowBottom.TabIndex=0;
   // 
   // lblBottomTitle
   // 
   this.lblBottomTitle.Anchor=System.Windows.Forms.AnchorStyles.Left;
   this.lblBottomTitle.AutoSize=true;
   this.lblBottomTitle.Location=new System.Drawing.Point(3,5);
   this.lblBottomTitle.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.lblBottomTitle.Name="lblBottomTitle";
   this.lblBottomTitle.Size=new System.Drawing.Size(41,12);
   this.lblBottomTitle.TabIndex=0;
   this.lblBottomTitle.Text="日    期";
   this.lblBottomTitle.TextAlign=System.Drawing.ContentAlignment.MiddleLeft;
   // 
   // btnToggleRemark
   // 
   this.btnToggleRemark.BackColor=System.Drawing.SystemColors.Control;
   this.btnToggleRemark.FlatAppearance.BorderSize=0;
   this.btnToggleRemark.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnToggleRemark.Location=new System.Drawing.Point(50,0);
   this.btnToggleRemark.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnToggleRemark.Name="btnToggleRemark";
   this.btnToggleRemark.Size=new System.Drawing.Size(88,23);
   this.btnToggleRemark.TabIndex=9;
   this.btnToggleRemark.Text="隐藏商品备注";
   this.btnToggleRemark.UseVisualStyleBackColor=false;
   this.btnToggleRemark.Click += new System.EventHandler(this.btnToggleRemark_Click);
   // 
   // lblTotalNum
   // 
   this.lblTotalNum.Anchor=System.Windows.Forms.AnchorStyles.Left;
   this.lblTotalNum.AutoSize=true;
   this.lblTotalNum.Location=new System.Drawing.Point(144,5);
   this.lblTotalNum.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.lblTotalNum.Name="lblTotalNum";
   this.lblTotalNum.Size=new System.Drawing.Size(53,12);
   this.lblTotalNum.TabIndex=34;
   this.lblTotalNum.Text="总 数 量:";
   // 
   // numTotal
   // 
   this.numTotal.BackColor=System.Drawing.Color.White;
   this.numTotal.DecimalPlaces=2;
   this.numTotal.Increment=new decimal(new int[] {
 0,
 0,
 0,
 0});
   this.numTotal.Location=new System.Drawing.Point(203,0);
   this.numTotal.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.numTotal.Name="numTotal";
   this.numTotal.ReadOnly=true;
   this.numTotal.Size=new System.Drawing.Size(120,21);
   this.numTotal.TabIndex=35;
   // 
   // lblHandler
   // 
   this.lblHandler.Anchor=System.Windows.Forms.AnchorStyles.Left;
   this.lblHandler.AutoSize=true;
   this.lblHandler.Location=new System.Drawing.Point(329,5);
   this.lblHandler.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.lblHandler.Name="lblHandler";
   this.lblHandler.Size=new System.Drawing.Size(53,12);
   this.lblHandler.TabIndex=12;
   this.lblHandler.Text="经 办  人";
   // 
   // cboHandler
   // 
   this.cboHandler.BackColor=System.Drawing.Color.White;
   this.cboHandler.DropDownStyle=System.Windows.Forms.ComboBoxStyle.DropDownList;
   this.cboHandler.FormattingEnabled=true;
   this.cboHandler.Location=new System.Drawing.Point(388,0);
   this.cboHandler.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.cboHandler.Name="cboHandler";
   this.cboHandler.NavSelectedBackColor=System.Drawing.Color.Gray;
   this.cboHandler.Size=new System.Drawing.Size(121,20);
   this.cboHandler.TabIndex=13;
   this.cboHandler.SelectedIndexChanged += new System.EventHandler(this.cboHandler_SelectedIndexChanged);
   // 
   // btnSave
   // 
   this.btnSave.BackColor=System.Drawing.SystemColors.Control;
   this.btnSave.FlatAppearance.BorderSize=0;
   this.btnSave.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnSave.Image=global::JXC.Properties.Resources.SaveIcon;
   this.btnSave.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.btnSave.Location=new System.Drawing.Point(515,0);
   this.btnSave.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnSave.Name="btnSave";
   this.btnSave.Size=new System.Drawing.Size(85,23);
   this.btnSave.TabIndex=10;
   this.btnSave.Text="保存退出";
   this.btnSave.TextAlign=System.Drawing.ContentAlignment.MiddleRight;
   this.btnSave.UseVisualStyleBackColor=false;
   this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
   // 
   // btnAttachment
   // 
   this.btnAttachment.BackColor=System.Drawing.SystemColors.Control;
   this.btnAttachment.FlatAppearance.BorderSize=0;
   this.btnAttachment.FlatStyle=System.Windows.Forms.FlatStyle.Flat;
   this.btnAttachment.Image=global::JXC.Properties.Resources.AttachIcon;
   this.btnAttachment.ImageAlign=System.Drawing.ContentAlignment.MiddleLeft;
   this.btnAttachment.Location=new System.Drawing.Point(606,0);
   this.btnAttachment.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.btnAttachment.Name="btnAttachment";
   this.btnAttachment.Size=new System.Drawing.Size(63,23);
   this.btnAttachment.TabIndex=33;
   this.btnAttachment.Text="附 件";
   this.btnAttachment.UseVisualStyleBackColor=false;
   this.btnAttachment.Click += new System.EventHandler(this.btnAttachment_Click);
   // 
   // dtpDate
   // 
   this.dtpDate.BackColor=System.Drawing.Color.MediumSlateBlue;
   this.dtpDate.BgColor=System.Drawing.Color.MediumSlateBlue;
   this.dtpDate.BorderColor=System.Drawing.Color.Gray;
   this.dtpDate.FColor=System.Drawing.Color.White;
   this.dtpDate.Location=new System.Drawing.Point(56,0);
   this.dtpDate.Margin=new System.Windows.Forms.Padding(3,0,3,3);
   this.dtpDate.Name="dtpDate";
   this.dtpDate.Padding=new System.Windows.Forms.Padding(1);
   this.dtpDate.Size=new System.Drawing.Size(115,24);
   this.dtpDate.TabIndex=39;
   this.dtpDate.Value=new System.DateTime(2021,8,18,0,0,0,0);
   // 
   // frmWWLingyong
   // 
   this.AutoScaleDimensions=new System.Drawing.SizeF(6f,12f);
   this.AutoScaleMode=System.Windows.Forms.AutoScaleMode.Font;
   this.BackColor=System.Drawing.Color.White;
   this.ClientSize=new System.Drawing.Size(1213,475);
   this.Controls.Add(this.grpGoods);
   this.Controls.Add(this.grpBottom);
   this.Controls.Add(this.grpTop);
   this.Controls.Add(this.grpHeader);
   this.Icon=((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
   this.MinimizeBox=false;
   this.Name="frmWWLingyong";
   this.StartPosition=System.Windows.Forms.FormStartPosition.CenterScreen;
   this.Text="无尾零头领用";
   this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmWWLingyong_FormClosing);
   this.Load += new System.EventHandler(this.frmWWLingyong_Load);
   this.grpHeader.ResumeLayout(false);
   this.grpHeader.PerformLayout();
   this.grpTop.ResumeLayout(false);
   this.flowTop.ResumeLayout(false);
   this.flowTop.PerformLayout();
   this.grpGoods.ResumeLayout(false);
   this.pnlRemark.ResumeLayout(false);
   this.pnlRemark.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.picCloseRemark)).EndInit();
   ((System.ComponentModel.ISupportInitialize)(this.dgvGoods)).EndInit();
   this.grpBottom.ResumeLayout(false);
   this.flowBottom.ResumeLayout(false);
   this.flowBottom.PerformLayout();
   ((System.ComponentModel.ISupportInitialize)(this.numTotal)).EndInit();
   this.ResumeLayout(false);
  }
 }
}
