/*
 * Edits one stock-transfer-in document: a header (generated code, document date, reference number,
 * delivery date, handler, memo) plus its goods lines, shown in a grid. Callers pass the user, the
 * project and the document through the setters before showing the form. Load then either creates a
 * new code or reloads the stored header, and bind_danhao fills the grid from the database by code.
 * Child dialogs for adding, attaching and changing lines are opened against that code, and the
 * grid is reloaded after each returns OK. Save and the closing handler write the header and line
 * dates in one transaction, with pagedataSave tracking whether anything is still unsaved.
 */
using System;
using System.Data;
using System.Collections;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo;
using com.PelraVo.Common;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
namespace JXC.Forms
{
    /// <summary>
    /// Form for a single transfer-in document. One instance is either creating a new document
    /// (isnew true) or editing an existing one chosen through SetInfo.
    /// </summary>
    public class frmPlanBSRuku : System.Windows.Forms.Form
    {
        #region 自动生成的代码

        /// <summary>
        /// 必须的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

        private GroupBox groboxInfo;
        private ZenraTor.ComboBoxEx cboJingBanRen;
        private System.Windows.Forms.DataGridView dgvGoodList;
        private GroupBox groupBox1;
        private FlowLayoutPanel flpGroupInputTop;
        private Label label2;
        private Button btnOK;
        private Button btnSetting;
        private GroupBox groupBox2;
        private FlowLayoutPanel flowLayoutPanel1;
        private Label lblDanHao;
        private Label Label5;
        private Button btnCancle;
        private Label Label3;
        private Label Label1;
        private Button btnPlanGoodAdd;
        private Button btnPlanGoodUpdate;
        private Button btnPlanGoodDelete;
        private Label Label4;
        private Label label6;
        /// <summary>
        /// Free-text reference number, limited to 32 characters by the designer; it is stored as
        /// ODanhao after special-character replacement.
        /// </summary>
        private JXC.Controls.DLenTextBox txtDanHao;
        private Label lblAllNum;
        private Label lblMessage;
        private GroupBox grpGoodList;
        private Panel panMemo;
        private Label lblClose;
        private PictureBox picBoxColse;
        /// <summary>
        /// Memo text, at most 220 characters, placed inside the draggable panMemo panel;
        /// setbeizhu_text can also append to it.
        /// </summary>
        private JXC.Controls.DLenTextBox txtMemo;
        private Button btnSetScreen;
        private Button btnAttach;
        /// <summary>
        /// Document date. It is saved as ODate in yyyy-MM-dd form, and UpdatePlanGoodDate copies it
        /// onto the lines on every save.
        /// </summary>
        private ZenraTor.DateTimePickerColor myDateTimeStart;
        /// <summary>
        /// Delivery date. Both save paths reject it when it falls before the database server's
        /// current date.
        /// </summary>
        private ZenraTor.DateTimePickerColor myDateTimeEnd;
        #endregion
        /// <summary>
        /// pagedataSave is true while nothing needs saving. It is cleared by every field edit and
        /// by every change to the lines that leaves the grid non-empty. isDeleteJump stops the
        /// closing handler from asking after Save has already deleted the document, or after
        /// Load could not load it.
        /// </summary>
        private	TConfigFile theSysConfig = TConfigFile.Instance;
        ArrayList cboJingBanRenInfoList = new ArrayList();//经办人信息
 
		/// <summary>
		/// Starts as an empty TUser until SetUserInfo replaces it. Load reads userRealName from it
		/// and the save paths read username from it.
		/// </summary>
		private TUser loginUser=new TUser();
		/// <summary>
		/// Project context; its ProjectCode scopes the handler list and is written onto the header
		/// and edited lines, and its isStartLog is passed to every document log call.
		/// </summary>
		private TProject tp = new TProject();
        /// <summary>
        /// Document handed in by SetInfo; when editing, Load swaps it for the freshly read copy.
        /// The save and delete paths declare their own local TPlanB named tpr, which hides this
        /// field inside those blocks.
        /// </summary>
        private TPlanB tpr;
        private bool pagedataSave=true;
        private bool isDeleteJump = false;
        /// <summary>
        /// Defaults to true, so the form creates a new document unless SetInfo passes false. It
        /// selects Add versus Update on save and decides what closing does with an empty or unsaved
        /// document.
        /// </summary>
        private bool isnew = true;
        ArrayList unitList = new ArrayList();
        
        /// <summary>
        /// Cursor position inside panMemo at the moment the left button went down, used as the drag
        /// anchor by Control_MouseMove.
        /// </summary>
        private Point mPoint;
        /// <summary>
        /// True only between a left-button press and release on panMemo; while set, mouse moves
        /// drag the panel.
        /// </summary>
        private bool isMouseDown = false;

        public frmPlanBSRuku()
        {
            InitializeComponent();
        }
        
        public void SetUserInfo(TUser user)
        {
            this.loginUser = user;
        }
        public void SetProjectInfo(TProject _tp)
        {
            tp = _tp;
        }
        /// <summary>
        /// Must be called before the form loads when _isNew is false, because Load reads tpr.OCode
        /// to fetch the stored header.
        /// </summary>
        public void SetInfo(TPlanB _tr, bool _isNew)
        {
            tpr = _tr;
            isnew = _isNew;
        }
        /// <summary>
        /// Replaces the grid's DataSource with the lines stored under code dh. This raises
        /// DataBindingComplete (column sizing) and RowStateChanged (row numbering), and every
        /// caller reads Rows.Count right afterwards to decide the saved state.
        /// </summary>
        private void bind_danhao(string dh)
        {
            try
            {
                //取明细数据	
                TPlanGoodManageB planManage = new TPlanGoodManageB();
                DataTable dt = planManage.GetPlanGoodsByCodeForDGV(dh);

                dgvGoodList.DataSource = dt;    

            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// Adds the composited extended window style so the form and its children are painted
        /// double-buffered, which reduces flicker when the grid and panels redraw.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                cp.ExStyle |= 0x02000000;   //Turn on WS_EX_COMPOSITED
                return cp;
            }
        }

        #region PageEvents

        /// <summary>
        /// Order matters here. Colours and dates are set first, then the handler list is filled
        /// before cboJingBanRen.Text is assigned, so the name can match an item in the DropDownList
        /// combo. Any exception goes to the catch, which closes the form only when editing an
        /// existing document.
        /// </summary>
        private void frmPlanBSCK_Load(object sender, System.EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this,theSysConfig);
                // Config colours are stored as integer ARGB strings; a value that int.Parse cannot
                // read throws and ends Load through the catch below.
                myDateTimeStart.BgColor = Color.FromArgb(int.Parse(theSysConfig.InputBgColor));
                myDateTimeStart.FColor = Color.FromArgb(int.Parse(theSysConfig.HomeForeColor));
                myDateTimeEnd.BgColor = Color.FromArgb(int.Parse(theSysConfig.InputBgColor));
                myDateTimeEnd.FColor = Color.FromArgb(int.Parse(theSysConfig.HomeForeColor));
                // Both pickers default to the database server's date rather than the local clock,
                // which matches the server date the delivery check compares against when saving.
                myDateTimeStart.Value = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());
                myDateTimeEnd.Value = myDateTimeStart.Value;


                this.Text = TConst.ProgramName  + "-" + "调拨入库单";
                this.AcceptButton = btnOK;


                // In tab style the form is hosted inside a tab, so the return button is hidden.
                // The edit branch below shows it again for existing documents.
                if (TConst.isTabStyle)
                {
                    btnCancle.Visible = false;                    
                }

                label2.Text = "调拨入库单";

                TFormUtil.FormatDataGridView(dgvGoodList, theSysConfig, true);
                
                TFormUtil.FillJingBanRenComboBox(cboJingBanRen,tp.ProjectCode);
                if (isnew == true)
                {

                    TPlanManageB pmh = new TPlanManageB();
                    // A new document gets a freshly generated code at once, and line dialogs store
                    // lines under this code before the header itself is ever saved.
                    lblDanHao.Text = pmh.CreateCode();
                    if( loginUser.userRealName!="")
                        cboJingBanRen.Text = loginUser.userRealName;
                }
                else
                {
                    lblDanHao.Text = tpr.OCode;
                    //更新页面
                    TPlanManageB pmh = new TPlanManageB();
                    TPlanB tE = pmh.GetPlanDataByCode(tpr.OCode,false);
                    // The document may have been deleted elsewhere since the list was shown.
                    // isDeleteJump keeps the closing handler from offering to delete it again.
                    if (tE == null)
                    {
                        TMsgBox.showMsg("该单据已不存在。");
                        isDeleteJump = true;
                        this.Close();
                        return;
                    }
                    else
                    {
                        tpr = tE;
                    }

                    txtDanHao.Text = tE.ODanhao;
                    myDateTimeStart.Value = DateTime.Parse(tE.ODate);
                    myDateTimeEnd.Value = DateTime.Parse(tE.OEndDate);
                    cboJingBanRen.Text = tE.OJingbanren;
                    txtMemo.Text = tE.OMemo;


                    btnCancle.Visible = true;
                    // Assigning the stored values above fires the TextChanged and
                    // SelectedIndexChanged handlers, which clear pagedataSave. It is reset here so
                    // a freshly loaded document does not count as edited.
                    pagedataSave = true;

                }
                lblDanHao.ForeColor = Color.Red;
                // Runs for both new and existing documents. For a new code this usually binds an
                // empty table, giving the grid its columns.
                bind_danhao(lblDanHao.Text);
            

            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = lblDanHao.Text + ex.Message }.ErrorLog();
                if (isnew == false)
                {
                    isDeleteJump = true;
                    this.Close();
                }
                return;
            }
        }
        /// <summary>
        /// Wired to the add-lines button, not to the memo. It opens the add dialog with the current
        /// code and document date, then reloads the grid. A non-empty grid marks the form unsaved,
        /// while an empty one re-enables the date picker and counts as saved.
        /// </summary>
        private void btnEditMemo_Click(object sender, System.EventArgs e)
        {
            try
            {
                frmPlanBSRukuAdd f = new frmPlanBSRukuAdd();
                f.ShowInTaskbar = false;
                TPlanB pr = new TPlanB();
                pr.OCode = lblDanHao.Text;
                pr.ODate = myDateTimeStart.Value.ToString("yyyy-MM-dd");
                f.SetProjectInfo(tp);
                f.SetUserInfo(loginUser);
                f.setInfo(pr, isnew);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    bind_danhao(pr.OCode);
                    if (dgvGoodList.Rows.Count > 0)
                    {

                        pagedataSave = false;

                    }
                    else
                    {
                        myDateTimeStart.Enabled = true;
                        pagedataSave = true;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }

        }
        /// <summary>
        /// Saves the header. It checks, in order, that there are lines, that InputDateIsOk accepts
        /// the document date, that a handler is chosen and that the delivery date is not before the
        /// server date. With an empty grid it instead refuses (new document) or offers to delete
        /// the whole document (existing one).
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            try
            {
                if(dgvGoodList.Rows.Count>0)
                {
                    //二、检测单据信息
                    if( TFormUtil.InputDateIsOk(myDateTimeStart.Value)==false)
                    {
                        TMsgBox.showMsg("单据的日期有问题！");
                        return;
                    }

                    if (cboJingBanRen.Text == "")
                    {
                        TMsgBox.showMsg("请录入保存经办人!");
                        return;
                    }

                    TPlanB tpr = new TPlanB();
                    tpr.OCode = lblDanHao.Text;
                    // Free-text fields go through ReplaceSQLSpecialChar before being stored; the
                    // handler name is taken from the combo as it is.
                    tpr.ODanhao = TUtil.ReplaceSQLSpecialChar(txtDanHao.Text.Trim());
                    #region

                    // dt2 has its time part dropped by .Date, while dt1 keeps whatever time the
                    // server string parses to. For example, server day D and delivery day D-1
                    // gives Compare > 0 and is rejected, while a later delivery day is accepted.
                    DateTime dt1 = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());

                    DateTime dt2 = myDateTimeEnd.Value.Date;
                    int result = DateTime.Compare(dt1, dt2);
                    if (result > 0)
                    {
                        TMsgBox.showMsg("交货日期必须大于等于当前日期！");
                        return;
                    }
                    #endregion
                    tpr.ODate = myDateTimeStart.Value.ToString("yyyy-MM-dd");
                    #region
                    //备注
                    tpr.OMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                    #endregion

                    tpr.OEndDate = myDateTimeEnd.Value.ToString("yyyy-MM-dd");
                    tpr.OShenHeDate = "";
                    tpr.OShenHeMark = "";
                    tpr.SupplyName = "";
                    tpr.OJingbanren = cboJingBanRen.Text;
                    tpr.OStatus =TConst.HasReg;
                    tpr.PIsCaigou = TConst.NotCaigou;
                    tpr.OUpdateDate = TDate.getNowDateTime();
                    tpr.OUpdateUser = this.loginUser.username;
                    tpr.ProjectCode =tp.ProjectCode;
					tpr.OOrderNo = "";
                    tpr.OZongJia = Decimal.Zero;
                    // The total is recomputed from the lines already stored under this code, so it
                    // reflects every dialog edit made before saving.
                    tpr.OZongJia = TPlanGoodManageB.GetCodeZongJinE(tpr.OCode);

                    // Records whether a transaction is open, so the catch only rolls back when
                    // BeginTransation actually ran.
                    bool tranOpen = false;
                    try
                    {

                        //三、保存单据及明细
                        {
                            TLoadingHelper.ShowLoadingScreen();
                            // A new document is inserted, and the form is then reset by
                            // InitAllControl for the next entry while staying open. An existing
                            // one is updated, marked saved and closed with DialogResult.OK.
                            if (isnew == true)
                            {
                                //1、主表，表Form中的数据
                                TDBTransation.BeginTransation();
                                tranOpen = true;
                                //2、更新展会入库单主表
                                tpr.Add();

                                TLogHelper.LogDanJu(loginUser.username, this.Name, this.tp.ProjectCode, "", lblDanHao.Text, TConst.LogActionNameInsert, tp.isStartLog);

                                TPlanGoodB tpp = new TPlanGoodB();
                                tpp.OGoodDate = tpr.ODate;
                                tpp.OCode = tpr.OCode;
                                // Stamps every line of this code with the header date inside the
                                // same transaction, so lines entered under an earlier date follow
                                // the saved header.
                                tpp.UpdatePlanGoodDate();

                                TDBTransation.CommitTransation();
                                tranOpen = false;

                                InitAllControl();
                            }
                            else
                            {
                                TDBTransation.BeginTransation();
                                tranOpen = true;
                                tpr.Update();
                                

                                TLogHelper.LogDanJu(loginUser.username, this.Name, this.tp.ProjectCode, "", lblDanHao.Text, TConst.LogActionNameUpdate, tp.isStartLog);

                                TPlanGoodB tpp = new TPlanGoodB();
                                tpp.OGoodDate = tpr.ODate;
                                tpp.OCode = tpr.OCode;
                                tpp.UpdatePlanGoodDate();

                                TDBTransation.CommitTransation();
                                tranOpen = false;

                                pagedataSave = true;

                                DialogResult = DialogResult.OK;

                                this.Close();
                            }
                        }	


                    }
                    catch (Exception ex)
                    {
                        TLoadingHelper.CloseForm();
                        if (tranOpen)
                            TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName) { PageName = Text, Message = lblDanHao.Text + ex.Message }.ErrorLog();
                    }
                    finally
                    {
                        TLoadingHelper.CloseForm();
                    }
                }
                else
                {
                    // Empty grid: a new document cannot be saved without lines, and for an
                    // existing one the user may delete the whole document.
                    if (isnew == true)
                    {
                        TMsgBox.showMsg("您还未录入物品明细，请录入保存!");
                        return;
                    }
                    else
                    {
                        DialogResult r = TMsgBox.showAskTip("物品已全部删除，您是否要删除单据?");
                        if (r == DialogResult.Yes)
                        {
                            TDBTransation.BeginTransation();
                            TPlanB tpr = new TPlanB();
                            tpr.OCode = lblDanHao.Text;
                            tpr.Delete();
                            TLogHelper.LogDanJu(loginUser.username, this.Name, this.tp.ProjectCode, "", lblDanHao.Text, TConst.LogActionNameDelete, tp.isStartLog);
                            TDBTransation.CommitTransation();
                            // Set before Close so the closing handler does not ask to delete the
                            // document a second time.
                            isDeleteJump = true;
                            DialogResult = DialogResult.OK;
                            this.Close();
                        } 
                        return;
                    }
                }

            }
            catch (Exception ex)
            {
                // Rolls back without checking for an open transaction, so it also runs after
                // failures that happened before BeginTransation.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
        /// <summary>
        /// Prepares the form for the next new document after a successful insert. It clears the
        /// bound table's rows in memory (the saved lines stay in the database under the old code)
        /// and generates a fresh code; the handler choice and dates are kept.
        /// </summary>
        private void InitAllControl()
        {
            DataTable dt = (DataTable)dgvGoodList.DataSource;
            dt.Rows.Clear();
            dgvGoodList.DataSource = dt;

         
            pagedataSave = true;
            TPlanManageB pmh = new TPlanManageB();
            lblDanHao.Text = pmh.CreateCode();

            // Clearing these boxes fires their TextChanged handlers, which can clear pagedataSave
            // again. The closing prompt still needs a non-empty grid, so an emptied form closes
            // without asking.
            txtDanHao.Text = "";
            txtMemo.Text = "";
            myDateTimeStart.Enabled = true;
        }

        /// <summary>
        /// Close runs through frmBorrowRuku_Closing, which may ask questions or cancel the close.
        /// </summary>
        private void btnCancle_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
        #endregion

        /// <summary>
        /// Handles closing in three cases. First, an existing document left with no lines (and not
        /// already deleted) may be deleted, and answering No keeps the form open. Second, unsaved
        /// lines bring up Yes/No/Cancel. Any other state lets the form close unchanged.
        /// </summary>
        private void frmBorrowRuku_Closing(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                if(dgvGoodList.Rows.Count<=0&&isnew==false && isDeleteJump==false)
                {
                    DialogResult r = TMsgBox.showAskTip("您还未录入数据，您是否要删除单据?");
                    if (r == DialogResult.Yes)
                    {
                        TDBTransation.BeginTransation();
                        TPlanB tpr = new TPlanB();
                        tpr.OCode = lblDanHao.Text;
                        tpr.Delete();
                        TLogHelper.LogDanJu(loginUser.username, this.Name, this.tp.ProjectCode, "", lblDanHao.Text, TConst.LogActionNameDelete, tp.isStartLog);
                        TDBTransation.CommitTransation();
                        pagedataSave = true;
                        DialogResult = DialogResult.OK;
                        e.Cancel = false;   
                        return;
                    }
                    else
                    {
                        e.Cancel = true;
                        return;
                    }
                }

                if (dgvGoodList.Rows.Count > 0 && pagedataSave == false)
                {
                    // Cancel is set before asking, so every validation failure or early return
                    // below leaves the form open unless a branch sets it back to false.
                    e.Cancel = true;
                    DialogResult r = TMsgBox.showAskYesNoCancelTip("更改后未保存，您是要保存并退出吗？");
                    if (r == DialogResult.Yes)
                    {
                        // Yes repeats btnOK_Click's checks and header save. Unlike that button, a
                        // new document is not reset for further entry; the form simply closes.
                        if (dgvGoodList.Rows.Count > 0)
                        {
                            //二、检测单据信息
                            if (TFormUtil.InputDateIsOk(myDateTimeStart.Value) == false)
                            {
                                TMsgBox.showMsg("单据的日期有问题！");
                                e.Cancel = true;
                                return;
                            }
                            if (cboJingBanRen.Text == "")
                            {
                                TMsgBox.showMsg("请录入保存经办人!");
                                e.Cancel = true;
                                return;
                            }

                            TPlanB tpr = new TPlanB();
                            tpr.OCode = lblDanHao.Text;
                            tpr.ODanhao = TUtil.ReplaceSQLSpecialChar(txtDanHao.Text.Trim());
                            #region
                            DateTime dt1 = DateTime.Parse(TDBDateTimeUtil.GetDBServerDate());

                            DateTime dt2 = myDateTimeEnd.Value.Date;
                            int result = DateTime.Compare(dt1, dt2);
                            if (result > 0)
                            {
                                TMsgBox.showMsg("交货日期必须大于等于当前日期！");
                                e.Cancel = true;
                                return;
                            }
                            #endregion
                            tpr.ODate = myDateTimeStart.Value.ToString("yyyy-MM-dd");
                            #region
                            //备注
                            tpr.OMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                            #endregion
                            tpr.OEndDate = myDateTimeEnd.Value.ToString("yyyy-MM-dd");
                            tpr.OShenHeDate = "";
                            tpr.OShenHeMark = "";
                            tpr.SupplyName = "";
                            tpr.OJingbanren = cboJingBanRen.Text;
                            tpr.OStatus = TConst.HasReg;
                            tpr.PIsCaigou = TConst.NotCaigou;
                            tpr.OUpdateDate = TDate.getNowDateTime();
                            tpr.OUpdateUser = this.loginUser.username;
                            tpr.ProjectCode = tp.ProjectCode;
                            tpr.OOrderNo = "";
                            tpr.OZongJia = Decimal.Zero;
                            tpr.OZongJia = TPlanGoodManage.GetCodeZongJinE(tpr.OCode);

                            // No tranOpen flag is kept here, so the catch rolls back even when the
                            // failure happened before the transaction began.
                            try
                            {

                                //三、保存单据及明细
                                {
                                    TLoadingHelper.ShowLoadingScreen();
                                    if (isnew == true)
                                    {
                                        //1、主表，表Form中的数据
                                        TDBTransation.BeginTransation();
                                        //2、更新展会入库单主表
                                        tpr.Add();

                                        TLogHelper.LogDanJu(loginUser.username, this.Name, this.tp.ProjectCode, "", lblDanHao.Text, TConst.LogActionNameInsert, tp.isStartLog);

                                        TPlanGoodB tpp = new TPlanGoodB();
                                        tpp.OGoodDate = tpr.ODate;
                                        tpp.OCode = tpr.OCode;
                                        tpp.UpdatePlanGoodDate();

                                        TDBTransation.CommitTransation();
                                        
                                        DialogResult = DialogResult.OK;
                                        e.Cancel = false;
                                    }
                                    else
                                    {
                                        TDBTransation.BeginTransation();
                                        tpr.Update();

                                        TLogHelper.LogDanJu(loginUser.username, this.Name, this.tp.ProjectCode, "", lblDanHao.Text, TConst.LogActionNameUpdate, tp.isStartLog);

                                        TPlanGoodB tpp = new TPlanGoodB();
                                        tpp.OGoodDate = tpr.ODate;
                                        tpp.OCode = tpr.OCode;
                                        tpp.UpdatePlanGoodDate();

                                        TDBTransation.CommitTransation();
                                        
                                        pagedataSave = true;

                                        DialogResult = DialogResult.OK;

                                        e.Cancel = false;
                                    }
                                }

                            }
                            catch (Exception ex)
                            {
                                TDBTransation.RollBackTransation();
                                TLoadingHelper.CloseForm();
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName) { PageName = Text, Message = lblDanHao.Text + ex.Message }.ErrorLog();
                                e.Cancel = true;
                            }
                            finally
                            {
                                TLoadingHelper.CloseForm();
                            }
                        }

                    }
                    else if (r == DialogResult.No)
                    {
                        // No on a new document removes the lines already stored under its
                        // never-saved code, so they are not left in the database. No on an
                        // existing document closes without any further writes.
                        if (isnew == true)
                        {
                            try
                            {
                                if (dgvGoodList.Rows.Count > 0)
                                {
                                    //1、明细表
                                    TPlanGood tpd = new TPlanGood();
                                    tpd.OCode = lblDanHao.Text;
                                    tpd.DeleteOnlyByCode();
                                }

                                e.Cancel = false;
                            }
                            catch (Exception ex)
                            {
                                TMsgBox.showError(ex.Message);
                                new TLog(TConst.LogFileName) { PageName = Text, Message = lblDanHao.Text + ex.Message }.ErrorLog();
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
                        e.Cancel = true;
                    }
                }
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
                e.Cancel = true;
            }

        }

        /// <summary>
        /// Sizes each column to its content and adds up the widths. If the total is wider than the
        /// grid, DisplayedCells keeps natural widths and scrolls; otherwise Fill stretches them.
        /// For example, six 150-pixel columns (900) in a 1064-pixel grid use Fill. Each rebind
        /// re-applies this and overrides the btnSetScreen choice.
        /// </summary>
        private void dgvGoodList_BindingComplete(object sender, DataGridViewBindingCompleteEventArgs e)
        {
            //解决宽度问题
            int width = 0;
            for (int i = 0; i < dgvGoodList.Columns.Count; i++)
            {
                dgvGoodList.AutoResizeColumn(i, DataGridViewAutoSizeColumnMode.AllCells);
                width += dgvGoodList.Columns[i].Width;
            }
            if (width > dgvGoodList.Size.Width)
            {
                dgvGoodList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;

                dgvGoodList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.DisplayedCells;

            }
            else
            {
                dgvGoodList.ColumnHeadersDefaultCellStyle.WrapMode = DataGridViewTriState.False;
                dgvGoodList.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;

            }
        }
       
        /// <summary>
        /// Deletes every selected line by the GUID in its last column in one transaction, then
        /// reloads and reselects near the old position. An empty result re-enables the date picker
        /// and counts as saved.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            if (dgvGoodList.Rows.Count > 0   )
            {
                if (TMsgBox.showAskTip("您是否确定要删除该物品明细？") == DialogResult.Yes)
                {
                    bool tranOpen = false;
                    try
                    {
                        // Captured before the rows are removed, so the selection can be put back
                        // near the same place after the reload.
                        int rowIndex = dgvGoodList.CurrentRow.Index;
                        TDBTransation.BeginTransation();
                        tranOpen = true;
                        for (int i = 0; i < dgvGoodList.SelectedRows.Count; i++)
                        {
                            //1、明细表删除
                            TPlanGoodB trgb = new TPlanGoodB();
                            trgb.OGuid = TFormUtil.GetDGVRowLastColumnValue(i, dgvGoodList, dgvGoodList.SelectedRows);
                            trgb.Delete();
                           
                        }

                        TDBTransation.CommitTransation();
                        tranOpen = false;
                        this.bind_danhao(this.lblDanHao.Text);


                        if (dgvGoodList.Rows.Count > 0)
                        {
                            // If the old index still exists it is reselected; otherwise the row
                            // before it is used. For example, with 3 rows and index 2 deleted, 2
                            // rows remain and index 1 is selected. An index that is still out of
                            // range falls back to 0.
                            if (rowIndex >= 0 && rowIndex < dgvGoodList.Rows.Count)
                            {
                                dgvGoodList.Rows[rowIndex].Selected = true;
                                dgvGoodList.CurrentCell = dgvGoodList.Rows[rowIndex].Cells[0];
                            }
                            else
                            {
                                rowIndex--;
                                if (rowIndex < 0 || rowIndex >= dgvGoodList.Rows.Count)
                                {
                                    rowIndex = 0;
                                }
                                dgvGoodList.Rows[rowIndex].Selected = true;
                                dgvGoodList.CurrentCell = dgvGoodList.Rows[rowIndex].Cells[0];
                            }
                            pagedataSave = false;

                        }
                        else
                        {
                            myDateTimeStart.Enabled = true;
                            pagedataSave = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        if (tranOpen)
                            TDBTransation.RollBackTransation();
                        TMsgBox.showError(ex.Message);
                        new TLog(TConst.LogFileName) { PageName = Text, Message = lblDanHao.Text + ex.Message }.ErrorLog();
                    }

                }
               
            }
        }

        /// <summary>
        /// Edits the quantity of the current line. The line is re-read from the database by GUID
        /// first, so one removed by another user is reported instead of edited. The grid is then
        /// reloaded and the same row index reselected.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgvGoodList.Rows.Count > 0)
                {
                    {
                        TPlanB tpr = new TPlanB();
                        tpr.OCode = lblDanHao.Text;
                        tpr.ODate = myDateTimeStart.Value.ToString("yyyy-MM-dd");
                        TPlanGoodB tpd = new TPlanGoodB();
                        tpd.OGuid = tpd.OGuid = TFormUtil.GetDGVRowLastColumnValue(dgvGoodList.CurrentRow.Index, dgvGoodList);
                        tpd = TPlanGoodManageB.GetPlanGood(tpd.OGuid);
                        if (tpd == null)
                        {
                            TMsgBox.showMsg("该物品已不存在（此信息别的用户作了修改）。");
                            return;
                        }
                        tpd.ProjectCode = tp.ProjectCode;

                        //3、显示数量修改界面
                        frmPlanBSRukuAddNum f = new frmPlanBSRukuAddNum();
                        f.SetProjectInfo(tp);
                        f.ShowInTaskbar = false;
                        f.SetInfo(tpr, tpd, false); //ISNEW=false
                        f.SetUserInfo(loginUser);

                        // Taken before the dialog opens, so the selection can be restored after
                        // bind_danhao rebuilds the rows.
                        int rowIndex = dgvGoodList.CurrentRow.Index;
                        if (f.ShowDialog() == DialogResult.OK)
                        {
                            pagedataSave = false;
                            this.bind_danhao(this.lblDanHao.Text);
                            if (rowIndex >= 0 && rowIndex < dgvGoodList.Rows.Count)
                            {
                                dgvGoodList.Rows[rowIndex].Selected = true;
                                dgvGoodList.CurrentCell = dgvGoodList.Rows[rowIndex].Cells[0];
                            }
                        }
                    }

                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// A double-click anywhere on the grid behaves exactly like the change button and edits the
        /// current row.
        /// </summary>
        private void dgvGoodList_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            btnModify_Click(sender, e);
        }
        /// <summary>
        /// Receives text from the attach dialog's TransfEvent and appends it to the memo without
        /// any separator; empty text is ignored. The append fires TextChanged and so marks the form
        /// unsaved.
        /// </summary>
        private void setbeizhu_text(string a)
        {
            if (a != "")
            {
                txtMemo.Text += a;
            }
        }

        /// <summary>
        /// Opens the attach dialog for this code and document date, subscribing setbeizhu_text so
        /// it can add memo text. On OK the grid is reloaded and the saved state updated the same
        /// way as after adding lines.
        /// </summary>
        private void btnAttach_Click(object sender, EventArgs e)
        {
            try
            {
                frmGoodsBomAttachAdd f = new frmGoodsBomAttachAdd();               
                f.SetUserInfo(loginUser);
                f.SetProjectInfo(tp);
                f.TransfEvent += new frmGoodsBomAttachAdd.TransfDelegate(setbeizhu_text);

                f.ShowInTaskbar = false;
                string dt = myDateTimeStart.Value.ToString("yyyy-MM-dd");
                f.setInfo(TDataAddType.PlanB, lblDanHao.Text, dt, "PlanB-Attach",  false);
                if (f.ShowDialog() == DialogResult.OK)
                {
                    this.bind_danhao(this.lblDanHao.Text);
                    if (dgvGoodList.Rows.Count > 0)
                    {
                        pagedataSave = false;
                    }
                    else
                    {
                        myDateTimeStart.Enabled = true;
                        pagedataSave = true;
                    }
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }

        /// <summary>
        /// Writes a 1-based row number into each row header whenever a row's state changes, so
        /// numbering follows rebinding and deletions; for example, index 0 shows 1.
        /// </summary>
        private void dgvGoodList_RowStateChanged(object sender, DataGridViewRowStateChangedEventArgs e)
        {
            try
            {
                e.Row.HeaderCell.Value = string.Format("{0}", e.Row.Index + 1);
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                new TLog(TConst.LogFileName) { PageName = Text, Message = ex.Message }.ErrorLog();
            }
        }
   
        /// <summary>
        /// Disposes the designer's component container before the base form cleans up its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(JXC.Forms.frmPlanBSRuku));
            this.groboxInfo = new System.Windows.Forms.GroupBox();
            this.lblDanHao = new System.Windows.Forms.Label();
            this.lblAllNum = new System.Windows.Forms.Label();
            this.Label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.Label3 = new System.Windows.Forms.Label();
            this.Label1 = new System.Windows.Forms.Label();
            this.txtDanHao = new JXC.Controls.DLenTextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.btnPlanGoodAdd = new System.Windows.Forms.Button();
            this.btnAttach = new System.Windows.Forms.Button();
            this.btnPlanGoodUpdate = new System.Windows.Forms.Button();
            this.btnPlanGoodDelete = new System.Windows.Forms.Button();
            this.btnSetScreen = new System.Windows.Forms.Button();
            this.grpGoodList = new System.Windows.Forms.GroupBox();
            this.panMemo = new System.Windows.Forms.Panel();
            this.lblClose = new System.Windows.Forms.Label();
            this.picBoxColse = new System.Windows.Forms.PictureBox();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.dgvGoodList = new System.Windows.Forms.DataGridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flpGroupInputTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblMessage = new System.Windows.Forms.Label();
            this.btnSetting = new System.Windows.Forms.Button();
            this.Label4 = new System.Windows.Forms.Label();
            this.cboJingBanRen = new ZenraTor.ComboBoxEx();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancle = new System.Windows.Forms.Button();
            this.myDateTimeStart = new ZenraTor.DateTimePickerColor();
            this.myDateTimeEnd = new ZenraTor.DateTimePickerColor();
            this.groboxInfo.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.grpGoodList.SuspendLayout();
            this.panMemo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxColse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flpGroupInputTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // groboxInfo
            // 
            this.groboxInfo.Controls.Add(this.lblDanHao);
            this.groboxInfo.Controls.Add(this.lblAllNum);
            this.groboxInfo.Controls.Add(this.Label5);
            this.groboxInfo.Controls.Add(this.label2);
            this.groboxInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.groboxInfo.Location = new System.Drawing.Point(0, 0);
            this.groboxInfo.Name = "groboxInfo";
            this.groboxInfo.Size = new System.Drawing.Size(1070, 45);
            this.groboxInfo.TabIndex = 0;
            this.groboxInfo.TabStop = false;
            // 
            // lblDanHao
            // 
            this.lblDanHao.AutoSize = true;
            this.lblDanHao.Font = new System.Drawing.Font("微软雅黑", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblDanHao.ForeColor = System.Drawing.Color.Red;
            this.lblDanHao.Location = new System.Drawing.Point(50, 20);
            this.lblDanHao.Name = "lblDanHao";
            this.lblDanHao.Size = new System.Drawing.Size(15, 14);
            this.lblDanHao.TabIndex = 23;
            // 
            // lblAllNum
            // 
            this.lblAllNum.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.lblAllNum.AutoSize = true;
            this.lblAllNum.Font = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblAllNum.ForeColor = System.Drawing.Color.Red;
            this.lblAllNum.Location = new System.Drawing.Point(806, 25);
            this.lblAllNum.Name = "lblAllNum";
            this.lblAllNum.Size = new System.Drawing.Size(0, 12);
            this.lblAllNum.TabIndex = 22;
            // 
            // Label5
            // 
            this.Label5.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(5, 21);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(47, 12);
            this.Label5.TabIndex = 0;
            this.Label5.Text = "单 号：";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("微软雅黑", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.Location = new System.Drawing.Point(475, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(158, 29);
            this.label2.TabIndex = 0;
            this.label2.Text = "调拨入库单";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox2.Location = new System.Drawing.Point(0, 45);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox2.Size = new System.Drawing.Size(1070, 45);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.Label3);
            this.flowLayoutPanel1.Controls.Add(this.myDateTimeStart);
            this.flowLayoutPanel1.Controls.Add(this.Label1);
            this.flowLayoutPanel1.Controls.Add(this.txtDanHao);
            this.flowLayoutPanel1.Controls.Add(this.label6);
            this.flowLayoutPanel1.Controls.Add(this.myDateTimeEnd);
            this.flowLayoutPanel1.Controls.Add(this.btnPlanGoodAdd);
            this.flowLayoutPanel1.Controls.Add(this.btnAttach);
            this.flowLayoutPanel1.Controls.Add(this.btnPlanGoodUpdate);
            this.flowLayoutPanel1.Controls.Add(this.btnPlanGoodDelete);
            this.flowLayoutPanel1.Controls.Add(this.btnSetScreen);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 14);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(1064, 28);
            this.flowLayoutPanel1.TabIndex = 1;
            // 
            // Label3
            // 
            this.Label3.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(3, 6);
            this.Label3.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(47, 12);
            this.Label3.TabIndex = 2;
            this.Label3.Text = "制单：";
            // 
            // Label1
            // 
            this.Label1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(177, 6);
            this.Label1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(41, 12);
            this.Label1.TabIndex = 23;
            this.Label1.Text = "单号：";
            // 
            // txtDanHao
            // 
            this.txtDanHao.Location = new System.Drawing.Point(224, 0);
            this.txtDanHao.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.txtDanHao.MaxLength = 32;
            this.txtDanHao.Name = "txtDanHao";
            this.txtDanHao.Size = new System.Drawing.Size(132, 21);
            this.txtDanHao.TabIndex = 1;
            this.txtDanHao.TextChanged += new System.EventHandler(this.label5_TextChanged);
            // 
            // label6
            // 
            this.label6.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(362, 6);
            this.label6.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 27;
            this.label6.Text = "交货日期：";
            // 
            // btnPlanGoodAdd
            // 
            this.btnPlanGoodAdd.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlanGoodAdd.FlatAppearance.BorderSize = 0;
            this.btnPlanGoodAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlanGoodAdd.Image = global::JXC.Properties.Resources.IMG_ADD;
            this.btnPlanGoodAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlanGoodAdd.Location = new System.Drawing.Point(554, 0);
            this.btnPlanGoodAdd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnPlanGoodAdd.Name = "btnPlanGoodAdd";
            this.btnPlanGoodAdd.Size = new System.Drawing.Size(75, 23);
            this.btnPlanGoodAdd.TabIndex = 5;
            this.btnPlanGoodAdd.Text = "新增物品明细";
            this.btnPlanGoodAdd.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPlanGoodAdd.UseVisualStyleBackColor = false;
            this.btnPlanGoodAdd.Click += new System.EventHandler(this.btnEditMemo_Click);
            // 
            // btnAttach
            // 
            this.btnAttach.BackColor = System.Drawing.SystemColors.Control;
            this.btnAttach.FlatAppearance.BorderSize = 0;
            this.btnAttach.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAttach.Image = global::JXC.Properties.Resources.roundchecked;
            this.btnAttach.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnAttach.Location = new System.Drawing.Point(635, 0);
            this.btnAttach.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnAttach.Name = "btnAttach";
            this.btnAttach.Size = new System.Drawing.Size(75, 23);
            this.btnAttach.TabIndex = 6;
            this.btnAttach.Text = "许可";
            this.btnAttach.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnAttach.UseVisualStyleBackColor = false;
            this.btnAttach.Click += new System.EventHandler(this.btnAttach_Click);
            // 
            // btnPlanGoodUpdate
            // 
            this.btnPlanGoodUpdate.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlanGoodUpdate.FlatAppearance.BorderSize = 0;
            this.btnPlanGoodUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlanGoodUpdate.Image = global::JXC.Properties.Resources.IMG_EDIT;
            this.btnPlanGoodUpdate.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlanGoodUpdate.Location = new System.Drawing.Point(716, 0);
            this.btnPlanGoodUpdate.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnPlanGoodUpdate.Name = "btnPlanGoodUpdate";
            this.btnPlanGoodUpdate.Size = new System.Drawing.Size(70, 23);
            this.btnPlanGoodUpdate.TabIndex = 7;
            this.btnPlanGoodUpdate.Text = "修改";
            this.btnPlanGoodUpdate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPlanGoodUpdate.UseVisualStyleBackColor = false;
            this.btnPlanGoodUpdate.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnPlanGoodDelete
            // 
            this.btnPlanGoodDelete.BackColor = System.Drawing.SystemColors.Control;
            this.btnPlanGoodDelete.FlatAppearance.BorderSize = 0;
            this.btnPlanGoodDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPlanGoodDelete.Image = global::JXC.Properties.Resources.undo;
            this.btnPlanGoodDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnPlanGoodDelete.Location = new System.Drawing.Point(792, 0);
            this.btnPlanGoodDelete.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnPlanGoodDelete.Name = "btnPlanGoodDelete";
            this.btnPlanGoodDelete.Size = new System.Drawing.Size(70, 23);
            this.btnPlanGoodDelete.TabIndex = 8;
            this.btnPlanGoodDelete.Text = "删除";
            this.btnPlanGoodDelete.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnPlanGoodDelete.UseVisualStyleBackColor = false;
            this.btnPlanGoodDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSetScreen
            // 
            this.btnSetScreen.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetScreen.FlatAppearance.BorderSize = 0;
            this.btnSetScreen.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetScreen.Image = global::JXC.Properties.Resources.Zoom;
            this.btnSetScreen.Location = new System.Drawing.Point(868, 0);
            this.btnSetScreen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSetScreen.Name = "btnSetScreen";
            this.btnSetScreen.Size = new System.Drawing.Size(28, 23);
            this.btnSetScreen.TabIndex = 31;
            this.btnSetScreen.Tag = "0";
            this.btnSetScreen.UseVisualStyleBackColor = false;
            this.btnSetScreen.Click += new System.EventHandler(this.btnSetScreen_Click);
            // 
            // grpGoodList
            // 
            this.grpGoodList.Controls.Add(this.panMemo);
            this.grpGoodList.Controls.Add(this.dgvGoodList);
            this.grpGoodList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grpGoodList.Location = new System.Drawing.Point(0, 90);
            this.grpGoodList.Name = "grpGoodList";
            this.grpGoodList.Size = new System.Drawing.Size(1070, 340);
            this.grpGoodList.TabIndex = 0;
            this.grpGoodList.TabStop = false;
            // 
            // panMemo
            // 
            this.panMemo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panMemo.Controls.Add(this.lblClose);
            this.panMemo.Controls.Add(this.picBoxColse);
            this.panMemo.Controls.Add(this.txtMemo);
            this.panMemo.Cursor = System.Windows.Forms.Cursors.SizeAll;
            this.panMemo.Location = new System.Drawing.Point(56, 56);
            this.panMemo.Name = "panMemo";
            this.panMemo.Size = new System.Drawing.Size(373, 175);
            this.panMemo.TabIndex = 20;
            this.panMemo.Visible = false;
            this.panMemo.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Control_MouseDown);
            this.panMemo.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Control_MouseMove);
            this.panMemo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Control_MouseUp);
            // 
            // lblClose
            // 
            this.lblClose.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblClose.AutoSize = true;
            this.lblClose.Location = new System.Drawing.Point(4, 3);
            this.lblClose.Name = "lblClose";
            this.lblClose.Size = new System.Drawing.Size(77, 12);
            this.lblClose.TabIndex = 21;
            this.lblClose.Text = "调拨备注：";
            this.lblClose.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // picBoxColse
            // 
            this.picBoxColse.BackColor = System.Drawing.Color.Transparent;
            this.picBoxColse.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.picBoxColse.Image = global::JXC.Properties.Resources.del;
            this.picBoxColse.Location = new System.Drawing.Point(362, 0);
            this.picBoxColse.Name = "picBoxColse";
            this.picBoxColse.Size = new System.Drawing.Size(10, 10);
            this.picBoxColse.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picBoxColse.TabIndex = 20;
            this.picBoxColse.TabStop = false;
            this.picBoxColse.Click += new System.EventHandler(this.picBoxColse_Click);
            // 
            // txtMemo
            // 
            this.txtMemo.AcceptsReturn = true;
            this.txtMemo.AcceptsTab = true;
            this.txtMemo.Location = new System.Drawing.Point(3, 18);
            this.txtMemo.MaxLength = 220;
            this.txtMemo.Multiline = true;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(365, 152);
            this.txtMemo.TabIndex = 9;
            this.txtMemo.TextChanged += new System.EventHandler(this.txtBeiZhu_TextChanged);
            // 
            // dgvGoodList
            // 
            this.dgvGoodList.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dgvGoodList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvGoodList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvGoodList.Location = new System.Drawing.Point(3, 17);
            this.dgvGoodList.Name = "dgvGoodList";
            this.dgvGoodList.RowTemplate.Height = 23;
            this.dgvGoodList.Size = new System.Drawing.Size(1064, 320);
            this.dgvGoodList.TabIndex = 9;
            this.dgvGoodList.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dgvGoodList_BindingComplete);
            this.dgvGoodList.RowStateChanged += new System.Windows.Forms.DataGridViewRowStateChangedEventHandler(this.dgvGoodList_RowStateChanged);
            this.dgvGoodList.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.dgvGoodList_MouseDoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.flpGroupInputTop);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.groupBox1.Location = new System.Drawing.Point(0, 430);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.groupBox1.Size = new System.Drawing.Size(1070, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // flpGroupInputTop
            // 
            this.flpGroupInputTop.Controls.Add(this.lblMessage);
            this.flpGroupInputTop.Controls.Add(this.btnSetting);
            this.flpGroupInputTop.Controls.Add(this.Label4);
            this.flpGroupInputTop.Controls.Add(this.cboJingBanRen);
            this.flpGroupInputTop.Controls.Add(this.btnOK);
            this.flpGroupInputTop.Controls.Add(this.btnCancle);
            this.flpGroupInputTop.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flpGroupInputTop.Location = new System.Drawing.Point(3, 14);
            this.flpGroupInputTop.Name = "flpGroupInputTop";
            this.flpGroupInputTop.Size = new System.Drawing.Size(1064, 28);
            this.flpGroupInputTop.TabIndex = 0;
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.lblMessage.AutoSize = true;
            this.lblMessage.Location = new System.Drawing.Point(3, 5);
            this.lblMessage.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(41, 12);
            this.lblMessage.TabIndex = 0;
            this.lblMessage.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnSetting
            // 
            this.btnSetting.BackColor = System.Drawing.SystemColors.Control;
            this.btnSetting.FlatAppearance.BorderSize = 0;
            this.btnSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetting.Location = new System.Drawing.Point(50, 0);
            this.btnSetting.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnSetting.Name = "btnSetting";
            this.btnSetting.Size = new System.Drawing.Size(88, 23);
            this.btnSetting.TabIndex = 10;
            this.btnSetting.Text = "备注";
            this.btnSetting.UseVisualStyleBackColor = false;
            this.btnSetting.Click += new System.EventHandler(this.btnSetting_Click);
            // 
            // Label4
            // 
            this.Label4.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(144, 5);
            this.Label4.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(53, 12);
            this.Label4.TabIndex = 16;
            this.Label4.Text = "经办人：";
            // 
            // cboJingBanRen
            // 
            this.cboJingBanRen.BackColor = System.Drawing.Color.White;
            this.cboJingBanRen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboJingBanRen.FormattingEnabled = true;
            this.cboJingBanRen.Location = new System.Drawing.Point(203, 0);
            this.cboJingBanRen.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.cboJingBanRen.Name = "cboJingBanRen";
            this.cboJingBanRen.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboJingBanRen.Size = new System.Drawing.Size(124, 20);
            this.cboJingBanRen.TabIndex = 11;
            this.cboJingBanRen.SelectedIndexChanged += new System.EventHandler(this.cboJingBanRen_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.BackColor = System.Drawing.SystemColors.Control;
            this.btnOK.FlatAppearance.BorderSize = 0;
            this.btnOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnOK.Image = global::JXC.Properties.Resources.IMG_REG;
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnOK.Location = new System.Drawing.Point(333, 0);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(85, 23);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "保存";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnOK.UseVisualStyleBackColor = false;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancle
            // 
            this.btnCancle.BackColor = System.Drawing.SystemColors.Control;
            this.btnCancle.FlatAppearance.BorderSize = 0;
            this.btnCancle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancle.Image = global::JXC.Properties.Resources.IMG_CANCEL;
            this.btnCancle.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCancle.Location = new System.Drawing.Point(424, 0);
            this.btnCancle.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.btnCancle.Name = "btnCancle";
            this.btnCancle.Size = new System.Drawing.Size(60, 23);
            this.btnCancle.TabIndex = 13;
            this.btnCancle.Text = "返回";
            this.btnCancle.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCancle.UseVisualStyleBackColor = false;
            this.btnCancle.Click += new System.EventHandler(this.btnCancle_Click);
            // 
            // myDateTimeStart
            // 
            this.myDateTimeStart.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.myDateTimeStart.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.myDateTimeStart.BorderColor = System.Drawing.Color.Gray;
            this.myDateTimeStart.FColor = System.Drawing.Color.White;
            this.myDateTimeStart.Location = new System.Drawing.Point(56, 0);
            this.myDateTimeStart.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.myDateTimeStart.Name = "myDateTimeStart";
            this.myDateTimeStart.Padding = new System.Windows.Forms.Padding(1);
            this.myDateTimeStart.Size = new System.Drawing.Size(115, 24);
            this.myDateTimeStart.TabIndex = 32;
            this.myDateTimeStart.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // myDateTimeEnd
            // 
            this.myDateTimeEnd.BackColor = System.Drawing.Color.MediumSlateBlue;
            this.myDateTimeEnd.BgColor = System.Drawing.Color.MediumSlateBlue;
            this.myDateTimeEnd.BorderColor = System.Drawing.Color.Gray;
            this.myDateTimeEnd.FColor = System.Drawing.Color.White;
            this.myDateTimeEnd.Location = new System.Drawing.Point(433, 0);
            this.myDateTimeEnd.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.myDateTimeEnd.Name = "myDateTimeEnd";
            this.myDateTimeEnd.Padding = new System.Windows.Forms.Padding(1);
            this.myDateTimeEnd.Size = new System.Drawing.Size(115, 24);
            this.myDateTimeEnd.TabIndex = 33;
            this.myDateTimeEnd.Value = new System.DateTime(2021, 8, 18, 0, 0, 0, 0);
            // 
            // frmPlanBSRuku
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1070, 475);
            this.Controls.Add(this.grpGoodList);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groboxInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimizeBox = false;
            this.Name = "frmPlanBSRuku";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "形象节调拨入库单";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmBorrowRuku_Closing);
            this.Load += new System.EventHandler(this.frmPlanBSCK_Load);
            this.groboxInfo.ResumeLayout(false);
            this.groboxInfo.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.grpGoodList.ResumeLayout(false);
            this.panMemo.ResumeLayout(false);
            this.panMemo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxColse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvGoodList)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.flpGroupInputTop.ResumeLayout(false);
            this.flpGroupInputTop.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Any handler change counts as an unsaved edit, including the programmatic assignments
        /// made in Load.
        /// </summary>
        private void cboJingBanRen_SelectedIndexChanged(object sender, EventArgs e)
        {
            pagedataSave = false;
        }

        /// <summary>
        /// Reference-number edits mark the form unsaved.
        /// </summary>
        private void label5_TextChanged(object sender, EventArgs e)
        {
            pagedataSave = false;
        }

        /// <summary>
        /// Memo edits mark the form unsaved, including text appended by setbeizhu_text.
        /// </summary>
        private void txtBeiZhu_TextChanged(object sender, EventArgs e)
        {
            pagedataSave = false;
        }

        private void control_Changed(object sender, EventArgs e)
        {
            pagedataSave = false;
        }

        #region 调拨备注
        /// <summary>
        /// Toggles the floating memo panel over the grid; it starts hidden.
        /// </summary>
        private void btnSetting_Click(object sender, EventArgs e)
        {
            if (panMemo.Visible)
            {
                panMemo.Visible = false;
                return;
            }
            panMemo.Visible = true;
        }

        /// <summary>
        /// Hides the memo panel; its text stays and is still saved.
        /// </summary>
        private void picBoxColse_Click(object sender, EventArgs e)
        {
            panMemo.Visible = false;
        }
        /// <summary>
        /// Only the left button starts a drag. The press position is kept in panMemo's own
        /// coordinates.
        /// </summary>
        private void Control_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = true;
                mPoint = new Point(e.X, e.Y);
            }
        }

        private void Control_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                isMouseDown = false;
            }
        }

        /// <summary>
        /// The delta from the anchor is added to the panel location. Because the panel moves with
        /// the cursor, the next event is measured from its new position, so the anchor stays valid.
        /// For example, a press at (10,5) followed by a move to (14,9) shifts the panel by (4,4).
        /// </summary>
        private void Control_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                int dx = e.X - mPoint.X;
                int dy = e.Y - mPoint.Y;
                Control c = (Control)sender;
                c.Location = new Point(c.Location.X + dx, c.Location.Y + dy);
            }
        }
        #endregion
        /// <summary>
        /// Tag starts as "0" from the designer and flips between "0" and "1" to toggle the grid
        /// between fitting displayed cells and filling its width. The next rebind resets the mode
        /// through dgvGoodList_BindingComplete, but the Tag keeps its value.
        /// </summary>
        private void btnSetScreen_Click(object sender, EventArgs e)
        {
            if (btnSetScreen.Tag.ToString() == "0")
            {
                TFormUtil.ForceDGVColumDisplayedCells(dgvGoodList);
                btnSetScreen.Tag = "1";
            }
            else
            {
                TFormUtil.ForceDGVColumFill(dgvGoodList);
                btnSetScreen.Tag = "0";
            }
        }
    }
}
