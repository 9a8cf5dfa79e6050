/*
 * Pairs one invoice view with a list of order detail views; the list starts empty and the invoice
 * starts null, so details can be added before an invoice is assigned.
 */
using System.Collections.Generic;

namespace WMS.Model
{
    public class InvoiceAndOrderDetailList
    {
        private ViewInvoiceModel invoice;

        public ViewInvoiceModel Invoice
        {
            get { return invoice; }
            set { invoice = value; }
        }


        private IList<ViewOrderInfo> orderDetailList = new List<ViewOrderInfo>();

        public IList<ViewOrderInfo> OrderDetailList
        {
            get { return orderDetailList; }
            set { orderDetailList = value; }
        }
    }
}
