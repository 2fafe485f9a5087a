/*
 * Shows the sales-invoice summary by reusing the purchase-invoice summary window and replacing its
 * party-specific parts with customer ones. The overrides supply the customer title, party column,
 * label, empty-code message and CSV file name, and set IsCaiGou to false. GetFaPiao sends the
 * query to the sales-invoice lookup. ShowPartySelect opens the customer picker, whose choice comes
 * back through getsupplyTrans.
 */
using System;
using System.Data;
using com.PelraVo.Common;

namespace JXC.Forms {
    /// <summary>
    /// 销售发票汇总表：与采购发票汇总表（frmFPCaiGouSum）同一窗口，往来单位换成客户
    /// </summary>
    public class frmFPXiaoGouSum: frmFPCaiGouSum {
        public frmFPXiaoGouSum() {
            this.Name = "frmFPXiaoGouSum";
            this.Text = "销售发票汇总表";
            // PartyLabel is virtual, so this call inside the constructor already gets the customer
            // label from this class's override.
            this.lblSupply.Text = PartyLabel;
        }

        protected override string TitleText { get { return "销 售 发 票 汇 总 表"; } }
        protected override string PartyColumn { get { return "Customer"; } }
        protected override string PartyLabel { get { return "客    户："; } }
        protected override string NoPartyMsg { get { return "客户代码不能为空"; } }
        protected override string CsvFileName { get { return "客户发票汇总打印.csv"; } }
        protected override bool IsCaiGou { get { return false; } }

        /// <summary>
        /// Passes the customer code and date range straight through to the sales-invoice query,
        /// without changing them.
        /// </summary>
        protected override DataTable GetFaPiao(JXC.Models.TFaPiaoManage _data, string code, string datefrom, string dateto) {
            return _data.GetXiaoShouFaPiao(code, datefrom, dateto);
        }

        protected override void ShowPartySelect() {
            frmCustomerSelect frm = new frmCustomerSelect();
            frm.ShowInTaskbar = false;
            frm.SetUserInfo(fuser);
            frm.SetProjectInfo(fproject);
            frm.SetGetStatus(true);
            // The handler is attached before ShowDialog, so a selection made while the modal
            // picker is open reaches getsupplyTrans.
            frm.TransfEvent += new frmCustomerSelect.TransfDelegate(getsupplyTrans);
            frm.ShowDialog();
        }
    }
}
