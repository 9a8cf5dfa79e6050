/*
 * Reads and updates the print settings kept per order type through the OrderSetPrintMap
 * statements: all settings, the setting for one order type id, and a printer-name update taken
 * from a model.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 单据打印设置
    /// </summary>
    public class OrderSetPrintDAL : IDAL
    {
        /// <summary>
        /// 查询全部的单据打印设置
        /// </summary>
        /// <returns></returns>
        public IList<OrderSetPrintModel> SelectAll()
        {
            return Helper.QueryForList<OrderSetPrintModel>("OrderSetPrintMap.SelectAll", null);
        }
        /// <summary>
        /// 按照订单类型查询
        /// </summary>
        /// <param name="orderTypeId"></param>
        /// <returns></returns>
        public OrderSetPrintModel SelectForOrderTypeId(int orderTypeId)
        {
            // Passes the order type id as the only statement parameter and maps the result to a
            // single model.
            return Helper.QueryForModel<OrderSetPrintModel>("OrderSetPrintMap.SelectForOrderTypeId", orderTypeId);
        }
        /// <summary>
        /// 更新打印机名称
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int UpdatePrinterName(OrderSetPrintModel model)
        {
            return Helper.ExecuteNonQuery("OrderSetPrintMap.UpdatePrinterName",model);
        }
    }
}
