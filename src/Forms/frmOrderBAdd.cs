using System.Data;
using System.Windows.Forms;
using JXC.Models;

namespace JXC.Forms
{
    /// <summary>
    /// frmOrderAdd for B orders: the same form, reading and writing the lines through the B
    /// classes (TOrderB, TOrderGoodB, TOrderGoodManageB) and frmOrderBAddNum.
    /// </summary>
    public class frmOrderBAdd : frmOrderAdd
    {
        private TOrderB mOrderB;

        public frmOrderBAdd()
        {
            this.Name = "frmOrderBAdd";
        }

        /// <summary>
        /// Must be called before the form is shown. frmOrderAdd reads the code, date and customer
        /// name of the order; the B order itself goes to frmOrderBAddNum for new lines.
        /// </summary>
        public void setInfo(TOrderB _tr, bool _isNew, string BaseNo, string BaseName, bool _HasPrice)
        {
            mOrderB = _tr;
            TOrder order = new TOrder();
            order.OCode = _tr.OCode;
            order.ODate = _tr.ODate;
            order.CustomerName = _tr.CustomerName;
            setInfo(order, _isNew, BaseNo, BaseName, _HasPrice);
        }

        protected override DataTable GetOrderGoodsByCodeForDGV(string Code)
        {
            return new TOrderGoodManageB().GetOrderGoodsByCodeForDGV(Code);
        }

        protected override TOrderGood GetOrderGoodByCodeAndGoodCodeForDGV(string ID)
        {
            return new TOrderGoodManageB().GetOrderGoodByCodeAndGoodCodeForDGV(ID);
        }

        protected override bool OrderGoodExists(string Code, string goodCode)
        {
            return new TOrderGoodManageB().Exists(Code, goodCode);
        }

        protected override TOrderGood NewOrderGood()
        {
            return new TOrderGoodB();
        }

        protected override DialogResult ShowOrderAddNum(TOrder order, TOrderGood tog, bool isNew)
        {
            // A new line takes the B order itself; an edited line an order with the code and date
            // shown on the form.
            TOrderB orderB = mOrderB;
            if (!isNew)
            {
                orderB = new TOrderB();
                orderB.OCode = order.OCode;
                orderB.ODate = order.ODate;
            }

            frmOrderBAddNum uI = new frmOrderBAddNum();
            uI.ShowInTaskbar = false;
            uI.SetProjectInfo(mProject);
            uI.SetInfo(orderB, (TOrderGoodB)tog, isNew, HasPrice);
            uI.SetUserInfo(mUser);
            return uI.ShowDialog();
        }
    }
}
