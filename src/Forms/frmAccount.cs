/*
 * Reuses the frmBumen list window for accounts by overriding its title texts and its data hooks.
 * Listing, the existence check, the delete-permission check and deletion each go through
 * TAccountManage or TAccount, keyed by the account number. ShowAddForm turns the selected grid row
 * into a TAccount for editing, or passes null to add a new account, and returns the dialog result
 * of frmAccountAdd.
 */
using System;
using System.Data;
using System.Windows.Forms;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// 账户管理：与部门单位管理（frmBumen）同一窗口，只换表、文字和录入窗口。
    /// 列表列: 编号、名称、余额、账号、备注、更新人员、更新日期。打开前先调用 SetUserInfo 和 SetProjectInfo。
    /// </summary>
    public class frmAccount : frmBumen
    {
        public frmAccount()
        {
            this.Name = "frmAccount";
            this.Text = "账户管理";
        }

        protected override string TitleText { get { return "账户管理"; } }
        protected override string ItemText { get { return "账户"; } }

        protected override DataTable GetListData()
        {
            TAccountManage m = new TAccountManage();
            // Lists only the accounts of the current data set, so projectInfo must be set before
            // the list loads.
            return m.GetAllAccountDataForDGV(projectInfo.ProjectCode);
        }

        protected override bool Exists(string no)
        {
            return new TAccountManage().Exists(no);
        }

        protected override bool CanDelete(string no)
        {
            return new TAccountManage().CanDelete(no);
        }

        protected override void DeleteItem(string no)
        {
            TAccount a = new TAccount();
            a.dNO = no;
            a.Delete();
        }

        protected override DialogResult ShowAddForm(DataGridViewRow row)
        {
            TAccount a = null;
            if (row != null)
            {
                a = new TAccount();
                // Cells are read by position, so the grid's column order (number, name, balance,
                // account no, memo) must match these indexes.
                a.dNO = row.Cells[0].Value.ToString();
                a.dName = row.Cells[1].Value.ToString();
                decimal money = 0;
                // A balance that does not parse, such as an empty string, leaves money at 0
                // instead of raising an error.
                decimal.TryParse(row.Cells[2].Value.ToString(), out money);
                a.dAccount = money;
                a.dAccountNumber = row.Cells[3].Value.ToString();
                a.dMemo = row.Cells[4].Value.ToString();
            }
            frmAccountAdd frm = new frmAccountAdd();
            frm.ShowInTaskbar = false;
            // Passing null here makes frmAccountAdd start in add mode and draw a new code.
            frm.setDWInfo(a);
            frm.SetUserInfo(userInfo);
            frm.SetProjectInfo(projectInfo);
            return frm.ShowDialog();
        }
    }
}
