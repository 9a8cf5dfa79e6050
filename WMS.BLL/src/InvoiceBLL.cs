/*
 * Provides read-only invoice lookups by distribution order number, invoice number or outbound
 * order number. Each lookup is forwarded to InvoiceDAL and its result is returned unchanged.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.DAL;
namespace WMS.BLL
{
    /// <summary>
    /// 发票业务
    /// </summary>
    public class InvoiceBLL
    {
        /// <summary>
        /// 发票数据层
        /// </summary>
        private readonly InvoiceDAL _dal = new InvoiceDAL();

        #region 接口
        /// <summary>
        /// 通过分播单号查询发票信息
        /// </summary>
        /// <param name="libraryOrderNO">分播单号</param>
        /// <returns>返回发票信息集</returns>
        public IList<ViewInvoiceModel> SelectViewForLibraryOrderNO(string libraryOrderNO)
        {
            // One distribution order can yield a list of invoice views, whereas the outbound-order
            // lookup below returns a single view.
            return this._dal.SelectViewForLibraryOrderNO(libraryOrderNO);
        }

        /// <summary>
        /// 描述：根据发票号查询发票模型
        /// </summary>
        /// <param name="invoiceNO">发票号</param>
        /// <returns>执行成功返回发票模型，否则返回null</returns>
        public InvoiceModel SelectForInvoiceNO(string invoiceNO)
        {
            // The invoice model comes straight from the DAL for the given invoice number.
            return this._dal.SelectForInvoiceNO(invoiceNO);
        }

        /// <summary>
        /// 描述：根据出库单号查询发票
        /// </summary>
        /// <param name="checkOutNO">出库单号</param>
        /// <returns>返回发票视图模型，如果不存在返回null</returns>
        public ViewInvoiceModel SelectViewForCheckOutNO(string checkOutNO)
        {
            return this._dal.SelectViewForCheckOutNO(checkOutNO);
        }
        #endregion
    }
}
