/*
 * Implements a dialog that creates a new supplier or edits an existing one within one project.
 * Before showing it, the caller passes in the supplier (null for a new one), the current user and
 * the project. On Load, the form fills the category and area drop-downs from the project's data
 * and copies the supplier into the controls. On Save, it validates the input, checks for
 * duplicates, then adds or updates the record inside a transaction, writes a log entry and returns
 * DialogResult.OK. The two "..." buttons open picker dialogs, which report a chosen entry back
 * through TransfEvent so the matching list can be reloaded and selected.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo.Common;
using com.PelraVo;
using JXC.Models;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    /// 供应商信息编辑窗体
    /// </summary>
    public class frmSupplyAdd : Form
    {
        /// <summary>
        /// Starts as a new object rather than null, so Load takes the add branch only when SetInfo
        /// was called with null. buttonOK_Click replaces this with a fresh object built from the
        /// controls.
        /// </summary>
        private JXC.Models.TSupply mInfo = new JXC.Models.TSupply();
        /// <summary>
        /// Set in Load from whether mInfo was null, and read by buttonOK_Click to choose between
        /// Add and Update.
        /// </summary>
        private Boolean b_add = false;//判断是添加还是编辑
        //分类列表
        private System.Collections.ArrayList arrNo_FenLei = new System.Collections.ArrayList();
        //地区列表
        private System.Collections.ArrayList arrNo_Area = new System.Collections.ArrayList();
        /// <summary>
        /// Supplies the username stamped as sUpdateUser and written to the log, and is passed on to
        /// the picker dialogs.
        /// </summary>
        private JXC.Models.TUser mInfo_User = new JXC.Models.TUser();
        /// <summary>
        /// Supplies the ProjectCode that scopes the list queries, the duplicate checks and the
        /// saved record, plus the isStartLog flag passed to the logger.
        /// </summary>
        private JXC.Models.TProject mInfoProject = new JXC.Models.TProject();
        //配置文件						
        private TConfigFile mTConfigFile = TConfigFile.Instance;

        /// <summary>
        /// 供应商信息编辑窗体构造函数
        /// </summary>
        public frmSupplyAdd()
        {
            // Only builds the controls; all data loading waits for the Load event, so SetInfo,
            // SetUserInfo and SetProjectInfo must be called before the form is shown.
            InitializeComponent();

        }

        /// <summary>
        /// 设置传入的供应商对象
        /// </summary>
        /// <param name="Info">供应商对象</param>
        public void SetInfo(JXC.Models.TSupply Info)
        {
            // Passing null makes the form act as an "add" dialog; any other object is edited in
            // place of the current one.
            this.mInfo = Info;
        }

        public void SetUserInfo(JXC.Models.TUser user)
        {
            this.mInfo_User = user;
        }

        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            this.mInfoProject = _tp;
        }
        //确定保存
        private void buttonOK_Click(object sender, System.EventArgs e)
        {

            try
            {
                // The previous name and auxiliary number are captured here because mInfo is
                // overwritten further down, and the edit branch compares against them.
                string supplyName_old = "";
                string innerNo_old = "";
                if (mInfo != null)
                {
                    supplyName_old = mInfo.sSupplyName;
                    innerNo_old = mInfo.innerNo;
                }

                String SupplyName = edtSupplyName.Text.Trim();
                if (SupplyName == "")
                {
                    TMsgBox.showMsg("供应商名称不能为空");
                    return;
                }
                // The name is checked for emptiness before ReplaceSQLSpecialChar runs, so the
                // check applies to the trimmed input the user typed.
                SupplyName = TUtil.ReplaceSQLSpecialChar(SupplyName);

                if (cobSupplyFenLei.Text == "")
                {
                    TMsgBox.showMsg("请选择供应商分类");
                    return;
                }

                if (cobSupplyArea.Text == "")
                {
                    TMsgBox.showMsg("请选择供应商地区");
                    return;
                }

                // A fresh object is filled from the controls, so any field not set below keeps the
                // TSupply default and is not carried over from the loaded record.
                mInfo = new JXC.Models.TSupply();
                // In edit mode this is the number loaded into the read-only box, which keeps it
                // equal to the stored record's number.
                mInfo.sNO = edtSupplyNo.Text.Trim();
                mInfo.sSupplyName = SupplyName;
                mInfo.sPhone = TUtil.ReplaceSQLSpecialChar(edtSupplyPhone.Text.Trim());
                mInfo.sAddress = TUtil.ReplaceSQLSpecialChar(edtSupplyAddress.Text.Trim());
                mInfo.sContactName = TUtil.ReplaceSQLSpecialChar(edtSupplyContact.Text.Trim());
                mInfo.sMemo = TUtil.ReplaceSQLSpecialChar(edtSupplyMemo.Text.Trim());
                mInfo.sShortSupplyName = TUtil.ReplaceSQLSpecialChar(edtShortSupplyName.Text.Trim());
                mInfo.sShangQiJieYu = numShangQiJieYu.Value;
                mInfo.sFpShangQi = numFpShangQi.Value;

                mInfo.sUpdateDate = com.PelraVo.TDate.getNowDateTime();
                mInfo.sUpdateUser = this.mInfo_User.username;
                mInfo.ProjectCode = this.mInfoProject.ProjectCode;
                // The combo items and arrNo_FenLei are filled in the same order, so the selected
                // index maps directly to the category code; for example, selecting the third name
                // picks arrNo_FenLei[2].
                mInfo.sFenLeiNo = arrNo_FenLei[cobSupplyFenLei.SelectedIndex].ToString();
                mInfo.AreaNo = arrNo_Area[cobSupplyArea.SelectedIndex].ToString();
                string txtInnerNo = TUtil.ReplaceSQLSpecialChar(edtInnerNo.Text.Trim());

                mInfo.innerNo = txtInnerNo;
                JXC.Models.TSupplyManage manage = new JXC.Models.TSupplyManage();
                if (b_add)
                {
                    // Both duplicate checks are scoped to the current project. The
                    // auxiliary-number check is skipped when that box is empty, so many suppliers
                    // can leave it blank.
                    if (manage.ExistsSupplyName(mInfo.sSupplyName, this.mInfoProject.ProjectCode))
                    {
                        TMsgBox.showMsg("该供应商已存在");
                        return;
                    }
                    mInfo.innerNo = txtInnerNo;
                    if (mInfo.innerNo != "" && manage.ExistsInnerNo(mInfo.innerNo, this.mInfoProject.ProjectCode))
                    {
                        TMsgBox.showMsg("该供应商辅助编号已存在");
                        return;
                    }

                    // The number is generated again at save time, and it replaces the one shown at
                    // load if they differ, for example when another supplier took that number in
                    // the meantime.
                    String tempNo = manage.CreateCode();
                    if (tempNo != mInfo.sNO)
                    {
                        mInfo.sNO = tempNo;
                    }
                    // Add and the log entry share one transaction. An exception in either one
                    // reaches the catch block, which rolls the transaction back.
                    TDBTransation.BeginTransation();
                    mInfo.Add();
                    
                    TLogHelper.LogInfo(this.mInfo_User.username, this.Name, this.mInfoProject.ProjectCode, mInfo.sNO, TConst.LogActionNameInsert, mInfoProject.isStartLog);
                    TDBTransation.CommitTransation();
                    this.DialogResult = DialogResult.OK;

                }
                else
                {
                    // Names are compared case-insensitively, so changing "abc" to "ABC" counts as
                    // unchanged and skips the name-duplicate check, which would otherwise find the
                    // record itself.
                    if (SupplyName.ToLower() == supplyName_old.ToLower())
                    {

                        // The auxiliary number is looked up only when it is non-empty and differs
                        // case-insensitively from the loaded value, so keeping your own number
                        // never reports a clash.
                        if (txtInnerNo != "" && txtInnerNo.ToLower() != innerNo_old.ToLower() && manage.ExistsInnerNo(txtInnerNo, this.mInfoProject.ProjectCode))
                        {
                            TMsgBox.showMsg("该供应商辅助编号已存在");
                            return;
                        }
                        TDBTransation.BeginTransation();
                        mInfo.Update();
                        
                        TLogHelper.LogInfo(this.mInfo_User.username, this.Name, this.mInfoProject.ProjectCode, mInfo.sNO, TConst.LogActionNameUpdate, mInfoProject.isStartLog);
                        TDBTransation.CommitTransation();
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        // The name changed, so the new name must not match any supplier in the
                        // project before the update is allowed.
                        if (manage.ExistsSupplyName(mInfo.sSupplyName, this.mInfoProject.ProjectCode))
                        {
                            TMsgBox.showMsg("该供应商已存在");
                            return;
                        }

                        if (txtInnerNo != "" && txtInnerNo.ToLower() != innerNo_old.ToLower() && manage.ExistsInnerNo(txtInnerNo, this.mInfoProject.ProjectCode))
                        {
                            TMsgBox.showMsg("该供应商辅助编号已存在");
                            return;
                        }

                        TDBTransation.BeginTransation();
                        mInfo.Update();
                        
                        TLogHelper.LogInfo(this.mInfo_User.username, this.Name, this.mInfoProject.ProjectCode, mInfo.sNO, TConst.LogActionNameUpdate, mInfoProject.isStartLog);
                        TDBTransation.CommitTransation();
                        this.DialogResult = DialogResult.OK;
                    }

                }

            }
            catch (Exception err)
            {
                // Every failure in the save path ends here. It rolls back, shows the message, and
                // appends the message to the log file under this form's title. DialogResult is
                // left unset, so the dialog stays open.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(err.Message);
                TLog logErr = new TLog(TConst.LogFileName);
                logErr.PageName = this.Text;
                logErr.Message = err.Message;
                logErr.ErrorLog();
            }



        }

        /// <summary>
        /// 获取供应商分类资料
        /// </summary>
        private void GetSupplyFenLeiList()
        {
            // Both the items and the code list are rebuilt from scratch so their indexes stay
            // aligned. Column 1 of each row holds the display name and column 0 holds the code
            // stored on the supplier.
            cobSupplyFenLei.Items.Clear();
            arrNo_FenLei = new System.Collections.ArrayList();
            JXC.Models.TSupplyFenLeiManage FenLeiManage = new JXC.Models.TSupplyFenLeiManage();

            System.Data.DataTable pDataTable_FenLei = FenLeiManage.GetAllFenLeiDataForDGV(mInfoProject.ProjectCode);
            int recordCount_FenLei = pDataTable_FenLei.Rows.Count;
            for (int i = 0; i < recordCount_FenLei; i++)
            {
                cobSupplyFenLei.Items.Add(pDataTable_FenLei.Rows[i][1].ToString());
                arrNo_FenLei.Add(pDataTable_FenLei.Rows[i][0].ToString());
            }
            // With no categories, nothing is selected and the empty Text blocks saving.
            if (recordCount_FenLei > 0)
            {
                cobSupplyFenLei.SelectedIndex = 0;
            }
            // DropDownList stops free typing, so the text always comes from a listed item.
            this.cobSupplyFenLei.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 获取供应商地区资料
        /// </summary>
        private void GetSupplyAreaList()
        {
            cobSupplyArea.Items.Clear();
            // Mirrors GetSupplyFenLeiList: arrNo_Area[i] is the code for the area at item i, and
            // column 0 holds the code while column 1 holds the name.
            arrNo_Area = new System.Collections.ArrayList();
            JXC.Models.TSupplyAreaManage areaManage = new JXC.Models.TSupplyAreaManage();

            System.Data.DataTable pDataTable_Area = areaManage.GetAllAreaDataForDGV(mInfoProject.ProjectCode);
            int recordCount_Area = pDataTable_Area.Rows.Count;
            for (int i = 0; i < recordCount_Area; i++)
            {
                cobSupplyArea.Items.Add(pDataTable_Area.Rows[i][1].ToString());
                arrNo_Area.Add(pDataTable_Area.Rows[i][0].ToString());
            }
            if (recordCount_Area > 0)
            {
                cobSupplyArea.SelectedIndex = 0;
            }
            this.cobSupplyArea.DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// 为了防止窗体抖动而使用的重载属性
        /// 使用这个属性会使显示当前窗体的时候摒弃窗体的刷新管理
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams baseParams = base.CreateParams;
                // ORing the flag keeps every style the base class set. WS_EX_COMPOSITED paints the
                // form and its children off-screen in one pass.
                baseParams.ExStyle |= 0x02000000;   // WS_EX_COMPOSITED     
                return baseParams;
            }
        }

        /// <summary>
        /// frmSupplyAdd_Load
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void frmSupplyAdd_Load(object sender, System.EventArgs e)
        {
            try
            {

                TFormUtil.SetFormSetting(this, this.mTConfigFile);
                this.Text = TConst.ProgramName + " - 供应商信息编辑";

                this.AcceptButton = this.buttonOK;
                this.CancelButton = this.buttonCancel;
                // The ranges are widened to ±10,000,000,000 before any Value is assigned.
                // NumericUpDown throws when Value falls outside Minimum and Maximum, and the
                // designer limits are narrower.
                this.numShangQiJieYu.Maximum = 10000000000;
                this.numShangQiJieYu.Minimum = -10000000000;
                this.numFpShangQi.Maximum = 10000000000;
                this.numFpShangQi.Minimum = -10000000000;

                // The lists must be filled before the IndexOf lookups below, because those map the
                // stored codes to item positions.
                GetSupplyFenLeiList();
                GetSupplyAreaList();


                if (mInfo != null)
                {
                    edtSupplyNo.Text = mInfo.sNO;
                    edtSupplyName.Text = mInfo.sSupplyName;
                    // Free-text fields go through reSpecialFlagConvert for display, while the
                    // number, name and auxiliary number are shown as stored.
                    edtShortSupplyName.Text = TUtil.reSpecialFlagConvert(mInfo.sShortSupplyName);
                    edtSupplyAddress.Text = TUtil.reSpecialFlagConvert(mInfo.sAddress);
                    edtSupplyContact.Text = TUtil.reSpecialFlagConvert(mInfo.sContactName);
                    edtSupplyMemo.Text = TUtil.reSpecialFlagConvert(mInfo.sMemo);
                    edtSupplyPhone.Text = TUtil.reSpecialFlagConvert(mInfo.sPhone);
                    numShangQiJieYu.Value = mInfo.sShangQiJieYu;
                    // A code not found in the list gives IndexOf -1, which clears the selection.
                    // The empty text then forces the user to pick a value before saving.
                    cobSupplyFenLei.SelectedIndex = arrNo_FenLei.IndexOf(mInfo.sFenLeiNo);
                    cobSupplyArea.SelectedIndex = arrNo_Area.IndexOf(mInfo.AreaNo);
                    edtInnerNo.Text = mInfo.innerNo;
                    numFpShangQi.Value = mInfo.sFpShangQi;

                    b_add = false;
                }
                else
                {
                    JXC.Models.TSupplyManage data = new JXC.Models.TSupplyManage();
                    // The number shown for a new supplier is only a preview, because
                    // buttonOK_Click generates it again when saving.
                    edtSupplyNo.Text = data.CreateCode();
                    b_add = true;
                }

            }
            catch (Exception err)
            {
                // A failed load is reported and logged, but the form stays open with whatever was
                // filled in before the error.
                TMsgBox.showError(err.Message);
                TLog logErr = new TLog(TConst.LogFileName);
                logErr.PageName = this.Text;
                logErr.Message = err.Message;
                logErr.ErrorLog();
            }
        }

        /// <summary>
        /// 返回
        /// </summary>
        /// <param name="sender"> </param>
        /// <param name="e"> </param>
        private void buttonCancel_Click(System.Object sender, System.EventArgs e)
        {
            this.Close();
        }

        private void numShangQiJieYu_Enter(object sender, EventArgs e)
        {
            // Selects the whole value when the box gets focus, so typing replaces the number
            // instead of adding to it.
            TCUtil.SelectAll(this.numShangQiJieYu);
        }
        private void numFpShangQi_Enter(object sender, EventArgs e)
        {
            TCUtil.SelectAll(this.numFpShangQi);
        }

        /// <summary>
        /// 供应商分类变化
        /// </summary>
        /// <param name="txt">传输值</param>
        private void TransGSFenLei_TransfEvent(string txt)
        {
            // The picker dialog may have added or renamed categories, so the list is reloaded
            // before selecting. The payload is split on '|' and its second field is the display
            // name, so a payload without '|' throws IndexOutOfRangeException.
            GetSupplyFenLeiList();
            String[] ss = txt.Split('|');
            cobSupplyFenLei.Text = ss[1];
        }

        private void btnFenLeiSelect_Click(object sender, EventArgs e)
        {
            // Each click creates a new picker and subscribes to its event. ShowDialog blocks until
            // the picker closes, and any TransfEvent it raises updates this form's list.
            frmSupplyFenLeiTreeSelect showForm = new frmSupplyFenLeiTreeSelect();
            showForm.ShowInTaskbar = false;
            showForm.SetProjectInfo(this.mInfoProject);
            showForm.SetUserInfo(this.mInfo_User);
            showForm.TransfEvent += TransGSFenLei_TransfEvent;
            showForm.ShowDialog();
        }

        /// <summary>
        /// 供应商地区变化
        /// </summary>
        /// <param name="txt">传输值</param>
        private void TransGSarea_TransfEvent(string txt)
        {
            // Same protocol as the category picker: reload the areas, then select by the name in
            // the second '|' field.
            GetSupplyAreaList();
            String[] ss = txt.Split('|');
            cobSupplyArea.Text = ss[1];
        }

        private void btnAreaSelect_Click(object sender, EventArgs e)
        {
            // The picker receives the same project and user so it works on this project's area
            // data.
            frmSupplyAreaTreeSelect showForm = new frmSupplyAreaTreeSelect();
            showForm.ShowInTaskbar = false;
            showForm.SetProjectInfo(this.mInfoProject);
            showForm.SetUserInfo(this.mInfo_User);
            showForm.TransfEvent += TransGSarea_TransfEvent;
            showForm.ShowDialog();
        }
        #region
       
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container when present, then lets the base Form
            // release the controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗体设计器生成的代码
        /// <summary>
        /// 窗体设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSupplyAdd));
            this.grpBaseInfo = new System.Windows.Forms.GroupBox();
            this.edtInnerNo = new JXC.Controls.DLenTextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.btnAreaSelect = new System.Windows.Forms.Button();
            this.btnFenLeiSelect = new System.Windows.Forms.Button();
            this.cobSupplyArea = new ZenraTor.ComboBoxEx();
            this.label4 = new System.Windows.Forms.Label();
            this.cobSupplyFenLei = new ZenraTor.ComboBoxEx();
            this.Label3 = new System.Windows.Forms.Label();
            this.numFpShangQi = new System.Windows.Forms.NumericUpDown();
            this.Label13 = new System.Windows.Forms.Label();
            this.edtSupplyName = new JXC.Controls.DLenTextBox();
            this.Label14 = new System.Windows.Forms.Label();
            this.numShangQiJieYu = new System.Windows.Forms.NumericUpDown();
            this.Label58 = new System.Windows.Forms.Label();
            this.edtSupplyMemo = new JXC.Controls.DLenTextBox();
            this.Label56 = new System.Windows.Forms.Label();
            this.edtSupplyNo = new JXC.Controls.DLenTextBox();
            this.Label1 = new System.Windows.Forms.Label();
            this.edtSupplyAddress = new JXC.Controls.DLenTextBox();
            this.Label2 = new System.Windows.Forms.Label();
            this.edtSupplyPhone = new JXC.Controls.DLenTextBox();
            this.Label4 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.edtShortSupplyName = new JXC.Controls.DLenTextBox();
            this.Label5 = new System.Windows.Forms.Label();
            this.edtSupplyContact = new JXC.Controls.DLenTextBox();
            this.Label6 = new System.Windows.Forms.Label();
            this.functionPanel1 = new System.Windows.Forms.GroupBox();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.grpBaseInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFpShangQi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShangQiJieYu)).BeginInit();
            this.functionPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBaseInfo
            // 
            this.grpBaseInfo.Controls.Add(this.edtInnerNo);
            this.grpBaseInfo.Controls.Add(this.label9);
            this.grpBaseInfo.Controls.Add(this.btnAreaSelect);
            this.grpBaseInfo.Controls.Add(this.btnFenLeiSelect);
            this.grpBaseInfo.Controls.Add(this.cobSupplyArea);
            this.grpBaseInfo.Controls.Add(this.label4);
            this.grpBaseInfo.Controls.Add(this.cobSupplyFenLei);
            this.grpBaseInfo.Controls.Add(this.Label3);
            this.grpBaseInfo.Controls.Add(this.numFpShangQi);
            this.grpBaseInfo.Controls.Add(this.Label13);
            this.grpBaseInfo.Controls.Add(this.edtSupplyName);
            this.grpBaseInfo.Controls.Add(this.Label14);
            this.grpBaseInfo.Controls.Add(this.numShangQiJieYu);
            this.grpBaseInfo.Controls.Add(this.Label58);
            this.grpBaseInfo.Controls.Add(this.edtSupplyMemo);
            this.grpBaseInfo.Controls.Add(this.Label56);
            this.grpBaseInfo.Controls.Add(this.edtSupplyNo);
            this.grpBaseInfo.Controls.Add(this.Label1);
            this.grpBaseInfo.Controls.Add(this.edtSupplyAddress);
            this.grpBaseInfo.Controls.Add(this.Label2);
            this.grpBaseInfo.Controls.Add(this.edtSupplyPhone);
            this.grpBaseInfo.Controls.Add(this.Label4);
            this.grpBaseInfo.Controls.Add(this.label10);
            this.grpBaseInfo.Controls.Add(this.edtShortSupplyName);
            this.grpBaseInfo.Controls.Add(this.Label5);
            this.grpBaseInfo.Controls.Add(this.edtSupplyContact);
            this.grpBaseInfo.Controls.Add(this.Label6);
            this.grpBaseInfo.Location = new System.Drawing.Point(12, 68);
            this.grpBaseInfo.Name = "grpBaseInfo";
            this.grpBaseInfo.Size = new System.Drawing.Size(536, 235);
            this.grpBaseInfo.TabIndex = 0;
            this.grpBaseInfo.TabStop = false;
            this.grpBaseInfo.Text = "供应商信息";
            // 
            // edtInnerNo
            // 
            this.edtInnerNo.Location = new System.Drawing.Point(350, 171);
            this.edtInnerNo.MaxLength = 26;
            this.edtInnerNo.Name = "edtInnerNo";
            this.edtInnerNo.Size = new System.Drawing.Size(180, 21);
            this.edtInnerNo.TabIndex = 9;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(289, 177);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(65, 12);
            this.label9.TabIndex = 68;
            this.label9.Text = "辅助编号：";
            // 
            // btnAreaSelect
            // 
            this.btnAreaSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnAreaSelect.FlatAppearance.BorderSize = 0;
            this.btnAreaSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAreaSelect.Location = new System.Drawing.Point(498, 77);
            this.btnAreaSelect.Name = "btnAreaSelect";
            this.btnAreaSelect.Size = new System.Drawing.Size(32, 23);
            this.btnAreaSelect.TabIndex = 4;
            this.btnAreaSelect.Text = "...";
            this.btnAreaSelect.UseVisualStyleBackColor = false;
            this.btnAreaSelect.Click += new System.EventHandler(this.btnAreaSelect_Click);
            // 
            // btnFenLeiSelect
            // 
            this.btnFenLeiSelect.BackColor = System.Drawing.SystemColors.Control;
            this.btnFenLeiSelect.FlatAppearance.BorderSize = 0;
            this.btnFenLeiSelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFenLeiSelect.Location = new System.Drawing.Point(498, 19);
            this.btnFenLeiSelect.Name = "btnFenLeiSelect";
            this.btnFenLeiSelect.Size = new System.Drawing.Size(32, 23);
            this.btnFenLeiSelect.TabIndex = 1;
            this.btnFenLeiSelect.Text = "...";
            this.btnFenLeiSelect.UseVisualStyleBackColor = false;
            this.btnFenLeiSelect.Click += new System.EventHandler(this.btnFenLeiSelect_Click);
            // 
            // cobSupplyArea
            // 
            this.cobSupplyArea.FormattingEnabled = true;
            this.cobSupplyArea.Location = new System.Drawing.Point(350, 79);
            this.cobSupplyArea.Name = "cobSupplyArea";
            this.cobSupplyArea.Size = new System.Drawing.Size(142, 20);
            this.cobSupplyArea.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(288, 84);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(65, 12);
            this.label4.TabIndex = 66;
            this.label4.Text = "地区名称：";
            // 
            // cobSupplyFenLei
            // 
            this.cobSupplyFenLei.FormattingEnabled = true;
            this.cobSupplyFenLei.Location = new System.Drawing.Point(350, 21);
            this.cobSupplyFenLei.Name = "cobSupplyFenLei";
            this.cobSupplyFenLei.Size = new System.Drawing.Size(142, 20);
            this.cobSupplyFenLei.TabIndex = 1;
            // 
            // Label3
            // 
            this.Label3.AutoSize = true;
            this.Label3.Location = new System.Drawing.Point(277, 26);
            this.Label3.Name = "Label3";
            this.Label3.Size = new System.Drawing.Size(77, 12);
            this.Label3.TabIndex = 64;
            this.Label3.Text = "供应商分类：";
            // 
            // numFpShangQi
            // 
            this.numFpShangQi.DecimalPlaces = 2;
            this.numFpShangQi.Location = new System.Drawing.Point(350, 140);
            this.numFpShangQi.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            131072});
            this.numFpShangQi.Minimum = new decimal(new int[] {
            500000000,
            0,
            0,
            -2147352576});
            this.numFpShangQi.Name = "numFpShangQi";
            this.numFpShangQi.Size = new System.Drawing.Size(180, 21);
            this.numFpShangQi.TabIndex = 8;
            this.numFpShangQi.Enter += new System.EventHandler(this.numFpShangQi_Enter);
            // 
            // Label13
            // 
            this.Label13.AutoSize = true;
            this.Label13.Location = new System.Drawing.Point(289, 146);
            this.Label13.Name = "Label13";
            this.Label13.Size = new System.Drawing.Size(65, 12);
            this.Label13.TabIndex = 63;
            this.Label13.Text = "FP上期：";
            // 
            // edtSupplyName
            // 
            this.edtSupplyName.Location = new System.Drawing.Point(85, 50);
            this.edtSupplyName.MaxLength = 50;
            this.edtSupplyName.Name = "edtSupplyName";
            this.edtSupplyName.Size = new System.Drawing.Size(407, 21);
            this.edtSupplyName.TabIndex = 2;
            // 
            // Label14
            // 
            this.Label14.AutoSize = true;
            this.Label14.ForeColor = System.Drawing.Color.Red;
            this.Label14.Location = new System.Drawing.Point(495, 56);
            this.Label14.Name = "Label14";
            this.Label14.Size = new System.Drawing.Size(11, 12);
            this.Label14.TabIndex = 61;
            this.Label14.Text = "*";
            // 
            // numShangQiJieYu
            // 
            this.numShangQiJieYu.DecimalPlaces = 2;
            this.numShangQiJieYu.Location = new System.Drawing.Point(85, 140);
            this.numShangQiJieYu.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            131072});
            this.numShangQiJieYu.Minimum = new decimal(new int[] {
            500000000,
            0,
            0,
            -2147352576});
            this.numShangQiJieYu.Name = "numShangQiJieYu";
            this.numShangQiJieYu.Size = new System.Drawing.Size(190, 21);
            this.numShangQiJieYu.TabIndex = 7;
            this.numShangQiJieYu.Enter += new System.EventHandler(this.numShangQiJieYu_Enter);
            // 
            // Label58
            // 
            this.Label58.AutoSize = true;
            this.Label58.Location = new System.Drawing.Point(23, 146);
            this.Label58.Name = "Label58";
            this.Label58.Size = new System.Drawing.Size(65, 12);
            this.Label58.TabIndex = 51;
            this.Label58.Text = "进货上期：";
            // 
            // edtSupplyMemo
            // 
            this.edtSupplyMemo.Location = new System.Drawing.Point(85, 202);
            this.edtSupplyMemo.MaxLength = 100;
            this.edtSupplyMemo.Name = "edtSupplyMemo";
            this.edtSupplyMemo.Size = new System.Drawing.Size(445, 21);
            this.edtSupplyMemo.TabIndex = 10;
            // 
            // Label56
            // 
            this.Label56.AutoSize = true;
            this.Label56.Location = new System.Drawing.Point(36, 208);
            this.Label56.Name = "Label56";
            this.Label56.Size = new System.Drawing.Size(53, 12);
            this.Label56.TabIndex = 49;
            this.Label56.Text = "备注信息：";
            // 
            // edtSupplyNo
            // 
            this.edtSupplyNo.BackColor = System.Drawing.Color.White;
            this.edtSupplyNo.Location = new System.Drawing.Point(85, 20);
            this.edtSupplyNo.Name = "edtSupplyNo";
            this.edtSupplyNo.ReadOnly = true;
            this.edtSupplyNo.Size = new System.Drawing.Size(190, 21);
            this.edtSupplyNo.TabIndex = 0;
            this.edtSupplyNo.TabStop = false;
            // 
            // Label1
            // 
            this.Label1.AutoSize = true;
            this.Label1.Location = new System.Drawing.Point(13, 26);
            this.Label1.Name = "Label1";
            this.Label1.Size = new System.Drawing.Size(77, 12);
            this.Label1.TabIndex = 47;
            this.Label1.Text = "供应商编号：";
            // 
            // edtSupplyAddress
            // 
            this.edtSupplyAddress.Location = new System.Drawing.Point(85, 171);
            this.edtSupplyAddress.MaxLength = 150;
            this.edtSupplyAddress.Name = "edtSupplyAddress";
            this.edtSupplyAddress.Size = new System.Drawing.Size(190, 21);
            this.edtSupplyAddress.TabIndex = 9;
            // 
            // Label2
            // 
            this.Label2.AutoSize = true;
            this.Label2.Location = new System.Drawing.Point(13, 177);
            this.Label2.Name = "Label2";
            this.Label2.Size = new System.Drawing.Size(77, 12);
            this.Label2.TabIndex = 43;
            this.Label2.Text = "供应商地址：";
            // 
            // edtSupplyPhone
            // 
            this.edtSupplyPhone.Location = new System.Drawing.Point(350, 109);
            this.edtSupplyPhone.MaxLength = 20;
            this.edtSupplyPhone.Name = "edtSupplyPhone";
            this.edtSupplyPhone.Size = new System.Drawing.Size(180, 21);
            this.edtSupplyPhone.TabIndex = 6;
            // 
            // Label4
            // 
            this.Label4.AutoSize = true;
            this.Label4.Location = new System.Drawing.Point(288, 115);
            this.Label4.Name = "Label4";
            this.Label4.Size = new System.Drawing.Size(65, 12);
            this.Label4.TabIndex = 41;
            this.Label4.Text = "联系电话：";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 56);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 12);
            this.label10.TabIndex = 39;
            this.label10.Text = "供应商名称：";
            // 
            // edtShortSupplyName
            // 
            this.edtShortSupplyName.Location = new System.Drawing.Point(85, 80);
            this.edtShortSupplyName.MaxLength = 26;
            this.edtShortSupplyName.Name = "edtShortSupplyName";
            this.edtShortSupplyName.Size = new System.Drawing.Size(190, 21);
            this.edtShortSupplyName.TabIndex = 3;
            // 
            // Label5
            // 
            this.Label5.AutoSize = true;
            this.Label5.Location = new System.Drawing.Point(36, 87);
            this.Label5.Name = "Label5";
            this.Label5.Size = new System.Drawing.Size(53, 12);
            this.Label5.TabIndex = 37;
            this.Label5.Text = "简称码：";
            // 
            // edtSupplyContact
            // 
            this.edtSupplyContact.Location = new System.Drawing.Point(85, 109);
            this.edtSupplyContact.MaxLength = 20;
            this.edtSupplyContact.Name = "edtSupplyContact";
            this.edtSupplyContact.Size = new System.Drawing.Size(190, 21);
            this.edtSupplyContact.TabIndex = 5;
            // 
            // Label6
            // 
            this.Label6.AutoSize = true;
            this.Label6.Location = new System.Drawing.Point(24, 115);
            this.Label6.Name = "Label6";
            this.Label6.Size = new System.Drawing.Size(65, 12);
            this.Label6.TabIndex = 35;
            this.Label6.Text = "联系人：";
            // 
            // functionPanel1
            // 
            this.functionPanel1.Controls.Add(this.buttonCancel);
            this.functionPanel1.Controls.Add(this.buttonOK);
            this.functionPanel1.Location = new System.Drawing.Point(12, 304);
            this.functionPanel1.Name = "functionPanel1";
            this.functionPanel1.Size = new System.Drawing.Size(536, 43);
            this.functionPanel1.TabIndex = 1;
            this.functionPanel1.TabStop = false;
            // 
            // buttonCancel
            // 
            this.buttonCancel.BackColor = System.Drawing.SystemColors.Control;
            this.buttonCancel.FlatAppearance.BorderSize = 0;
            this.buttonCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCancel.Image = global::JXC.Properties.Resources.returnIcon;
            this.buttonCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonCancel.Location = new System.Drawing.Point(460, 14);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(70, 23);
            this.buttonCancel.TabIndex = 12;
            this.buttonCancel.Text = "返回";
            this.buttonCancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonCancel.UseVisualStyleBackColor = false;
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.SystemColors.Control;
            this.buttonOK.FlatAppearance.BorderSize = 0;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Image = global::JXC.Properties.Resources.saveIcon;
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOK.Location = new System.Drawing.Point(384, 14);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(70, 23);
            this.buttonOK.TabIndex = 11;
            this.buttonOK.Text = "保存";
            this.buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JXC.Properties.Resources.addGongYingShangTitle;
            this.pictureBox1.Location = new System.Drawing.Point(12, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(536, 60);
            this.pictureBox1.TabIndex = 8;
            this.pictureBox1.TabStop = false;
            // 
            // frmSupplyAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(558, 356);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.functionPanel1);
            this.Controls.Add(this.grpBaseInfo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSupplyAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "供应商信息";
            this.Load += new System.EventHandler(this.frmSupplyAdd_Load);
            this.grpBaseInfo.ResumeLayout(false);
            this.grpBaseInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numFpShangQi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numShangQiJieYu)).EndInit();
            this.functionPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Designer-created controls. The two ComboBoxEx fields are paired with arrNo_FenLei and
        /// arrNo_Area, and the edt boxes feed the TSupply fields in buttonOK_Click.
        /// </summary>
        private System.Windows.Forms.GroupBox grpBaseInfo;
        private JXC.Controls.DLenTextBox edtSupplyNo;
        private System.Windows.Forms.Label Label1;
        private JXC.Controls.DLenTextBox edtSupplyAddress;
        private System.Windows.Forms.Label Label2;
        private JXC.Controls.DLenTextBox edtSupplyPhone;
        private System.Windows.Forms.Label Label4;
        private System.Windows.Forms.Label label10;
        private JXC.Controls.DLenTextBox edtShortSupplyName;
        private System.Windows.Forms.Label Label5;
        private JXC.Controls.DLenTextBox edtSupplyContact;
        private System.Windows.Forms.Label Label6;
        private System.Windows.Forms.GroupBox functionPanel1;
        private System.Windows.Forms.Button buttonCancel;
        private System.Windows.Forms.Button buttonOK;
        private System.Windows.Forms.Label Label56;
        private JXC.Controls.DLenTextBox edtSupplyMemo;
        private System.Windows.Forms.Label Label58;
        private System.Windows.Forms.NumericUpDown numShangQiJieYu;
        private System.Windows.Forms.Label Label14;
        private JXC.Controls.DLenTextBox edtSupplyName;
        private System.Windows.Forms.Label Label13;
        private System.Windows.Forms.NumericUpDown numFpShangQi;
        private System.Windows.Forms.Label Label3;
        private ZenraTor.ComboBoxEx cobSupplyFenLei;
        private System.Windows.Forms.Label label4;
        private ZenraTor.ComboBoxEx cobSupplyArea;
        private System.Windows.Forms.Button btnFenLeiSelect;
        private System.Windows.Forms.Button btnAreaSelect;
        private System.Windows.Forms.PictureBox pictureBox1;
        private JXC.Controls.DLenTextBox edtInnerNo;
        private System.Windows.Forms.Label label9;
        #endregion
        #endregion
    }
}
