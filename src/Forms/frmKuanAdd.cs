/*
 * Shared add and edit dialog for a payment or receipt slip. Subclasses supply the caption words,
 * the loading of an existing slip, a new slip number, the save and the party picker. This class
 * fills the combo boxes, validates the input and shows and logs errors. SetUserInfo and
 * SetProjectInfo must be called before the form loads, because the load handler fills the handler
 * and account lists for project.ProjectCode and only then calls LoadInfo. IsNew records whether
 * LoadInfo found a slip, and SaveKuan reads it once btnOK_Click has passed every check.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
    /// <summary>
    /// 付款单/收款单添加修改的共同窗口：frmKuanFuAdd（供应商、TFuKuan）和 frmKuanShouAdd（客户、TShouKuan）
    /// 只提供单据本身的读写和往来单位选择
    /// </summary>
    public abstract partial class frmKuanAdd : Form
    {
        /// <summary>
        /// Set by the load handler from LoadInfo's result and read by SaveKuan to choose between
        /// insert and update.
        /// </summary>
        protected bool IsNew; //是否是新增
        protected TUser user; //用户信息
        protected TProject project; //项目信息
        TConfigFile tcf = TConfigFile.Instance; //配置文件实例
        ArrayList _ListAccountNo = new ArrayList(); //账户编号，与 cboAccount 的项一一对应

        protected frmKuanAdd()
        {
            InitializeComponent();

            user = new TUser();
            project = new TProject();
            // KuanText and PartyText are read here, in the base constructor, before any subclass
            // constructor body runs. Overrides must therefore return constants and not depend on
            // subclass fields. The load handler later replaces Text with a caption that carries
            // the program name.
            this.Text = KuanText + "单";
            lblCode.Text = KuanText + "单号：";
            lblDate.Text = KuanText + "日期：";
            lblZong.Text = KuanText + "金额：";
            lblName.Text = PartyText + "名称：";
        }

        /// <summary>
        /// "付款" 或 "收款"
        /// </summary>
        protected abstract string KuanText { get; }
        /// <summary>
        /// "供应商" 或 "客户"
        /// </summary>
        protected abstract string PartyText { get; }
        /// <summary>
        /// 修改时把单据显示到窗口上（用 ShowInfo）并返回 true；新增时返回 false
        /// </summary>
        protected abstract bool LoadInfo();
        /// <summary>
        /// 新单号
        /// </summary>
        protected abstract string CreateCode();
        /// <summary>
        /// 保存（新增或修改）单据，数据取自窗口上的控件
        /// </summary>
        protected abstract void SaveKuan();
        /// <summary>
        /// 打开往来单位选择窗口，选中后回调 TransfEvent
        /// </summary>
        protected abstract void ShowPartySelect();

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

        /// <summary>
        /// 选中账户的编号
        /// </summary>
        protected string AccountNo
        {
            // The list is indexed by the combo selection, so this throws when nothing is selected.
            // btnOK_Click rejects SelectedIndex < 0 before SaveKuan can read it.
            get { return _ListAccountNo[cboAccount.SelectedIndex].ToString(); }
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams param = base.CreateParams;
                param.ExStyle = param.ExStyle | 0x02000000;    // WS_EX_COMPOSITED 避免闪烁
                return param;
            }
        }

        /// <summary>
        /// 把要修改的单据显示到窗口上
        /// </summary>
        protected void ShowInfo(string yCode, string partyName, string yName, string yJingBanUser, string yMemo, decimal yZong, string yDate, string accountNo)
        {
            txtCode.Text = yCode;
            txtName.Text = partyName;
            txteditName.Text = yName;
            comboBoxPeople.Text = yJingBanUser;
            txtMemo.Text = yMemo;
            // numZong accepts only values within its Minimum and Maximum. The load handler widens
            // these to ±10,000,000,000 before LoadInfo calls this method, so any stored amount in
            // that range can be shown.
            numZong.Value = yZong;
            // SaveKuan writes the date as yyyy-MM-dd, and it is parsed back here. A string that
            // does not parse throws into the load handler's catch.
            dtpDate.Value = DateTime.Parse(yDate);
            // When no entry equals accountNo, the account box keeps its current selection. If that
            // selection is empty, btnOK_Click asks for an account.
            int idx = _ListAccountNo.IndexOf(accountNo);
            if (idx >= 0)
            {
                cboAccount.SelectedIndex = idx;
            }
        }

        private void frmKuanAdd_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + KuanText + "单";
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;
                numZong.Maximum = 10000000000;
                numZong.Minimum = -10000000000;

                TFormUtil.SetFormSetting(this, tcf);
                dtpDate.BgColor = Color.FromArgb(int.Parse(tcf.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(tcf.HomeForeColor));

                TFormUtil.FillJingBanRenComboBox(comboBoxPeople, project.ProjectCode);
                // Must run before LoadInfo, because ShowInfo finds the stored account by its
                // position in _ListAccountNo.
                TFormUtil.FillAccountComboBox(cboAccount, ref _ListAccountNo, project.ProjectCode);

                if (LoadInfo()) //修改
                {
                    // In edit mode the party is fixed. This matches SaveKuan, which takes the
                    // party code from the form only for new slips.
                    btnChooce.Enabled = false; //不能修改往来单位
                    IsNew = false;
                }
                else
                {
                    txtCode.Text = CreateCode();
                    dtpDate.Value = DateTime.Now;
                    IsNew = true;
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
                // The checks run in this order and stop at the first failure with a message,
                // leaving the dialog open. Negative amounts pass; only zero is refused. When all
                // checks pass, the slip is saved and DialogResult is set to OK, which closes the
                // modal dialog.
                if (txtName.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请选择" + PartyText);
                    return;
                }
                if (!TFormUtil.InputDateIsOk(dtpDate.Value))
                {
                    TMsgBox.showMsg(KuanText + "日期不能为空");
                    return;
                }
                if (numZong.Value == 0)
                {
                    TMsgBox.showMsg(KuanText + "金额不能为零");
                    return;
                }
                if (cboAccount.SelectedIndex < 0)
                {
                    TMsgBox.showMsg("请选择账户");
                    return;
                }
                if (comboBoxPeople.Text == "")
                {
                    TMsgBox.showMsg("经办人不能为空");
                    return;
                }

                SaveKuan();
                DialogResult = DialogResult.OK;
            }
            catch (Exception ex)
            {
                // SaveKuan begins a transaction before writing. An exception from the write or
                // from the log entry lands here, the pending changes are rolled back and the
                // dialog stays open.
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

        //选择往来单位完成之后事件：第 0 段编号，第 1 段名称
        protected void TransfEvent(string str)
        {
            List<String> res = TString.Split(str, TConst.splitMark);
            // For example, for "S01" and "Name1" joined by the split mark, txtName shows "Name1"
            // and txteditName gets "S01", which SaveKuan stores as the party code. Fewer than two
            // segments makes the list indexer throw.
            txtName.Text = res[1].ToString();
            txteditName.Text = res[0].ToString();
        }

        private void btnChooce_Click(object sender, EventArgs e)
        {
            try
            {
                ShowPartySelect();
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
            TCUtil.SelectAll(numZong);
        }
    }
}
