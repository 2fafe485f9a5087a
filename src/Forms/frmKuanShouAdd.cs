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
    /// 收款单添加/修改
    /// </summary>
    public partial class frmKuanShouAdd : Form
    {
        TShouKuan info; //收款单，null 时为新增
        bool IsNew; //是否是新增
        TUser user; //用户信息
        TProject project; //项目信息
        TConfigFile tcf = TConfigFile.Instance; //配置文件实例
        ArrayList _ListAccountNo = new ArrayList(); //账户编号，与 cboAccount 的项一一对应

        public frmKuanShouAdd()
        {
            InitializeComponent();

            info = new TShouKuan();
            user = new TUser();
            project = new TProject();
        }

        /// <summary>
        /// 设置收款单数据，null 为新增
        /// </summary>
        public void SetInfo(TShouKuan Info)
        {
            info = Info;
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
                CreateParams param = base.CreateParams;
                param.ExStyle = param.ExStyle | 0x02000000;    // WS_EX_COMPOSITED 避免闪烁
                return param;
            }
        }

        private void frmKuanShouAdd_Load(object sender, EventArgs e)
        {
            try
            {
                this.Text = TConst.ProgramName + "收款单";
                this.AcceptButton = btnOK;
                this.CancelButton = btnCancel;
                numZong.Maximum = 10000000000;
                numZong.Minimum = -10000000000;

                TFormUtil.SetFormSetting(this, tcf);
                dtpDate.BgColor = Color.FromArgb(int.Parse(tcf.InputBgColor));
                dtpDate.FColor = Color.FromArgb(int.Parse(tcf.HomeForeColor));

                TFormUtil.FillJingBanRenComboBox(comboBoxPeople, project.ProjectCode);
                TFormUtil.FillAccountComboBox(cboAccount, ref _ListAccountNo, project.ProjectCode);

                if (info != null) //修改
                {
                    txtCode.Text = info.yCode;
                    txtCustomerName.Text = info.CustomerName;
                    txteditCustomerName.Text = info.yName;
                    comboBoxPeople.Text = info.yJingBanUser;
                    txtMemo.Text = info.yMemo;
                    numZong.Value = info.yZong;
                    dtpDate.Value = DateTime.Parse(info.yDate);
                    int idx = _ListAccountNo.IndexOf(info.AccountNo);
                    if (idx >= 0)
                    {
                        cboAccount.SelectedIndex = idx;
                    }
                    btnChooceCustomer.Enabled = false; //不能修改客户
                    IsNew = false;
                }
                else
                {
                    TShoukuanManage manage = new TShoukuanManage();
                    txtCode.Text = manage.CreateCode();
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
                if (txtCustomerName.Text.Trim() == "")
                {
                    TMsgBox.showMsg("请选择客户");
                    return;
                }
                if (!TFormUtil.InputDateIsOk(dtpDate.Value))
                {
                    TMsgBox.showMsg("收款日期不能为空");
                    return;
                }
                if (numZong.Value == 0)
                {
                    TMsgBox.showMsg("收款金额不能为零");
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

                TShouKuan m = new TShouKuan();
                m.yCode = txtCode.Text.Trim();
                m.yDate = dtpDate.Value.ToString("yyyy-MM-dd");
                m.yJingBanUser = comboBoxPeople.Text;
                m.yMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
                m.yZong = numZong.Value;
                m.AccountNo = _ListAccountNo[cboAccount.SelectedIndex].ToString();
                m.yUpdateDate = TDate.getNowDateTime();
                m.yUpdateUser = user.username;
                m.ProjectCode = project.ProjectCode;
                if (IsNew)
                {
                    m.yName = txteditCustomerName.Text.Trim(); //客户编号
                    m.yType = "";
                    m.yShenHeUser = "";
                    TDBTransation.BeginTransation();
                    m.Add();
                    TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, m.yCode, TConst.LogActionNameInsert, project.isStartLog);
                    TDBTransation.CommitTransation();
                }
                else
                {
                    // 单据生成的收款单 yType 存单据号，修改时保留
                    m.yType = info.yType;
                    TDBTransation.BeginTransation();
                    m.Update();
                    TLogHelper.LogInfo(user.username, this.Name, project.ProjectCode, m.yCode, TConst.LogActionNameUpdate, project.isStartLog);
                    TDBTransation.CommitTransation();
                }
                DialogResult = DialogResult.OK;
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

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //选择客户完成之后事件：第 0 段编号，第 1 段名称
        private void TransfEvent(string str)
        {
            List<String> res = TString.Split(str, TConst.splitMark);
            txtCustomerName.Text = res[1].ToString();
            txteditCustomerName.Text = res[0].ToString();
        }

        private void btnChooceCustomer_Click(object sender, EventArgs e)
        {
            try
            {
                frmCustomerSelect frm = new frmCustomerSelect();
                frm.ShowInTaskbar = false;
                frm.SetUserInfo(user);
                frm.SetProjectInfo(project);
                frm.SetGetStatus(true);
                frm.TransfEvent += TransfEvent;
                frm.ShowDialog();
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
