/*
 * A dialog that creates or updates one TBase record (number, name, phone, address, contact and
 * memo) inside the current project. Callers pass the user, the project and optionally an existing
 * record through the Set methods before showing the form, because the Load handler reads them.
 * Load either fills the fields from the record or generates a fresh number, and that choice fixes
 * add or edit mode. OK validates the name, rejects duplicates within the project and writes inside
 * a database transaction. The contact picker fills contact and phone through a callback.
 */
using JXC.Models;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using System.Drawing.Design;
using System.Data.SqlClient;
using com.PelraVo;
using com.PelraVo.Common;
using amE1bfQZ3e6GFiIY4S;

namespace JXC.Forms
{
    /// <summary>
    /// 新增往来单位
    /// </summary>
    public class frmBaseAdd : Form
    {
        /// <summary>
        /// Record being edited. Load reads it to choose the mode, and OK replaces it with a new
        /// object built from the text boxes.
        /// </summary>
        private TBase baseInfo;
        /// <summary>
        /// Set only in Load, so OK behaves as add or edit according to what Load saw.
        /// </summary>
        private bool isAdd;
        private TUser UserInfo;
        private TProject ProInfo;
        private TConfigFile TermParamInfo;
        #region 构造函数体
        /// <summary>
        /// 窗体的构造函数 
        /// </summary>
        public frmBaseAdd()
        {
            InitializeComponent();
            baseInfo = new TBase();
            UserInfo = new TUser();
            ProInfo = new TProject();
            // Shared settings instance that Load passes to TFormUtil.SetFormSetting.
            TermParamInfo = com.PelraVo.Common.TConfigFile.Instance;
        }
        #endregion

        #region 公共方法
        /// <summary>
        /// 设置用户信息
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.UserInfo = user;
        }

        /// <summary>
        /// 设置工程信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.ProInfo = _tp;
        }

        /// <summary>
        /// 设置统超类信息
        /// </summary>
        public void SetInfo(TBase Info)
        {
            // Add mode is reached only when null is passed here before Load, since the constructor
            // already assigns a TBase and Load tests for null.
            this.baseInfo = Info;
        }
        #endregion

        #region 控件事件体
        /// <summary>
        /// 确定按钮
        /// </summary>
        private void buttonOK_Click(object sender, EventArgs e)
        {
            string old_name = "";
            if (this.baseInfo != null)
            {
                // Captured before baseInfo is replaced below, so the edit path can tell whether
                // the name changed.
                old_name = this.baseInfo.bBaseName;
            }
            string name = this.BaseName.Text.Trim();
            if (name == "")
            {
                TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121754));
                return;
            }
            // Only text fields are escaped; BaseNo is not, as it comes from CreateCode.
            name = TUtil.ReplaceSQLSpecialChar(name);
            // A fresh object carries no fields from the loaded record beyond those copied here
            // from the form.
            baseInfo = new TBase();
            baseInfo.bNo = this.BaseNo.Text.Trim();
            baseInfo.bBaseName = name;
            baseInfo.bPhone = TUtil.ReplaceSQLSpecialChar(this.Phone.Text.Trim());
            baseInfo.bAddress = TUtil.ReplaceSQLSpecialChar(this.Address.Text.Trim());
            baseInfo.bContactName = TUtil.ReplaceSQLSpecialChar(this.ContactName.Text.Trim());
            baseInfo.bMemo = TUtil.ReplaceSQLSpecialChar(this.Memo.Text.Trim());
            baseInfo.ProjectCode = this.ProInfo.ProjectCode;
            baseInfo.bUpdateDate = TDate.getNowDateTime();
            baseInfo.bUpdateUser = this.UserInfo.username;
            try
            {
                if (isAdd)
                {
                    TBaseManage bm = new TBaseManage();
                    // The duplicate check runs before the transaction begins and compares the
                    // escaped name within this project only.
                    if (bm.HasBaseName(baseInfo.bBaseName, ProInfo.ProjectCode))
                    {
                        TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121776));
                        return;
                    }
                    
                    TLoadingHelper.ShowLoadingScreen();

                    // CreateCode runs again inside the transaction because the number shown at
                    // Load may be stale. For example, if Load showed one code and another save
                    // consumed it meanwhile, CreateCode returns the next one and bNo takes it.
                    TDBTransation.BeginTransation();
                    TBaseManage bmr = new TBaseManage();
                    string code = bmr.CreateCode();
                    if (code != baseInfo.bNo)
                    {
                        baseInfo.bNo = code;
                    }
                    // x is the Add result; goods rows are seeded only when it is positive, but the
                    // insert log line above runs regardless.
                    int x = baseInfo.Add();
                    TLogHelper.LogInfo(UserInfo.username, this.Name, ProInfo.ProjectCode, baseInfo.bNo, TConst.LogActionNameInsert, ProInfo.isStartLog);
                    if (x > 0)
                    {
                        TGoodsManage goodsManage = new TGoodsManage();
                        DataTable rGoods = goodsManage.GetGoodsData(ProInfo.ProjectCode);
                        // Every goods item of the project gets a quantity row of 0 for the new
                        // unit, keyed by column 0 of the goods table, and each row is logged.
                        for (int i = 0; i < rGoods.Rows.Count; i++)
                        {
                            TBaseGoodNum.SetGoodNumNew(baseInfo.bNo, rGoods.Rows[i][0].ToString(), 0, ProInfo.ProjectCode);
                            TLogHelper.LogDanJuGood(UserInfo.username, this.Name, ProInfo.ProjectCode, baseInfo.bNo, "", rGoods.Rows[i][0].ToString(), 0, TConst.LogActionNameInsert, ProInfo.isStartLog);
                        }
                    }
                    // Commit happens only after every goods row is written, so a failure in any
                    // row rolls back the unit insert too.
                    TDBTransation.CommitTransation();
                    TLoadingHelper.CloseForm();
                    this.DialogResult = DialogResult.OK;
                }
                else
                {
                    // Comparison ignores case. Renaming "Acme" to "ACME" skips the duplicate check
                    // and updates directly.
                    if (name.ToLower() == old_name.ToLower())
                    {
                        TDBTransation.BeginTransation();
                        baseInfo.Update();
                        TLogHelper.LogInfo(UserInfo.username, this.Name, ProInfo.ProjectCode, baseInfo.bNo, TConst.LogActionNameUpdate, ProInfo.isStartLog);
                        TDBTransation.CommitTransation();
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                    {
                        TBaseManage bm = new TBaseManage();
                        if (bm.HasBaseName(baseInfo.bBaseName, ProInfo.ProjectCode))
                        {
                            TMsgBox.showMsg(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121776));
                            return;
                        }
                        else
                        {

                            TDBTransation.BeginTransation();
                            baseInfo.Update();

                            TLogHelper.LogInfo(UserInfo.username, this.Name, ProInfo.ProjectCode, baseInfo.bNo, TConst.LogActionNameUpdate, ProInfo.isStartLog);
                            TDBTransation.CommitTransation();
                            this.DialogResult = DialogResult.OK;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any failure in either path rolls back the open transaction, shows the message
                // and appends it to the error log file. The dialog result stays unset, so the form
                // remains open.
                TDBTransation.RollBackTransation();
                TLoadingHelper.CloseForm();
                TMsgBox.showError(ex.Message);
                TLog LogInfo = new TLog(TConst.LogFileName);
                LogInfo.PageName = this.Text;
                LogInfo.Message = ex.Message;
                LogInfo.ErrorLog();
                return;
            }
            finally
            {
                // Runs after both success and failure, so the loading screen is closed even on the
                // edit paths, which never opened it.
                TLoadingHelper.CloseForm();
            }
        }

        /// <summary>
        /// 加载事件 
        /// </summary>
        private void frmBaseAdd_Load(object sender, EventArgs e)
        {
            try
            {
                TFormUtil.SetFormSetting(this, TermParamInfo);
                // The window title is the program name followed by a fixed suffix.
                this.Text = TConst.ProgramName + lbWB73ECfnQFvURdQd.pvlE7kMsLZB(175698);
                this.AcceptButton = this.buttonOK;
                this.CancelButton = this.Cancel;
                // A non-null record means edit mode: its values fill the boxes and the number
                // stays as stored.
                if (this.baseInfo != null)
                {
                    this.BaseNo.Text = baseInfo.bNo;
                    this.BaseName.Text = baseInfo.bBaseName;
                    this.Address.Text = baseInfo.bAddress;
                    this.ContactName.Text = baseInfo.bContactName;
                    this.Memo.Text = baseInfo.bMemo;
                    this.Phone.Text = baseInfo.bPhone;
                    this.isAdd = false;
                }
                else
                {
                    TBaseManage bm = new TBaseManage();
                    // In add mode the number is a preview only; OK regenerates it inside the
                    // transaction.
                    this.BaseNo.Text = bm.CreateCode();
                    this.isAdd = true;
                }
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog LogInfo = new TLog(TConst.LogFileName);
                LogInfo.PageName = this.Text;
                LogInfo.Message = ex.Message;
                LogInfo.ErrorLog();
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void Cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 获取用户数据回调函数
        /// </summary>
        private void getValue(string SelectUserinfo)
        {
            // The picker sends a single string joined by TConst.splitMark. Part 0 is the contact
            // and part 1 the phone, so at least two parts are required.
            List<string> Userinfo = TString.Split(SelectUserinfo, TConst.splitMark);
            this.ContactName.Text = Userinfo[0].ToString();
            // TConst.splitEmptyString marks an absent phone and is shown as an empty box.
            if(Userinfo[1].ToString()==TConst.splitEmptyString)
                Userinfo[1]="";
            this.Phone.Text = Userinfo[1].ToString();
        }

        /// <summary>
        /// 联系人选择按钮
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            try
            {
                frmMember member = new frmMember();
                member.ShowInTaskbar = false;
                member.SetUserInfo(UserInfo);
                member.SetProjectInfo(ProInfo);
                // Puts the member form in pick mode, so a selection is sent back through
                // TransfEvent to getValue instead of only being browsed.
                member.SetGetStatus(true);
                member.TransfEvent+=new frmMember.TransfDelegate(getValue);
                // Modal, so the contact and phone boxes are already updated when this returns.
                member.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog LogInfo = new TLog(TConst.LogFileName);
                LogInfo.PageName = this.Text;
                LogInfo.Message = ex.Message;
                LogInfo.ErrorLog();
            }
        }

        #endregion

        #region Dispose方法(释放资源）
        /// <summary>
        /// 释放资源
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal, not from the finalizer
            // path.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        #endregion

        #region 窗体设计器生成的代码
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button Cancel;
        private System.Windows.Forms.Button buttonOK;
        private JXC.Controls.DLenTextBox Memo;
        private System.Windows.Forms.Label labelMemo;
        /// <summary>
        /// Read-only box whose text is set only by code, from the record or from CreateCode.
        /// </summary>
        private JXC.Controls.DLenTextBox BaseNo;
        private System.Windows.Forms.Label labelBaseNo;
        private JXC.Controls.DLenTextBox Address;
        private System.Windows.Forms.Label labelAddress;
        private JXC.Controls.DLenTextBox Phone;
        private System.Windows.Forms.Label labelPhone;
        /// <summary>
        /// Required field limited to 44 characters; OK trims it and rejects an empty value.
        /// </summary>
        private JXC.Controls.DLenTextBox BaseName;
        private System.Windows.Forms.Label labelBaseName;
        private JXC.Controls.DLenTextBox ContactName;
        private System.Windows.Forms.Label labelContactName;
        private System.Windows.Forms.Label labelRequired;
        /// <summary>
        /// Opens the contact picker next to the phone box.
        /// </summary>
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox pictureBox1;

        /// <summary>
        /// 初始化窗体控件
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmBaseAdd));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button1 = new System.Windows.Forms.Button();
            this.labelRequired = new System.Windows.Forms.Label();
            this.Memo = new JXC.Controls.DLenTextBox();
            this.labelMemo = new System.Windows.Forms.Label();
            this.BaseNo = new JXC.Controls.DLenTextBox();
            this.labelBaseNo = new System.Windows.Forms.Label();
            this.Address = new JXC.Controls.DLenTextBox();
            this.labelAddress = new System.Windows.Forms.Label();
            this.Phone = new JXC.Controls.DLenTextBox();
            this.labelPhone = new System.Windows.Forms.Label();
            this.BaseName = new JXC.Controls.DLenTextBox();
            this.labelBaseName = new System.Windows.Forms.Label();
            this.ContactName = new JXC.Controls.DLenTextBox();
            this.labelContactName = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Cancel = new System.Windows.Forms.Button();
            this.buttonOK = new System.Windows.Forms.Button();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.labelRequired);
            this.groupBox1.Controls.Add(this.Memo);
            this.groupBox1.Controls.Add(this.labelMemo);
            this.groupBox1.Controls.Add(this.BaseNo);
            this.groupBox1.Controls.Add(this.labelBaseNo);
            this.groupBox1.Controls.Add(this.Address);
            this.groupBox1.Controls.Add(this.labelAddress);
            this.groupBox1.Controls.Add(this.Phone);
            this.groupBox1.Controls.Add(this.labelPhone);
            this.groupBox1.Controls.Add(this.BaseName);
            this.groupBox1.Controls.Add(this.labelBaseName);
            this.groupBox1.Controls.Add(this.ContactName);
            this.groupBox1.Controls.Add(this.labelContactName);
            this.groupBox1.Location = new System.Drawing.Point(12, 70);
            this.groupBox1.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(53524);
            this.groupBox1.Size = new System.Drawing.Size(497, 159);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121928);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.SystemColors.Control;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Location = new System.Drawing.Point(437, 55);
            this.button1.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72636);
            this.button1.Size = new System.Drawing.Size(37, 23);
            this.button1.TabIndex = 50;
            this.button1.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72658);
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // labelRequired
            // 
            this.labelRequired.AutoSize = true;
            this.labelRequired.ForeColor = System.Drawing.Color.Red;
            this.labelRequired.Location = new System.Drawing.Point(476, 23);
            this.labelRequired.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(51986);
            this.labelRequired.Size = new System.Drawing.Size(11, 12);
            this.labelRequired.TabIndex = 10;
            this.labelRequired.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121944);
            // 
            // Memo
            // 
            this.Memo.Location = new System.Drawing.Point(75, 126);
            this.Memo.MaxLength = 100;
            this.Memo.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72952);
            this.Memo.Size = new System.Drawing.Size(399, 21);
            this.Memo.TabIndex = 7;
            // 
            // labelMemo
            // 
            this.labelMemo.AutoSize = true;
            this.labelMemo.Location = new System.Drawing.Point(26, 132);
            this.labelMemo.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73580);
            this.labelMemo.Size = new System.Drawing.Size(53, 12);
            this.labelMemo.TabIndex = 49;
            this.labelMemo.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(101468);
            // 
            // BaseNo
            // 
            this.BaseNo.BackColor = System.Drawing.Color.White;
            this.BaseNo.Location = new System.Drawing.Point(75, 20);
            this.BaseNo.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121950);
            this.BaseNo.ReadOnly = true;
            this.BaseNo.Size = new System.Drawing.Size(159, 21);
            this.BaseNo.TabIndex = 0;
            this.BaseNo.TabStop = false;
            // 
            // labelBaseNo
            // 
            this.labelBaseNo.AutoSize = true;
            this.labelBaseNo.Location = new System.Drawing.Point(15, 26);
            this.labelBaseNo.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72476);
            this.labelBaseNo.Size = new System.Drawing.Size(65, 12);
            this.labelBaseNo.TabIndex = 47;
            this.labelBaseNo.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121966);
            // 
            // Address
            // 
            this.Address.Location = new System.Drawing.Point(75, 91);
            this.Address.MaxLength = 150;
            this.Address.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121980);
            this.Address.Size = new System.Drawing.Size(399, 21);
            this.Address.TabIndex = 6;
            // 
            // labelAddress
            // 
            this.labelAddress.AutoSize = true;
            this.labelAddress.Location = new System.Drawing.Point(15, 97);
            this.labelAddress.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73474);
            this.labelAddress.Size = new System.Drawing.Size(65, 12);
            this.labelAddress.TabIndex = 43;
            this.labelAddress.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(122004);
            // 
            // Phone
            // 
            this.Phone.Location = new System.Drawing.Point(305, 56);
            this.Phone.MaxLength = 20;
            this.Phone.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(122018);
            this.Phone.Size = new System.Drawing.Size(126, 21);
            this.Phone.TabIndex = 4;
            // 
            // labelPhone
            // 
            this.labelPhone.AutoSize = true;
            this.labelPhone.Location = new System.Drawing.Point(245, 62);
            this.labelPhone.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72528);
            this.labelPhone.Size = new System.Drawing.Size(65, 12);
            this.labelPhone.TabIndex = 41;
            this.labelPhone.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(99060);
            // 
            // BaseName
            // 
            this.BaseName.Location = new System.Drawing.Point(305, 17);
            this.BaseName.MaxLength = 44;
            this.BaseName.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(73136);
            this.BaseName.Size = new System.Drawing.Size(169, 21);
            this.BaseName.TabIndex = 1;
            // 
            // labelBaseName
            // 
            this.labelBaseName.AutoSize = true;
            this.labelBaseName.Location = new System.Drawing.Point(245, 23);
            this.labelBaseName.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72578);
            this.labelBaseName.Size = new System.Drawing.Size(65, 12);
            this.labelBaseName.TabIndex = 39;
            this.labelBaseName.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74592);
            // 
            // ContactName
            // 
            this.ContactName.Location = new System.Drawing.Point(75, 56);
            this.ContactName.MaxLength = 20;
            this.ContactName.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(122046);
            this.ContactName.Size = new System.Drawing.Size(159, 21);
            this.ContactName.TabIndex = 3;
            // 
            // labelContactName
            // 
            this.labelContactName.AutoSize = true;
            this.labelContactName.Location = new System.Drawing.Point(15, 62);
            this.labelContactName.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(72266);
            this.labelContactName.Size = new System.Drawing.Size(65, 12);
            this.labelContactName.TabIndex = 35;
            this.labelContactName.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(122070);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Cancel);
            this.groupBox2.Controls.Add(this.buttonOK);
            this.groupBox2.Location = new System.Drawing.Point(12, 228);
            this.groupBox2.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(74666);
            this.groupBox2.Size = new System.Drawing.Size(497, 43);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            // 
            // Cancel
            // 
            this.Cancel.BackColor = System.Drawing.SystemColors.Control;
            this.Cancel.FlatAppearance.BorderSize = 0;
            this.Cancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Cancel.Image = global::JXC.Properties.Resources.CancelImage;
            this.Cancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cancel.Location = new System.Drawing.Point(417, 14);
            this.Cancel.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(79508);
            this.Cancel.Size = new System.Drawing.Size(70, 23);
            this.Cancel.TabIndex = 9;
            this.Cancel.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75516);
            this.Cancel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Cancel.UseVisualStyleBackColor = false;
            this.Cancel.Click += new System.EventHandler(this.Cancel_Click);
            // 
            // buttonOK
            // 
            this.buttonOK.BackColor = System.Drawing.SystemColors.Control;
            this.buttonOK.FlatAppearance.BorderSize = 0;
            this.buttonOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOK.Image = global::JXC.Properties.Resources.OkImage;
            this.buttonOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonOK.Location = new System.Drawing.Point(341, 14);
            this.buttonOK.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75528);
            this.buttonOK.Size = new System.Drawing.Size(70, 23);
            this.buttonOK.TabIndex = 8;
            this.buttonOK.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(75542);
            this.buttonOK.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.buttonOK.UseVisualStyleBackColor = false;
            this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::JXC.Properties.Resources.BaseAddBanner;
            this.pictureBox1.Location = new System.Drawing.Point(12, 7);
            this.pictureBox1.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(52042);
            this.pictureBox1.Size = new System.Drawing.Size(497, 60);
            this.pictureBox1.TabIndex = 7;
            this.pictureBox1.TabStop = false;
            // 
            // frmBaseAdd
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(519, 279);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(lbWB73ECfnQFvURdQd.pvlE7kMsLZB(62036))));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(175720);
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = lbWB73ECfnQFvURdQd.pvlE7kMsLZB(121928);
            this.Load += new System.EventHandler(this.frmBaseAdd_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
