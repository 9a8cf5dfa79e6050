/*
 * Reads and updates the printer setting of each order type through OrderSetPrintDAL.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class OrderSetPrintBLL
    {
        private readonly OrderSetPrintDAL _dal=new OrderSetPrintDAL();
        public IList<OrderSetPrintModel> SelectAll()
        {
            return _dal.SelectAll(); 
        }
        public OrderSetPrintModel SelectForOrderTypeId(int orderTypeId)
        {
            return _dal.SelectForOrderTypeId(orderTypeId);
        }
        public bool UpdatePrinterName(OrderSetPrintModel model)
        {
            // True only when exactly one row is updated.
            return _dal.UpdatePrinterName(model) == 1;

        }
    }
}
