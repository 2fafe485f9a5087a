/*
 * Windows Forms dialog that adds or edits one supplier record for a project. Load fills the
 * classification and area drop-downs, keeping each row's code in a list at the same index as its
 * combo item. It then shows either the existing record or a freshly generated code. Saving
 * validates the fields, rebuilds the record, checks name and inner-number uniqueness within the
 * project, and inserts or updates inside a transaction with an audit entry. Callers must set the
 * user, project and record before the form loads; a null record selects add mode. Two picker
 * dialogs can refresh either drop-down through a callback.
 */
using System;
using System.Windows.Forms;
namespace JXC.Forms
{
    public class frmCustomerAdd : Form
    {
        /// <summary>
        /// Record shown on load and rebuilt on save. The constructor gives it a fresh object, so
        /// add mode is chosen only when SetInfo(null) is called before the form loads.
        /// </summary>
        JXC.Models.TCustomer customer;
        /// <summary>
        /// Classification codes from column 0 of the lookup table, held at the same index as their
        /// display names in cboFeiLei. Save maps the selected combo index back through this list.
        /// </summary>
        System.Collections.ArrayList fenleiArray;
        /// <summary>
        /// Area codes held in step with cboArea items, in the same way as fenleiArray.
        /// </summary>
        System.Collections.ArrayList areaArray;
        /// <summary>
        /// Set during Load: true when no record was supplied. It decides whether save inserts or
        /// updates.
        /// </summary>
        bool isAdd;        
        /// <summary>
        /// Supplies the username recorded as the updater and written to the audit log.
        /// </summary>
        JXC.Models.TUser cUser;
        /// <summary>
        /// Its ProjectCode scopes the lookups, the uniqueness checks and the saved record. Its
        /// isStartLog flag is passed to every audit log call.
        /// </summary>
        JXC.Models.TProject cTP;
        com.PelraVo.Common.TConfigFile configFile;
        /// <summary>
        /// Gives every field a non-null default, so the form can build its controls before the
        /// setters run. The setters replace these defaults afterwards.
        /// </summary>
        public frmCustomerAdd()
        {
            customer = new JXC.Models.TCustomer();
            fenleiArray = new System.Collections.ArrayList();
            areaArray = new System.Collections.ArrayList();
            cUser = new JXC.Models.TUser();
            cTP = new JXC.Models.TProject();
            configFile = com.PelraVo.Common.TConfigFile.Instance;
            InitializeComponent_classic();
        }
        /// <summary>
        /// Must be called before the form is shown, because the username is read on save and passed
        /// to the picker dialogs.
        /// </summary>
        public void SetUserInfo(JXC.Models.TUser user)
        {
            cUser = user;
        }
        /// <summary>
        /// Must be called before the form loads, because both drop-down queries filter on this
        /// project's code.
        /// </summary>
        public void SetProjectInfo(JXC.Models.TProject _tp)
        {
            cTP = _tp;
        }
        /// <summary>
        /// Pass the record to edit, or null to open the form in add mode. Load reads this to fill
        /// the fields and pick the mode.
        /// </summary>
        public void SetInfo(JXC.Models.TCustomer Info)
        {
            customer = Info;
        }
        /// <summary>
        /// Save handler wired to the OK button. It checks name, classification and area in that
        /// order, stopping at the first empty one with a message. It then builds a new record from
        /// the controls and either inserts it after uniqueness checks or updates it. Any exception
        /// rolls back and is logged.
        /// </summary>
        private void Click(object sender, EventArgs e)
        {
            try
            {
                // The old name and inner number are captured before the record is replaced below,
                // because the edit branch compares against them. In add mode the record is null,
                // so both stay empty.
                string oldSupplyName = "";
                string oldInnerNo = "";
                if (customer != null)
                {
                    oldSupplyName = customer.sSupplyName;
                    oldInnerNo = customer.innerNo;
                }
                string supplyName = txtSupplyName.Text.Trim();
                if (supplyName == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请输入供应商名称！");
                    return;
                }
                // Escaping is applied only after the emptiness check. The escaped name is the one
                // checked for duplicates and stored.
                supplyName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(supplyName);
                // Both combos are DropDownList, so Text is empty exactly when nothing is selected.
                // This check therefore guards the index lookups into the parallel code lists
                // further down.
                if (cboFeiLei.Text == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请选择供应商分类名称！");
                    return;
                }
                if (cboArea.Text == "")
                {
                    com.PelraVo.Common.TMsgBox.showMsg("请选择供应商区域名称！");
                    return;
                }
                // A new object is built in edit mode as well. Every stored field comes from the
                // controls, and sNO comes from the read-only code box that Load filled.
                customer = new JXC.Models.TCustomer();
                customer.sNO = txtNO.Text.Trim();
                customer.sSupplyName = supplyName;
                customer.sPhone = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtPhone.Text.Trim());
                customer.sAddress = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtAddress.Text.Trim());                
                customer.sContactName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtContactName.Text.Trim());
                customer.sMemo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                customer.ProjectCode = cTP.ProjectCode;
                customer.sShortSupplyName = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.TxtShortName.Text.Trim());
                customer.sShangQiJieYu = this.nudShangQiJieYu.Value;
                customer.sFpShangQi =this.nudSFpShangQi.Value;
                // Updater and update time are stamped on both insert and update.
                customer.sUpdateDate = com.PelraVo.TDate.getNowDateTime();
                customer.sUpdateUser = cUser.username;
                // The selected combo index is mapped to the code at the same position in the list
                // that GetFenLeiData filled. For example, selecting the third item stores
                // fenleiArray[2]. An index of -1 would throw here, and the catch block would
                // handle it.
                customer.sFenLeiNo = fenleiArray[this.cboFeiLei.SelectedIndex].ToString();
                customer.AreaNo = areaArray[this.cboArea.SelectedIndex].ToString();
                string innerNo = com.PelraVo.TUtil.ReplaceSQLSpecialChar(this.txtInnerNo.Text.Trim());
                customer.innerNo = innerNo;
                JXC.Models.TCustomerManage manage = new JXC.Models.TCustomerManage();
                if (isAdd)
                {
                    // Duplicate names are rejected per project before anything is written.
                    if (manage.Exists(customer.sSupplyName, cTP.ProjectCode))
                    {
                        com.PelraVo.Common.TMsgBox.showMsg("供应商名称已存在！");
                        return;
                    }
                    customer.innerNo = innerNo;
                    // A blank inner number is allowed and is never tested for uniqueness.
                    if (customer.innerNo != "")
                    {
                        if (manage.ExistsInnerNo(customer.innerNo,cTP.ProjectCode))
                        {
                            com.PelraVo.Common.TMsgBox.showMsg("供应商内部编号已存在！");
                            return;
                        }
                    }
                    //如果保存时，发现编号重复了，则系统自动生成一个新的供应商编号。 
                    string code = manage.CreateCode();
                    if (code != customer.sNO)
                    {
                        customer.sNO = code;
                    }
                    // The insert and its audit entry share one transaction. If either throws, the
                    // commit is never reached and the catch block rolls back.
                    JXC.Models.TDBTransation.BeginTransation();
                    customer.Add();
                    com.PelraVo.Common.TLogHelper.LogInfo(cUser.username, this.Name, cTP.ProjectCode, customer.sNO, com.PelraVo.Common.TConst.LogActionNameInsert,cTP.isStartLog);
                    JXC.Models.TDBTransation.CommitTransation();
                    // Setting DialogResult on a modal form closes it and makes ShowDialog return
                    // OK to the caller.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }                
                else
                {
                    //修改                    
                    if (supplyName.ToLower() == oldSupplyName.ToLower())
                    {//没有修改供应商名称                        
                        // The name is unchanged ignoring case, for example "abc" saved as "ABC",
                        // so no duplicate-name lookup runs. The inner number is looked up only
                        // when non-blank and different ignoring case: old "A01" with new "a01"
                        // skips the lookup, while new "A02" runs it.
                        if (innerNo != "" && innerNo.ToLower() != oldInnerNo.ToLower() && manage.ExistsInnerNo(innerNo, cTP.ProjectCode))
                        {
                            com.PelraVo.Common.TMsgBox.showMsg("供应商内部编号已存在！");
                            return;
                        }
                        // Same transaction pattern as the insert: update plus audit entry,
                        // committed together.
                        JXC.Models.TDBTransation.BeginTransation();
                        customer.Update();
                        com.PelraVo.Common.TLogHelper.LogInfo(cUser.username, this.Name, cTP.ProjectCode, customer.sNO, com.PelraVo.Common.TConst.LogActionNameUpdate,cTP.isStartLog);
                        JXC.Models.TDBTransation.CommitTransation();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                    else if (manage.Exists(customer.sSupplyName, cTP.ProjectCode))
                    {
                        // Reached only when the name changed, ignoring case, and another supplier
                        // in the same project already uses it.
                        com.PelraVo.Common.TMsgBox.showMsg("供应商名称已存在！");
                        return;
                    }
                    else
                    {
                        // Same inner-number rule as the unchanged-name branch, applied after the
                        // new name has passed its duplicate check.
                        if (innerNo != "" && innerNo.ToLower() != oldInnerNo.ToLower() && manage.ExistsInnerNo(innerNo, cTP.ProjectCode))
                        {
                            com.PelraVo.Common.TMsgBox.showMsg("供应商内部编号已存在！");
                            return;
                        }
                        JXC.Models.TDBTransation.BeginTransation();
                        customer.Update();
                        com.PelraVo.Common.TLogHelper.LogInfo(cUser.username, this.Name, cTP.ProjectCode, customer.sNO, com.PelraVo.Common.TConst.LogActionNameUpdate,cTP.isStartLog);
                        JXC.Models.TDBTransation.CommitTransation();
                        DialogResult = System.Windows.Forms.DialogResult.OK;
                    }
                }
            }
            catch (Exception ee)
            {
                // Rolls back whatever transaction is open when an exception escapes the save
                // steps. It then reports the message to the user and appends it to the log file,
                // tagged with the form title.
                JXC.Models.TDBTransation.RollBackTransation();
                com.PelraVo.Common.TMsgBox.showError(ee.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = Text;
                tLog.Message = ee.Message;
                tLog.ErrorLog();
            }            
        }
        /// <summary>
        /// Reloads the classification combo and its parallel code list for the current project. The
        /// first item is selected when any exist.
        /// </summary>
        void GetFenLeiData()
        {
            //供应商分类cbo
            cboFeiLei.Items.Clear();
            // The code list is replaced at the same time as the combo is cleared, so combo index i
            // and list index i keep referring to the same table row.
            fenleiArray = new System.Collections.ArrayList();
            JXC.Models.TSupplyFenLeiManage manage = new JXC.Models.TSupplyFenLeiManage();
            System.Data.DataTable dt = manage.GetAllFenLeiDataForDGV(cTP.ProjectCode);
            int iCount = dt.Rows.Count;
            for (int i = 0; i < iCount; i++)
            {
                // Column 1 supplies the displayed name and column 0 the code stored on the record.
                this.cboFeiLei.Items.Add(dt.Rows[i][1].ToString());
                fenleiArray.Add(dt.Rows[i][0].ToString());
            }
            // An empty table leaves SelectedIndex at -1 and Text empty, so save stops at the
            // "select a classification" message.
            if (iCount > 0)
            {
                cboFeiLei.SelectedIndex = 0;
            }
            // DropDownList keeps the text limited to list items, which keeps the combo and the
            // code list aligned.
            cboFeiLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// Area counterpart of GetFenLeiData, with the same column layout, parallel list and
        /// empty-table behaviour.
        /// </summary>
        void GetAreaData()
        {
            //供应商区域cbo
            cboArea.Items.Clear();
            areaArray = new System.Collections.ArrayList();
            JXC.Models.TSupplyAreaManage manage = new JXC.Models.TSupplyAreaManage();
            System.Data.DataTable dt = manage.GetAllAreaDataForDGV(cTP.ProjectCode);
            int iCount = dt.Rows.Count;
            for (int i = 0; i < iCount; i++)
            {
                this.cboArea.Items.Add(dt.Rows[i][1].ToString());
                areaArray.Add(dt.Rows[i][0].ToString());
            }
            if (iCount > 0)
            {
                cboArea.SelectedIndex = 0;
            }
            cboArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// Adds one extended window style bit to the base parameters without clearing the others.
        /// WinForms reads this property when it creates the window handle.
        /// </summary>
        protected override System.Windows.Forms.CreateParams CreateParams
        {
            get
            {
                System.Windows.Forms.CreateParams level = base.CreateParams;
                level.ExStyle |= 0x02000000;
                return level;
            }
        }
        /// <summary>
        /// Load handler. It applies the stored form settings, widens the numeric ranges, and fills
        /// both drop-downs. It then either copies the supplied record into the controls, which is
        /// edit mode, or shows a freshly generated code, which is add mode.
        /// </summary>
        private void LoadFrmCustomerEdit(object sender, EventArgs e)
        {
            try
            {
                com.PelraVo.Common.TFormUtil.SetFormSetting(this, this.configFile);
                this.Text = com.PelraVo.Common.TConst.ProgramName + "-客户详细信息";
                this.AcceptButton = OKButton;
                this.CancelButton = CanelButton;
                // The limits are widened to ±10000000000 before any Value is assigned below.
                // NumericUpDown throws when Value falls outside Minimum..Maximum, so a stored
                // balance beyond the designer limits would otherwise fail to load.
                this.nudShangQiJieYu.Maximum = 10000000000;
                this.nudShangQiJieYu.Minimum = -10000000000;
                this.nudSFpShangQi.Maximum = 10000000000;
                this.nudSFpShangQi.Minimum = -10000000000;
                //绑定供应商分类
                GetFenLeiData();
                //绑定供应商区域
                GetAreaData();
                if (customer != null)
                {
                    txtNO.Text = customer.sNO;
                    txtSupplyName.Text = customer.sSupplyName;
                    // The text fields are run through reSpecialFlagConvert before display, while
                    // the name and inner number are shown as stored.
                    TxtShortName.Text = com.PelraVo.TUtil.reSpecialFlagConvert(customer.sShortSupplyName);
                    txtAddress.Text = com.PelraVo.TUtil.reSpecialFlagConvert(customer.sAddress);
                    txtContactName.Text = com.PelraVo.TUtil.reSpecialFlagConvert(customer.sContactName);
                    txtMemo.Text = com.PelraVo.TUtil.reSpecialFlagConvert(customer.sMemo);
                    txtPhone.Text = com.PelraVo.TUtil.reSpecialFlagConvert(customer.sPhone);
                    txtInnerNo.Text = customer.innerNo; 
                    nudShangQiJieYu.Value = customer.sShangQiJieYu;
                    // IndexOf returns -1 for a code missing from the list. That clears the
                    // selection and empties Text, so save then asks the user to pick a
                    // classification.
                    cboFeiLei.SelectedIndex = fenleiArray.IndexOf(customer.sFenLeiNo);
                    cboArea.SelectedIndex = areaArray.IndexOf(customer.AreaNo);
                    nudSFpShangQi.Value = customer.sFpShangQi;
                    isAdd = false;
                }
                else
                {
                    JXC.Models.TCustomerManage manage = new JXC.Models.TCustomerManage();
                    // The generated code is only for display. Save calls CreateCode again and may
                    // store a different value.
                    txtNO.Text = manage.CreateCode();
                    isAdd=true;
                }
            }
            catch (Exception ee)
            {
                com.PelraVo.Common.TMsgBox.showError(ee.Message);
                com.PelraVo.Common.TLog tLog = new com.PelraVo.Common.TLog(com.PelraVo.Common.TConst.LogFileName);
                tLog.PageName = Text;
                tLog.Message = ee.Message;
                tLog.ErrorLog();
            }              
        }
        /// <summary>
        /// Closes without saving and leaves the record unchanged.
        /// </summary>
        private void CancelClick(object sender, EventArgs e)
        {            
            Close();
        }
        /// <summary>
        /// Enter handler of the balance box. It passes the box to TCUtil.SelectAll when the box
        /// receives focus.
        /// </summary>
        private void NUDSFocus(object sender, EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(this.nudShangQiJieYu);
        }
        /// <summary>
        /// Enter handler of the second numeric box, doing the same as NUDSFocus.
        /// </summary>
        private void NUDTotalFocus(object sender, EventArgs e)
        {
            com.PelraVo.Common.TCUtil.SelectAll(this.nudSFpShangQi);
        }
        /// <summary>
        /// Callback raised by the classification picker. It rebuilds the list, then selects the
        /// entry whose name is the second '|'-separated field. The string must contain at least one
        /// '|', or reading strs[1] throws.
        /// </summary>
        private void reload(string str)
        {
            this.GetFenLeiData();
            string[] strs = str.Split('|');//strs[1]存储的是分类名称
            cboFeiLei.Text = strs[1];//分类名称
        }
        /// <summary>
        /// Opens the classification picker modally and passes it the same project and user. Its
        /// TransfEvent is wired to reload, so a choice made in the picker refreshes this form's
        /// combo. Each click subscribes on a new dialog instance.
        /// </summary>
        private void cmdAddFeiLeiClick(object sender, EventArgs e)
        {
            JXC.Forms.frmSupplyFenLeiTreeSelect FrmInventoryTree = new Forms.frmSupplyFenLeiTreeSelect();
            FrmInventoryTree.ShowInTaskbar = false;
            FrmInventoryTree.SetProjectInfo(cTP);//传入项目信息
            FrmInventoryTree.SetUserInfo(cUser);//传入用户信息
            FrmInventoryTree.TransfEvent+=new frmSupplyFenLeiTreeSelect.TransfDelegate(reload);
            FrmInventoryTree.ShowDialog();            
        }
        /// <summary>
        /// Area counterpart of reload: it refreshes the area list and selects by the name in the
        /// second '|' field.
        /// </summary>
        private void reloadArea(string str)
        {
            this.GetAreaData();
            string[] strs = str.Split('|');//strs[1]存储的是区域名称
            cboArea.Text = strs[1];//区域名称
        }
        /// <summary>
        /// Opens the area picker modally, with reloadArea wired to its TransfEvent.
        /// </summary>
        private void cmdAddAreaClick(object sender, EventArgs e)
        {
            JXC.Forms.frmSupplyAreaTreeSelect FrmInventoryTree = new Forms.frmSupplyAreaTreeSelect();
            FrmInventoryTree.ShowInTaskbar = false;
            FrmInventoryTree.SetProjectInfo(cTP);//传入项目信息
            FrmInventoryTree.SetUserInfo(cUser);//传入用户信息
            FrmInventoryTree.TransfEvent+=new frmSupplyAreaTreeSelect.TransfDelegate(reloadArea);
            FrmInventoryTree.ShowDialog();       
        }
        /// <summary>
        /// Disposes the components container when one exists, then lets the base form dispose its
        /// child controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Creates every control, sets its position, size, tab order and length limit, and wires
        /// the event handlers for the buttons, numeric boxes and form Load. Layout is suspended at
        /// the start and resumed at the end.
        /// </summary>
        void InitializeComponent_classic()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCustomerAdd));
            this.gbCustom = new System.Windows.Forms.GroupBox();
            this.txtInnerNo = new JXC.Controls.DLenTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cmdAddArea = new System.Windows.Forms.Button();
            this.cmdAddFeiLei = new System.Windows.Forms.Button();
            this.cboArea = new ZenraTor.ComboBoxEx();
            this.label5 = new System.Windows.Forms.Label();
            this.cboFeiLei = new ZenraTor.ComboBoxEx();
            this.label2 = new System.Windows.Forms.Label();
            this.nudSFpShangQi = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.nudShangQiJieYu = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.txtMemo = new JXC.Controls.DLenTextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtNO = new JXC.Controls.DLenTextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtAddress = new JXC.Controls.DLenTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtPhone = new JXC.Controls.DLenTextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSupplyName = new JXC.Controls.DLenTextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.TxtShortName = new JXC.Controls.DLenTextBox();
            this.txtContactName = new JXC.Controls.DLenTextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.gbButton = new System.Windows.Forms.GroupBox();
            this.CanelButton = new System.Windows.Forms.Button();
            this.pic = new System.Windows.Forms.PictureBox();
            this.OKButton = new System.Windows.Forms.Button();
            // Layout and numeric-box initialisation are suspended while properties are set and
            // resumed at the end, so controls are not laid out or validated halfway through setup.
            this.gbCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSFpShangQi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShangQiJieYu)).BeginInit();
            this.gbButton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic)).BeginInit();
            this.SuspendLayout();
            // 
            // gbCustom
            // 
            this.gbCustom.Controls.Add(this.txtInnerNo);
            this.gbCustom.Controls.Add(this.label1);
            this.gbCustom.Controls.Add(this.cmdAddArea);
            this.gbCustom.Controls.Add(this.cmdAddFeiLei);
            this.gbCustom.Controls.Add(this.cboArea);
            this.gbCustom.Controls.Add(this.label5);
            this.gbCustom.Controls.Add(this.cboFeiLei);
            this.gbCustom.Controls.Add(this.label2);
            this.gbCustom.Controls.Add(this.nudSFpShangQi);
            this.gbCustom.Controls.Add(this.label6);
            this.gbCustom.Controls.Add(this.label7);
            this.gbCustom.Controls.Add(this.nudShangQiJieYu);
            this.gbCustom.Controls.Add(this.label10);
            this.gbCustom.Controls.Add(this.txtMemo);
            this.gbCustom.Controls.Add(this.label11);
            this.gbCustom.Controls.Add(this.txtNO);
            this.gbCustom.Controls.Add(this.label14);
            this.gbCustom.Controls.Add(this.txtAddress);
            this.gbCustom.Controls.Add(this.label13);
            this.gbCustom.Controls.Add(this.txtPhone);
            this.gbCustom.Controls.Add(this.label12);
            this.gbCustom.Controls.Add(this.txtSupplyName);
            this.gbCustom.Controls.Add(this.label18);
            this.gbCustom.Controls.Add(this.TxtShortName);
            this.gbCustom.Controls.Add(this.label16);
            this.gbCustom.Controls.Add(this.txtContactName);
            this.gbCustom.Controls.Add(this.label15);
            this.gbCustom.Location = new System.Drawing.Point(9, 70);
            this.gbCustom.Name = "gbCustom";
            this.gbCustom.Size = new System.Drawing.Size(535, 238);
            this.gbCustom.TabIndex = 0;
            this.gbCustom.TabStop = false;
            this.gbCustom.Text = "客户详细信息";
            // 
            // txtInnerNo
            // 
            this.txtInnerNo.Location = new System.Drawing.Point(356, 172);
            // The MaxLength values on these text boxes cap what the user can type.
            this.txtInnerNo.MaxLength = 26;
            this.txtInnerNo.Name = "txtInnerNo";
            this.txtInnerNo.Size = new System.Drawing.Size(172, 21);
            this.txtInnerNo.TabIndex = 9;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(297, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 12);
            this.label1.TabIndex = 58;
            this.label1.Text = "内部编号：";
            // 
            // cmdAddArea
            // 
            this.cmdAddArea.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAddArea.FlatAppearance.BorderSize = 0;
            this.cmdAddArea.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAddArea.Location = new System.Drawing.Point(497, 79);
            this.cmdAddArea.Name = "cmdAddArea";
            this.cmdAddArea.Size = new System.Drawing.Size(32, 23);
            this.cmdAddArea.TabIndex = 4;
            this.cmdAddArea.Text = "...";
            this.cmdAddArea.UseVisualStyleBackColor = false;
            this.cmdAddArea.Click += new System.EventHandler(this.cmdAddAreaClick);
            // 
            // cmdAddFeiLei
            // 
            this.cmdAddFeiLei.BackColor = System.Drawing.SystemColors.Control;
            this.cmdAddFeiLei.FlatAppearance.BorderSize = 0;
            this.cmdAddFeiLei.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdAddFeiLei.Location = new System.Drawing.Point(497, 19);
            this.cmdAddFeiLei.Name = "cmdAddFeiLei";
            this.cmdAddFeiLei.Size = new System.Drawing.Size(32, 23);
            this.cmdAddFeiLei.TabIndex = 1;
            this.cmdAddFeiLei.Text = "...";
            this.cmdAddFeiLei.UseVisualStyleBackColor = false;
            this.cmdAddFeiLei.Click += new System.EventHandler(this.cmdAddFeiLeiClick);
            // 
            // cboArea
            // 
            this.cboArea.BackColor = System.Drawing.Color.White;
            this.cboArea.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboArea.FormattingEnabled = true;
            this.cboArea.Location = new System.Drawing.Point(356, 81);
            this.cboArea.Name = "cboArea";
            this.cboArea.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboArea.Size = new System.Drawing.Size(139, 20);
            this.cboArea.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(295, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(65, 12);
            this.label5.TabIndex = 56;
            this.label5.Text = "供应商区域：";
            // 
            // cboFeiLei
            // 
            this.cboFeiLei.BackColor = System.Drawing.Color.White;
            this.cboFeiLei.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFeiLei.FormattingEnabled = true;
            this.cboFeiLei.Location = new System.Drawing.Point(358, 21);
            this.cboFeiLei.Name = "cboFeiLei";
            this.cboFeiLei.NavSelectedBackColor = System.Drawing.Color.Gray;
            this.cboFeiLei.Size = new System.Drawing.Size(137, 20);
            this.cboFeiLei.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(297, 26);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 12);
            this.label2.TabIndex = 54;
            this.label2.Text = "供应商分类：";
            // 
            // nudSFpShangQi
            // 
            this.nudSFpShangQi.DecimalPlaces = 2;
            this.nudSFpShangQi.Location = new System.Drawing.Point(356, 141);
            this.nudSFpShangQi.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            131072});
            this.nudSFpShangQi.Minimum = new decimal(new int[] {
            500000000,
            0,
            0,
            -2147352576});
            this.nudSFpShangQi.Name = "nudSFpShangQi";
            this.nudSFpShangQi.Size = new System.Drawing.Size(172, 21);
            this.nudSFpShangQi.TabIndex = 8;
            // Enter, rather than Click, also fires when the box is reached with the Tab key.
            this.nudSFpShangQi.Enter += new System.EventHandler(this.NUDTotalFocus);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(297, 147);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(65, 12);
            this.label6.TabIndex = 53;
            this.label6.Text = "增票税率：";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Red;
            this.label7.Location = new System.Drawing.Point(498, 56);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(11, 12);
            this.label7.TabIndex = 10;
            this.label7.Text = "%";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(13, 147);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(65, 12);
            this.label10.TabIndex = 51;
            this.label10.Text = "上期尾款：";
            // 
            // nudShangQiJieYu
            // 
            this.nudShangQiJieYu.DecimalPlaces = 2;
            this.nudShangQiJieYu.Location = new System.Drawing.Point(77, 141);
            this.nudShangQiJieYu.Maximum = new decimal(new int[] {
            500000000,
            0,
            0,
            131072});
            this.nudShangQiJieYu.Minimum = new decimal(new int[] {
            500000000,
            0,
            0,
            -2147352576});
            this.nudShangQiJieYu.Name = "nudShangQiJieYu";
            this.nudShangQiJieYu.Size = new System.Drawing.Size(209, 21);
            this.nudShangQiJieYu.TabIndex = 7;
            this.nudShangQiJieYu.Enter += new System.EventHandler(this.NUDSFocus);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(24, 208);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 49;
            this.label11.Text = "备    注：";
            // 
            // txtMemo
            // 
            this.txtMemo.Location = new System.Drawing.Point(77, 202);
            this.txtMemo.MaxLength = 100;
            this.txtMemo.Name = "txtMemo";
            this.txtMemo.Size = new System.Drawing.Size(451, 21);
            this.txtMemo.TabIndex = 10;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(15, 26);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(65, 12);
            this.label14.TabIndex = 47;
            this.label14.Text = "供应商编码：";
            // 
            // txtNO
            // 
            this.txtNO.BackColor = System.Drawing.Color.White;
            this.txtNO.Location = new System.Drawing.Point(79, 20);
            this.txtNO.Name = "txtNO";
            // The code cannot be typed and is skipped by Tab. Only Load and save set it.
            this.txtNO.ReadOnly = true;
            this.txtNO.Size = new System.Drawing.Size(209, 21);
            this.txtNO.TabIndex = 0;
            this.txtNO.TabStop = false;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(13, 178);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(65, 12);
            this.label13.TabIndex = 43;
            this.label13.Text = "送货地址：";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(77, 172);
            this.txtAddress.MaxLength = 150;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(209, 21);
            this.txtAddress.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(296, 116);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(65, 12);
            this.label12.TabIndex = 41;
            this.label12.Text = "联系电话：";
            // 
            // txtPhone
            // 
            this.txtPhone.Location = new System.Drawing.Point(356, 110);
            this.txtPhone.MaxLength = 20;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(172, 21);
            this.txtPhone.TabIndex = 6;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 56);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(65, 12);
            this.label18.TabIndex = 39;
            this.label18.Text = "供应商名称：";
            // 
            // txtSupplyName
            // 
            this.txtSupplyName.Location = new System.Drawing.Point(79, 50);
            this.txtSupplyName.MaxLength = 50;
            this.txtSupplyName.Name = "txtSupplyName";
            this.txtSupplyName.Size = new System.Drawing.Size(416, 21);
            this.txtSupplyName.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(26, 86);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 37;
            this.label16.Text = "简    称：";
            // 
            // TxtShortName
            // 
            this.TxtShortName.Location = new System.Drawing.Point(77, 80);
            this.TxtShortName.MaxLength = 26;
            this.TxtShortName.Name = "TxtShortName";
            this.TxtShortName.Size = new System.Drawing.Size(209, 21);
            this.TxtShortName.TabIndex = 3;
            // 
            // txtContactName
            // 
            this.txtContactName.Location = new System.Drawing.Point(77, 110);
            this.txtContactName.MaxLength = 20;
            this.txtContactName.Name = "txtContactName";
            this.txtContactName.Size = new System.Drawing.Size(209, 21);
            this.txtContactName.TabIndex = 5;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(13, 116);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(65, 12);
            this.label15.TabIndex = 35;
            this.label15.Text = "联 系 人：";
            // 
            // gbButton
            // 
            this.gbButton.Controls.Add(this.CanelButton);
            this.gbButton.Controls.Add(this.OKButton);
            this.gbButton.Location = new System.Drawing.Point(9, 309);
            this.gbButton.Name = "gbButton";
            this.gbButton.Size = new System.Drawing.Size(535, 43);
            this.gbButton.TabIndex = 1;
            this.gbButton.TabStop = false;
            // 
            // CanelButton
            // 
            this.CanelButton.BackColor = System.Drawing.SystemColors.Control;
            this.CanelButton.FlatAppearance.BorderSize = 0;
            this.CanelButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.CanelButton.Image = global::JXC.Properties.Resources.collapse;
            this.CanelButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.CanelButton.Location = new System.Drawing.Point(459, 14);
            this.CanelButton.Name = "CanelButton";
            this.CanelButton.Size = new System.Drawing.Size(70, 23);
            this.CanelButton.TabIndex = 12;
            this.CanelButton.Text = "取消";
            this.CanelButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.CanelButton.UseVisualStyleBackColor = false;
            this.CanelButton.Click += new System.EventHandler(this.CancelClick);
            // 
            // pic
            // 
            this.pic.Image = global::JXC.Properties.Resources.EditCustomer;
            this.pic.Location = new System.Drawing.Point(9, 6);
            this.pic.Name = "pic";
            this.pic.Size = new System.Drawing.Size(535, 60);
            this.pic.TabIndex = 7;
            this.pic.TabStop = false;
            // 
            // OKButton
            // 
            this.OKButton.BackColor = System.Drawing.SystemColors.Control;
            this.OKButton.FlatAppearance.BorderSize = 0;
            this.OKButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.OKButton.Image = global::JXC.Properties.Resources.pencil;
            this.OKButton.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.OKButton.Location = new System.Drawing.Point(383, 14);
            this.OKButton.Name = "OKButton";
            this.OKButton.Size = new System.Drawing.Size(70, 23);
            this.OKButton.TabIndex = 11;
            this.OKButton.Text = "保存";
            this.OKButton.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.OKButton.UseVisualStyleBackColor = false;
            // The save logic is wired to the OK button. Load also makes this button the form's
            // AcceptButton, so Enter triggers it.
            this.OKButton.Click += new System.EventHandler(this.Click);
            // 
            // frmCustomerAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(555, 361);
            this.Controls.Add(this.pic);
            this.Controls.Add(this.gbButton);
            this.Controls.Add(this.gbCustom);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmCustomerAdd";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "客户详细信息";
            // Load runs after the setters, which is why SetProjectInfo and SetInfo must be called
            // before the form is shown.
            this.Load += new System.EventHandler(this.LoadFrmCustomerEdit);
            this.gbCustom.ResumeLayout(false);
            this.gbCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSFpShangQi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudShangQiJieYu)).EndInit();
            this.gbButton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pic)).EndInit();
            this.ResumeLayout(false);

        }
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gbCustom;
        private System.Windows.Forms.GroupBox gbButton;
        private System.Windows.Forms.Button OKButton;
        private System.Windows.Forms.Button CanelButton;
        private JXC.Controls.DLenTextBox txtInnerNo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown nudSFpShangQi;
        private System.Windows.Forms.NumericUpDown nudShangQiJieYu;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label18;
        private JXC.Controls.DLenTextBox txtContactName;
        private System.Windows.Forms.Label label7;
        private JXC.Controls.DLenTextBox txtMemo;
        private System.Windows.Forms.Label label11;
        private JXC.Controls.DLenTextBox txtNO;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private JXC.Controls.DLenTextBox txtAddress;
        private JXC.Controls.DLenTextBox txtPhone;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private ZenraTor.ComboBoxEx cboArea;
        private ZenraTor.ComboBoxEx cboFeiLei;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox pic;
        private System.Windows.Forms.Button cmdAddArea;
        private System.Windows.Forms.Button cmdAddFeiLei;
        private JXC.Controls.DLenTextBox txtSupplyName;
        private System.Windows.Forms.Label label16;
        private JXC.Controls.DLenTextBox TxtShortName;
        private System.Windows.Forms.Label label10;
    }
}
