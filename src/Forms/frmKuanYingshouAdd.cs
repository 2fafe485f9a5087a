/*
 * A dialog that adds or edits one receivable payment record (TYingShou) for a customer, an agent
 * and a project. Callers pass in the record, the user and the project through the three Set
 * methods before the form loads. On Load, a non-null record fills the controls and puts the form
 * in edit mode with customer selection locked; a null record gets a newly generated code and puts
 * it in add mode. The customer comes from a modal frmCustomerSelect, which returns a delimited
 * string through TransfEvent. On OK, the input is checked and a fresh entity is built from the
 * controls, then inserted or updated with a log entry inside one database transaction.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using com.PelraVo;
using com.PelraVo.Common;
using JXC.Controls;
using JXC.Models;
using JXC.Properties;
using ZenraTor;

namespace JXC.Forms
{
    /// <summary>
    ///     客户端 款项收款 添加界面
    /// </summary>
    public class frmKuanYingshouAdd : Form
    {
        /// <summary>
        ///     数据实体
        /// </summary>
        private TYingShou _ti;

        /// <summary>
        ///     是否是添加
        /// </summary>
        private bool _isAdd;

        /// <summary>
        ///     操作用户
        /// </summary>
        private TUser _user;

        /// <summary>
        ///     操作项目
        /// </summary>
        private TProject _project;

        /// <summary>
        ///     选择经办人
        /// </summary>
        private ComboBoxEx cmbRYuanGong;
        private IContainer components;

        /// <summary>
        ///     按钮区域
        /// </summary>
        private GroupBox gbDzqm;

        /// <summary>
        ///     操作用的组件
        /// </summary>
        private GroupBox gbOperate;

        /// <summary>
        ///     选择客户按钮
        /// </summary>
        private Button btnSelect;

        /// <summary>
        ///     取消按钮
        /// </summary>
        private Button btnCancel;

        /// <summary>
        ///     确定按钮
        /// </summary>
        private Button btnOK;

        /// <summary>
        ///     输入备注内容
        /// </summary>
        private DLenTextBox tbMemo;

        /// <summary>
        ///     显示备注内容
        /// </summary>
        private Label lblMemo;

        /// <summary>
        ///     显示编号
        /// </summary>
        private DLenTextBox tbCode;

        /// <summary>
        ///     显示编号显示
        /// </summary>
        private Label lblCode;

        /// <summary>
        ///     显示客户
        /// </summary>
        private DLenTextBox tbCustomer;

        /// <summary>
        ///     显示客户显示
        /// </summary>
        private Label lblCustomer;

        /// <summary>
        ///     显示 经办人显示
        /// </summary>
        private Label lblJingBanRen;

        /// <summary>
        ///     输入款项总额
        /// </summary>
        private NumericUpDown nudZong;

        /// <summary>
        ///     款项总额显示
        /// </summary>
        private Label lblZong;

        private Label lblDate;
        /// <summary>
        /// Date picker whose colours are restyled from configuration on load; its value is saved as
        /// yyyy-MM-dd text.
        /// </summary>
        private DateTimePickerColor dtpDate;
        private PictureBox picTitle;

        /// <summary>
        ///     配置信息
        /// </summary>
        private TConfigFile _tConfig;

        /// <summary>
        /// Hidden box holding the first part of the string returned by the customer picker;
        /// btnOK_Click copies it into yName only when adding.
        /// </summary>
        private DLenTextBox tbName;

        /// <summary>
        ///     构造函数
        /// </summary>
        public frmKuanYingshouAdd()
        {
            // Must run first so the controls exist before any setter or Load touches them.
            InitializeComponent();
            // Default objects keep the fields non-null even if a caller skips a Set method.
            _ti = new TYingShou();
            _user = new TUser();
            _project = new TProject();
            _tConfig = TConfigFile.Instance;
        }

        /// <summary>
        ///     设置收款实体类
        /// </summary>
        /// <param name="Info"></param>
        public void SetInfo(TYingShou Info)
        {
            // Must be called before the form loads, because Load reads _ti to choose the mode;
            // passing null selects add mode.
            _ti = Info;
        }

        /// <summary>
        ///     设置用户实体类
        /// </summary>
        /// <param name="user"></param>
        public void SetUserInfo(TUser user)
        {
            // username stamps yUpdateUser and the log entries; userRealName preselects the agent
            // in add mode.
            _user = user;
        }

        /// <summary>
        ///     设置项目实体累
        /// </summary>
        /// <param name="_tp"></param>
        public void SetProjectInfo(TProject _tp)
        {
            // ProjectCode scopes the agent list, the saved record and the log entries, and the
            // project is passed on to the customer picker.
            _project = _tp;
        }

        /// <summary>
        ///     确定按钮按下事件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnOK_Click(object a, EventArgs b)
        {
            try
            {
                // tbCustomer is read-only, so only the picker or an edit-mode load can fill it.
                if (tbCustomer.Text.Trim() == "") //客户名称是否为空
                {
                    TMsgBox.showMsg("请选择 客户");
                    return;
                }

                //检测日期是否有效
                if (!TFormUtil.InputDateIsOk(dtpDate.Value))
                {
                    TMsgBox.showMsg("日期格式不正确 !");
                    return;
                }

                //检测输入的公款额度大于零
                if (nudZong.Value == 0)
                {
                    TMsgBox.showMsg(" 请输入大于零的款额 !");
                    return;
                }
                // The agent combo is a drop-down list, so empty text means no agent has been
                // picked.
                if (cmbRYuanGong.Text == "")
                {
                    TMsgBox.showMsg("请选择经办人！");
                    return;
                }
                // A new entity replaces _ti rather than editing it, so fields not set here, such
                // as CustomerName and, when editing, yName, keep TYingShou defaults. The memo
                // passes through ReplaceSQLSpecialChar. The date is stored as yyyy-MM-dd text,
                // which Load reads back with DateTime.Parse.
                _ti = new TYingShou
                {
                    yCode = tbCode.Text.Trim(),
                    yDate = dtpDate.Value.ToString("yyyy-MM-dd"),
                    yJingBanUser = cmbRYuanGong.Text,
                    yMemo = TUtil.ReplaceSQLSpecialChar(tbMemo.Text.Trim()),
                    yZong = nudZong.Value,
                    yUpdateDate = TDate.getNowDateTime(),
                    yUpdateUser = _user.username,

                    // -------------
                    // 所属的工程项目
                    ProjectCode = _project.ProjectCode
                    //---------------
                };

                // _isAdd is set only in the Load handler.
                if (_isAdd) //添加
                {
                    _ti.yName = tbName.Text.Trim();
                    // The insert and its log entry share one transaction, so if either throws, the
                    // commit is skipped and the catch rolls both back.
                    TDBTransation.BeginTransation();
                    _ti.Add();
                    TLogHelper.LogInfo(_user.username, Name, _project.ProjectCode, _ti.yCode, TConst.LogActionNameInsert,
                        _project.isStartLog);

                    TDBTransation.CommitTransation();
                }
                else //修改
                {
                    TDBTransation.BeginTransation();
                    _ti.Update();
                    TLogHelper.LogInfo(_user.username, Name, _project.ProjectCode, _ti.yCode, TConst.LogActionNameUpdate,
                        _project.isStartLog);
                    TDBTransation.CommitTransation();
                }
                // Reached only after a commit; setting DialogResult closes the modal dialog with
                // OK.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // The form stays open after the rollback, so the user can correct the input and
                // retry; the error goes to TConst.LogFileName under the form caption.
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        /// WinForms reads this property when it creates the window handle.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extra bit into the extended window style and keeps the base styles
                // intact.
                cp.ExStyle |= 33554432;
                return cp;
            }
        }

        /// <summary>
        ///     窗体加载事件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void frmKuanYingshouAdd_Load(object a, EventArgs b)
        {
            try
            {
                // Overwrites the caption set by the designer.
                Text = TConst.ProgramName + "-款项收款 添加";
                // Enter triggers OK and Esc triggers Cancel.
                AcceptButton = btnOK;
                CancelButton = btnCancel;
                // Widens the designer limit to the range -10,000,000,000 to 10,000,000,000. This
                // must come before nudZong.Value is assigned below, because a value outside the
                // range throws.
                nudZong.Maximum = new decimal(10000000000L);
                nudZong.Minimum = new decimal(-10000000000L);
                TFormUtil.SetFormSetting(this, _tConfig);

                // The configuration stores colours as integer ARGB text; a value that does not
                // parse throws and ends in the catch below.
                dtpDate.BgColor = Color.FromArgb(int.Parse(_tConfig.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(_tConfig.HomeForeColor));
                // The agent list is filled before the agent name is set below.
                TFormUtil.FillJingBanRenComboBox(cmbRYuanGong, _project.ProjectCode);

                // The constructor leaves _ti non-null, so the add branch runs only when SetInfo
                // was given null.
                if (_ti != null)
                {
                    tbCode.Text = _ti.yCode;
                    tbCustomer.Text = _ti.CustomerName;
                    // A yDate that does not parse throws, and the remaining fields stay unfilled.
                    dtpDate.Value = DateTime.Parse(_ti.yDate);
                    cmbRYuanGong.Text = _ti.yJingBanUser;
                    tbMemo.Text = _ti.yMemo;
                    nudZong.Value = _ti.yZong;
                    // In edit mode the customer cannot be changed.
                    btnSelect.Enabled = false;
                    _isAdd = false;
                }
                else
                {
                    TYingshouManage _tm = new TYingshouManage();
                    // The generated code goes into the read-only code box and later becomes yCode.
                    tbCode.Text = _tm.CreateCode();
                    _isAdd = true;
                    // Preselects the current user as the agent when a real name is known.
                    if (_user.userRealName != "")
                    {
                        cmbRYuanGong.Text = _user.userRealName;
                    }
                }
            }
            catch (Exception ex)
            {
                // Load errors are shown and logged, but the form still opens with whatever was
                // already filled in.
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }


        /// <summary>
        ///     窗体关闭事件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnCancel_Click(object a, EventArgs b)
        {
            // Closing a modal form without setting DialogResult returns Cancel to the caller.
            Close();
        }


        //接收传回的值
        /// <summary>
        ///     传回值
        /// </summary>
        /// <param name="a"></param>
        private void ReceiveCustomer(string a)
        {
            // Part 0 goes to the hidden tbName and part 1 to the visible customer box; for parts A
            // and B, tbName gets A and tbCustomer gets B. Fewer than two parts makes the index at
            // 329 throw.
            List<string> _list = TString.Split(a, TConst.splitMark);
            tbCustomer.Text = _list[1];//客户姓名
            tbName.Text = _list[0];
        }

        /// <summary>
        ///     选择按钮按下事件
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void btnSelect_Click(object a, EventArgs b)
        {
            try
            {
                // A new picker is built on each click and returns its choice only through the
                // TransfEvent callback to ReceiveCustomer.
                frmCustomerSelect _tf = new frmCustomerSelect();
                _tf.SetProjectInfo(_project);
                _tf.SetUserInfo(_user);
                _tf.ShowInTaskbar = false;
                _tf.SetGetStatus(true);
                _tf.TransfEvent += ReceiveCustomer;
                _tf.ShowDialog();
            }
            catch (Exception ex)
            {
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        /// <summary>
        ///     款项总额获得焦点时全选其文本
        /// </summary>
        /// <param name="a"></param>
        /// <param name="b"></param>
        private void nudZong_Enter(object a, EventArgs b)
        {
            // Selecting the text on focus lets a typed number replace the old amount.
            TCUtil.SelectAll(nudZong);
        }

        /// <summary>
        ///     释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when it was created; base.Dispose then releases the form
            // itself.
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        ///     使用程序设计器修改此方法。
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmKuanYingshouAdd));
            gbOperate = new GroupBox();
            lblDate = new Label();
            btnSelect = new Button();
            lblJingBanRen = new Label();
            nudZong = new NumericUpDown();
            lblZong = new Label();
            tbMemo = new DLenTextBox();
            lblMemo = new Label();
            tbCode = new DLenTextBox();
            lblCode = new Label();
            tbCustomer = new DLenTextBox();
            lblCustomer = new Label();
            gbDzqm = new GroupBox();
            tbName = new DLenTextBox();
            btnCancel = new Button();
            btnOK = new Button();
            picTitle = new PictureBox();
            dtpDate = new ZenraTor.DateTimePickerColor();
            cmbRYuanGong = new ZenraTor.ComboBoxEx();
            gbOperate.SuspendLayout();
            ((ISupportInitialize)nudZong).BeginInit();
            gbDzqm.SuspendLayout();
            ((ISupportInitialize)picTitle).BeginInit();
            SuspendLayout();
            gbOperate.Controls.Add(dtpDate);
            gbOperate.Controls.Add(cmbRYuanGong);
            gbOperate.Controls.Add(lblDate);
            gbOperate.Controls.Add(btnSelect);
            gbOperate.Controls.Add(lblJingBanRen);
            gbOperate.Controls.Add(nudZong);
            gbOperate.Controls.Add(lblZong);
            gbOperate.Controls.Add(tbMemo);
            gbOperate.Controls.Add(lblMemo);
            gbOperate.Controls.Add(tbCode);
            gbOperate.Controls.Add(lblCode);
            gbOperate.Controls.Add(tbCustomer);
            gbOperate.Controls.Add(lblCustomer);
            gbOperate.Location = new Point(12, 69);
            gbOperate.Name = "gbOperate";
            gbOperate.Size = new Size(509, 143);
            gbOperate.TabIndex = 0;
            gbOperate.TabStop = false;
            gbOperate.Text = "操作";
            lblDate.AutoSize = true;
            lblDate.Location = new Point(261, 26);
            lblDate.Name = "lblDate";
            lblDate.Size = new Size(65, 12);
            lblDate.TabIndex = 53;
            lblDate.Text = "业务日期：";
            btnSelect.BackColor = SystemColors.Control;
            btnSelect.FlatAppearance.BorderSize = 0;
            btnSelect.FlatStyle = FlatStyle.Flat;
            btnSelect.Image = Resources.SelectIcon;
            btnSelect.ImageAlign = ContentAlignment.MiddleLeft;
            btnSelect.Location = new Point(442, 49);
            btnSelect.Name = "btnSelect";
            btnSelect.Size = new Size(55, 23);
            btnSelect.TabIndex = 1;
            btnSelect.Text = "选择";
            btnSelect.TextAlign = ContentAlignment.MiddleRight;
            btnSelect.UseVisualStyleBackColor = false;
            btnSelect.Click += btnSelect_Click;
            lblJingBanRen.AutoSize = true;
            lblJingBanRen.Location = new Point(260, 86);
            lblJingBanRen.Name = "lblJingBanRen";
            lblJingBanRen.Size = new Size(65, 12);
            lblJingBanRen.TabIndex = 35;
            lblJingBanRen.Text = "经办人：";
            nudZong.DecimalPlaces = 2;
            nudZong.Location = new Point(86, 82);
            nudZong.Maximum = new decimal(new int[] { 500000000, 0, 0, 131072 });
            nudZong.Name = "nudZong";
            nudZong.Size = new Size(165, 21);
            nudZong.TabIndex = 2;
            nudZong.Enter += nudZong_Enter;
            lblZong.AutoSize = true;
            lblZong.Location = new Point(16, 88);
            lblZong.Name = "lblZong";
            lblZong.Size = new Size(65, 12);
            lblZong.TabIndex = 51;
            lblZong.Text = "款项总额：";
            tbMemo.Location = new Point(86, 112);
            tbMemo.MaxLength = 128;
            tbMemo.Name = "tbMemo";
            tbMemo.Size = new Size(411, 21);
            tbMemo.TabIndex = 4;
            lblMemo.AutoSize = true;
            lblMemo.Location = new Point(26, 118);
            lblMemo.Name = "lblMemo";
            lblMemo.Size = new Size(53, 12);
            lblMemo.TabIndex = 49;
            lblMemo.Text = "备注内容";
            tbCode.BackColor = Color.White;
            tbCode.Location = new Point(85, 20);
            tbCode.Name = "tbCode";
            tbCode.ReadOnly = true;
            tbCode.Size = new Size(165, 21);
            tbCode.TabIndex = 0;
            tbCode.TabStop = false;
            lblCode.AutoSize = true;
            lblCode.Location = new Point(15, 25);
            lblCode.Name = "lblCode";
            lblCode.Size = new Size(65, 12);
            lblCode.TabIndex = 47;
            lblCode.Text = "款单编号：";
            tbCustomer.BackColor = Color.White;
            tbCustomer.Location = new Point(86, 51);
            tbCustomer.Name = "tbCustomer";
            tbCustomer.ReadOnly = true;
            tbCustomer.Size = new Size(350, 21);
            tbCustomer.TabIndex = 1;
            tbCustomer.TabStop = false;
            lblCustomer.AutoSize = true;
            lblCustomer.Location = new Point(15, 57);
            lblCustomer.Name = "lblCustomer";
            lblCustomer.Size = new Size(65, 12);
            lblCustomer.TabIndex = 39;
            lblCustomer.Text = "客户名称：";
            gbDzqm.Controls.Add(tbName);
            gbDzqm.Controls.Add(btnCancel);
            gbDzqm.Controls.Add(btnOK);
            gbDzqm.Location = new Point(12, 214);
            gbDzqm.Name = "gbDzqm";
            gbDzqm.Size = new Size(509, 43);
            gbDzqm.TabIndex = 1;
            gbDzqm.TabStop = false;
            tbName.Location = new Point(54, 14);
            tbName.Name = "tbName";
            tbName.Size = new Size(100, 21);
            tbName.TabIndex = 53;
            tbName.Visible = false;
            btnCancel.BackColor = SystemColors.Control;
            btnCancel.FlatAppearance.BorderSize = 0;
            btnCancel.FlatStyle = FlatStyle.Flat;
            btnCancel.Image = Resources.CancelIcon;
            btnCancel.ImageAlign = ContentAlignment.MiddleLeft;
            btnCancel.Location = new Point(427, 12);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(70, 23);
            btnCancel.TabIndex = 7;
            btnCancel.Text = "取消";
            btnCancel.TextAlign = ContentAlignment.MiddleRight;
            btnCancel.UseVisualStyleBackColor = false;
            btnCancel.Click += btnCancel_Click;
            btnOK.BackColor = SystemColors.Control;
            btnOK.FlatAppearance.BorderSize = 0;
            btnOK.FlatStyle = FlatStyle.Flat;
            btnOK.Image = Resources.ConfirmImage;
            btnOK.ImageAlign = ContentAlignment.MiddleLeft;
            btnOK.Location = new Point(351, 12);
            btnOK.Name = "btnOK";
            btnOK.Size = new Size(70, 23);
            btnOK.TabIndex = 6;
            btnOK.Text = "确定";
            btnOK.TextAlign = ContentAlignment.MiddleRight;
            btnOK.UseVisualStyleBackColor = false;
            btnOK.Click += btnOK_Click;
            picTitle.Image = Resources.ReceivableAddBanner();
            picTitle.Location = new Point(12, 5);
            picTitle.Name = "picTitle";
            picTitle.Size = new Size(509, 60);
            picTitle.TabIndex = 6;
            picTitle.TabStop = false;
            dtpDate.BackColor = Color.MediumSlateBlue;
            dtpDate.BgColor = Color.MediumSlateBlue;
            dtpDate.BorderColor = Color.Gray;
            dtpDate.FColor = Color.White;
            dtpDate.Location = new Point(331, 18);
            dtpDate.Margin = new Padding(3, 0, 3, 3);
            dtpDate.Name = "dtpDate";
            dtpDate.Padding = new Padding(1);
            dtpDate.Size = new Size(166, 24);
            dtpDate.TabIndex = 67;
            dtpDate.Value = new DateTime(2021, 8, 18, 0, 0, 0, 0);
            cmbRYuanGong.BackColor = Color.White;
            cmbRYuanGong.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbRYuanGong.FormattingEnabled = true;
            cmbRYuanGong.Location = new Point(332, 81);
            cmbRYuanGong.Name = "cmbRYuanGong";
            cmbRYuanGong.NavSelectedBackColor = Color.Gray;
            cmbRYuanGong.Size = new Size(165, 20);
            cmbRYuanGong.TabIndex = 3;
            AutoScaleDimensions = new SizeF(6F, 12F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.White;
            ClientSize = new Size(530, 272);
            Controls.Add(picTitle);
            Controls.Add(gbDzqm);
            Controls.Add(gbOperate);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmKuanYingshouAdd";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "款项收款添加";
            Load += frmKuanYingshouAdd_Load;
            gbOperate.ResumeLayout(false);
            gbOperate.PerformLayout();
            ((ISupportInitialize)nudZong).EndInit();
            gbDzqm.ResumeLayout(false);
            gbDzqm.PerformLayout();
            ((ISupportInitialize)picTitle).EndInit();
            ResumeLayout(false);
        }
    }
}
