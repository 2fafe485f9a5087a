/*
 * Fills in the receipt-specific parts of the shared payment form: the label texts, the data to
 * show, code generation, saving and the party selection dialog. The base form calls these
 * overrides, and this class keeps the receipt being edited in info. SaveKuan builds a fresh record
 * from the controls and then either inserts it or updates it inside a transaction.
 */
using System;
using System.Windows.Forms;
using JXC.Models;
using com.PelraVo.Common;
using com.PelraVo;

namespace JXC.Forms
{
    /// <summary>
    /// 收款单添加/修改（窗口和检查见 frmKuanAdd）
    /// </summary>
    public class frmKuanShouAdd : frmKuanAdd
    {
        TShouKuan info; //收款单，null 时为新增

        public frmKuanShouAdd()
        {
            this.Name = "frmKuanShouAdd";
            // info starts as an empty receipt, so LoadInfo returns false only after SetInfo(null).
            info = new TShouKuan();
        }

        /// <summary>
        /// 设置收款单数据，null 为新增
        /// </summary>
        public void SetInfo(TShouKuan Info)
        {
            info = Info;
        }

        protected override string KuanText { get { return "收款"; } }
        protected override string PartyText { get { return "客户"; } }

        protected override bool LoadInfo()
        {
            if (info == null)
            {
                return false;
            }
            // Arguments follow ShowInfo's order: code, customer name, yName, handler, memo, total,
            // date and account.
            ShowInfo(info.yCode, info.CustomerName, info.yName, info.yJingBanUser, info.yMemo, info.yZong, info.yDate, info.AccountNo);
            return true;
        }

        protected override string CreateCode()
        {
            TShoukuanManage manage = new TShoukuanManage();
            return manage.CreateCode();
        }

        protected override void SaveKuan()
        {
            TShouKuan m = new TShouKuan();
            m.yCode = txtCode.Text.Trim();
            // The date is stored as yyyy-MM-dd text with a four-digit year and zero-padded month
            // and day.
            m.yDate = dtpDate.Value.ToString("yyyy-MM-dd");
            m.yJingBanUser = comboBoxPeople.Text;
            m.yMemo = TUtil.ReplaceSQLSpecialChar(txtMemo.Text.Trim());
            m.yZong = numZong.Value;
            m.AccountNo = AccountNo;
            m.yUpdateDate = TDate.getNowDateTime();
            m.yUpdateUser = user.username;
            m.ProjectCode = project.ProjectCode;
            // A new receipt takes the party from txteditName and starts with an empty type and
            // reviewer. An edit keeps the type it already stored.
            if (IsNew)
            {
                m.yName = txteditName.Text.Trim(); //客户编号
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
        }

        protected override void ShowPartySelect()
        {
            frmCustomerSelect frm = new frmCustomerSelect();
            frm.ShowInTaskbar = false;
            frm.SetUserInfo(user);
            frm.SetProjectInfo(project);
            frm.SetGetStatus(true);
            // Attaching the base form's TransfEvent handler passes a choice made in the dialog
            // back to this form; ShowDialog blocks until the dialog closes.
            frm.TransfEvent += TransfEvent;
            frm.ShowDialog();
        }
    }
}
