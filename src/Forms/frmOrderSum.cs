/*
 * Fits the order summary form to customer orders by overriding its protected hooks. The filter
 * combo is filled from the customer list, and each query hook forwards its arguments unchanged to
 * TOrderGoodManage or TOrderManage. The overloads without a customer id call the matching manager
 * overloads that take none.
 */
using System.Collections;
using System.Data;
using System.Windows.Forms;

namespace JXC.Forms
{
    /// <summary>
    /// frmOrderSSum for customer orders: the same summary, with the customer list instead of the
    /// departments and the non-S order queries.
    /// </summary>
    public class frmOrderSum : frmOrderSSum
    {
        public frmOrderSum()
        {
            this.Name = "frmOrderSum";
        }

        /// <summary>
        /// cmb and codes are filled in parallel: item i shows column 1 of customer row i, and
        /// codes[i] holds column 0. A combo index therefore maps directly to a customer code. Items
        /// are appended, so anything already in either list stays in front.
        /// </summary>
        protected override void FillCustomerComboBox(ComboBox cmb, ref ArrayList codes, string projectCode)
        {
            // 客户列表，codes 与下拉项一一对应存放客户编码
            DataTable dtCustomer = new Models.TCustomerManage().GetCustomerDataForSelectForDGV(projectCode);
            for (int i = 0; i < dtCustomer.Rows.Count; i++)
            {
                cmb.Items.Add(dtCustomer.Rows[i][1].ToString());
                codes.Add(dtCustomer.Rows[i][0].ToString());
            }
            // If the customer query returns no rows, nothing is selected; otherwise the first
            // customer is preselected.
            if (cmb.Items.Count > 0)
            {
                cmb.SelectedIndex = 0;
            }
        }

        protected override DataTable QueryGoods(string customerId, string dateBegin, string dateEnd, string projectCode)
        {
            return Models.TOrderGoodManage.GetOrderGoodsForDGV(customerId, dateBegin, dateEnd, projectCode);
        }

        protected override DataTable QueryGoods(string dateBegin, string dateEnd, string projectCode)
        {
            return Models.TOrderGoodManage.GetOrderGoodsForDGV(dateBegin, dateEnd, projectCode);
        }

        /// <summary>
        /// goodCode restricts the per-customer figures to a single good.
        /// </summary>
        protected override DataTable QueryGoodsOneCustomer(string customerId, string dateBegin, string dateEnd, string goodCode)
        {
            return Models.TOrderGoodManage.GetOrderGoodsOneCustomerForDGV(customerId, dateBegin, dateEnd, goodCode);
        }

        protected override DataTable QueryGoodsOneCustomer(string dateBegin, string dateEnd, string goodCode)
        {
            return Models.TOrderGoodManage.GetOrderGoodsOneCustomerForDGV(dateBegin, dateEnd, goodCode);
        }

        /// <summary>
        /// Unlike QueryGoods, these take the project code first and the customer id last.
        /// </summary>
        protected override DataTable QueryOrders(string projectCode, string dateFrom, string dateTo, string customerId)
        {
            return Models.TOrderManage.GetOrderDataForTongji(projectCode, dateFrom, dateTo, customerId);
        }

        protected override DataTable QueryOrders(string projectCode, string dateFrom, string dateTo)
        {
            return Models.TOrderManage.GetOrderDataForTongji(projectCode, dateFrom, dateTo);
        }
    }
}
