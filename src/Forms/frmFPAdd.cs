/*
 * Adds or edits one tax invoice (TFaPiao) belonging either to a supplier or to a customer. The
 * caller should call SetInfo, SetUserInfo and SetProjectInfo before showing the form, because Load
 * reads those fields. Load uses them to choose the new or edit branch, lock the party radio
 * buttons and fill the handler list. The Choose button opens a supplier or customer picker, whose
 * TransfEvent writes the picked code and name back into this form. On Submit the input is
 * validated and copied into a fresh TFaPiao, which is then added or updated inside a database
 * transaction together with an operation log entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
    /// <summary>
    /// 税票(发票)添加/修改：供应商(采购)发票或客户(销售)发票
    /// </summary>
    public partial class frmFPAdd : Form
    {
        /// <summary>
        /// The constructor assigns a blank TFaPiao, so Load takes the new-record branch only when
        /// SetInfo was called with null.
        /// </summary>
        TFaPiao info; //税票，null 时为新增
        /// <summary>
        /// Set in Load and read by btnOK_Click to choose between Add and Update.
        /// </summary>
        bool IsNew; //是否是新增
        bool isSupply; //调用方指定供应商发票
        bool isCustomer; //调用方指定客户发票
        TUser user; //用户信息
        TProject project; //项目信息
        TConfigFile tcf = TConfigFile.Instance; //配置文件实例

        public frmFPAdd()
        {
            InitializeComponent();

            info = new TFaPiao();
            user = new TUser();
            project = new TProject();
        }

        /// <summary>
        /// 设置税票数据(null 为新增)；Supply/Customer 指定发票的往来方，两者都为 false 时由用户选择
        /// </summary>
        public void SetInfo(TFaPiao Info, bool Supply, bool Customer)
        {
            info = Info;
            isSupply = Supply;
            isCustomer = Customer;
        }

        /// <summary>
        /// 设置用户信息
        /// </summary>
        public void SetUserInfo(TUser user)
        {
            this.user = user;
        }

        /// <summary>
        /// 设置项目信息
        /// </summary>
        public void SetProjectInfo(TProject _tp)
        {
            this.project = _tp;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                // CreateParams is read when the window handle is created, so the extra style is in
                // effect from the first paint.
                CreateParams param = base.CreateParams;
                param.ExStyle = param.ExStyle | 0x02000000;    // WS_EX_COMPOSITED 避免闪烁
                return param;
            }
        }

        private void frmFPAdd_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "税票";
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;
                // The range is widened before any value is assigned. The designer leaves the
                // default range of 0 to 100, so loading a stored amount such as 250.00 would
                // otherwise throw.
                numZong.Maximum = 10000000000;
                numZong.Minimum = -10000000000;

                TFormUtil.SetFormSetting(this, tcf);
                // The colors are stored as integer strings and read as packed ARGB values; a
                // non-numeric setting throws and is handled by the catch below.
                dtpDate.BgColor = Color.FromArgb(int.Parse(tcf.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(tcf.HomeForeColor));

                TFormUtil.FillJingBanRenComboBox(comboBoxPeople, project.ProjectCode);

                // 调用方指定了往来方时不能再改
                rdoCustomer.Checked = isCustomer;
                // Both flags false: supplier is checked and both buttons stay enabled. Supply
                // true: supplier is checked and locked. Customer true: customer is checked and
                // locked. These assignments fire rdo_CheckedChanged, which clears the name fields,
                // so they must run before the edit branch fills them.
                rdoSupply.Checked = !isCustomer;
                rdoSupply.Enabled = !isSupply && !isCustomer;
                rdoCustomer.Enabled = !isSupply && !isCustomer;

                if (info != null) //修改
                {
                    txtCode.Text = info.fNo;
                    txtName.Text = info.Name;
                    txteditName.Text = info.fCSNo;
                    txtHaoMa.Text = info.fHaoMa;
                    txtType.Text = info.fType;
                    comboBoxPeople.Text = info.fJingbanren;
                    txtMemo.Text = info.fMemo;
                    numZong.Value = info.fZong;
                    // btnOK_Click writes fDate as yyyy-MM-dd, which DateTime.Parse reads back
                    // here.
                    dtpDate.Value = DateTime.Parse(info.fDate);
                    btnChooce.Enabled = false; //不能修改往来单位
                    rdoSupply.Enabled = false;
                    rdoCustomer.Enabled = false;
                    IsNew = false;
                }
                else
                {
                    TFaPiaoManage manage = new TFaPiaoManage();
                    // A new invoice takes its number from TFaPiaoManage.CreateCode; txtCode is
                    // read-only, so the user cannot change it.
                    txtCode.Text = manage.CreateCode();
                    dtpDate.Value = DateTime.Now;
                    IsNew = true;
                    // A non-empty real name preselects the current user as handler.
                    if (user.userRealName != "")
                    {
                        comboBoxPeople.Text = user.userRealName;
                    }
                }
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

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // Checks run in screen order and stop at the first failure. The name box is
                // read-only and filled only by the picker, so an empty name means no company was
                // chosen.
                if (txtName.Text.Trim() == "")
                {
                    TMsgBox.showMsg(rdoSupply.Checked ? "请选择供应商" : "请选择客户");
                    return;
                }
                if (!TFormUtil.InputDateIsOk(dtpDate.Value))
                {
                    TMsgBox.showMsg("开票日期不能为空");
                    return;
                }
                if (txtHaoMa.Text.Trim() == "")
                {
                    TMsgBox.showMsg("发票号码不能为空");
                    return;
                }
                // Negative amounts pass because Load sets the minimum below zero; only exactly
                // 0.00 is rejected.
                if (numZong.Value == 0)
                {
                    TMsgBox.showMsg("金额不能为零");
                    return;
                }
                if (comboBoxPeople.Text == "")
                {
                    TMsgBox.showMsg("经办人不能为空");
                    return;
                }

                TFaPiao m = new TFaPiao();
                m.fNo = txtCode.Text.Trim();
                m.fDate = dtpDate.Value.ToString("yyyy-MM-dd");
                // Free-text fields go through ReplaceSQLSpecialChar before saving; the handler
                // name is taken from the combo unchanged.
                m.fHaoMa = TUtil.ReplaceSQLSpecialChar(txtHaoMa.Text.Trim());
                m.fZong = numZong.Value;
                m.fType = TUtil.ReplaceSQLSpecialChar(txtType.Text.Trim());
                m.fJingbanren = comboBoxPeople.Text;
                m.fMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                m.ProjectCode = project.ProjectCode;
                // Only the new branch sets fCSNo and fIsSupply; in edit mode the picker and radio
                // buttons are disabled.
                if (IsNew)
                {
                    m.fCSNo = txteditName.Text.Trim();
                    m.fIsSupply = rdoSupply.Checked ? "是" : "否";
                    // The insert and its log entry are committed together; if either throws, the
                    // catch rolls the transaction back.
                    TDBTransation.BeginTransation();
                    m.Add();
                    TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, m.fNo, TConst.LogActionNameInsert, project.isStartLog);
                    TDBTransation.CommitTransation();
                }
                else
                {
                    TDBTransation.BeginTransation();
                    m.Update();
                    TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, m.fNo, TConst.LogActionNameUpdate, project.isStartLog);
                    TDBTransation.CommitTransation();
                }
                // When the form is shown with ShowDialog, setting DialogResult closes it and
                // returns OK; a failed save leaves the form open with the input intact.
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                TDBTransation.RollBackTransation();
                TMsgBox.showError(ex.Message);
                TLog log = new TLog(TConst.LogFileName);
                log.PageName = Text;
                log.Message = ex.Message;
                log.ErrorLog();
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //选择往来单位之后：第 0 段编号，第 1 段名称
        private void TransfEvent(string str)
        {
            // The code goes into the hidden txteditName, which becomes fCSNo when a new invoice is
            // saved; a value with fewer than two segments makes res[1] throw.
            List<String> res = TString.Split(str, TConst.splitMark);
            txtName.Text = res[1].ToString();
            txteditName.Text = res[0].ToString();
        }

        private void rdo_CheckedChanged(object sender, EventArgs e)
        {
            // 换了往来方，已选的单位作废
            txtName.Text = "";
            txteditName.Text = "";
            // One toggle fires this for both buttons, once for the button being unchecked and once
            // for the button being checked; the label follows rdoSupply in both calls.
            lblName.Text = rdoSupply.Checked ? "供应商名称：" : "客户名称：";
        }

        private void btnChooce_Click(object sender, EventArgs e)
        {
            try
            {
                // The picker follows the current radio choice, and its TransfEvent is wired to
                // this form's TransfEvent method, which fills the name fields.
                if (rdoSupply.Checked)
                {
                    frmSupplySelect frm = new frmSupplySelect();
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(user);
                    frm.SetProjectInfo(project);
                    frm.SetGetStatus(true);
                    frm.TransfEvent += TransfEvent;
                    frm.ShowDialog();
                }
                else
                {
                    frmCustomerSelect frm = new frmCustomerSelect();
                    frm.ShowInTaskbar = false;
                    frm.SetUserInfo(user);
                    frm.SetProjectInfo(project);
                    frm.SetGetStatus(true);
                    frm.TransfEvent += new frmCustomerSelect.TransfDelegate(TransfEvent);
                    frm.ShowDialog();
                }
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

        private void numZong_Enter(object sender, EventArgs e)
        {
            // Selecting the whole value on entry lets a typed amount replace it rather than be
            // inserted into it.
            TCUtil.SelectAll(numZong);
        }
    }
}
