using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Business wrapper over CheckOutClientDAL for the case-based shipping download records.
    /// </summary>
    public class CheckOutClientBLL
    {
        /// <summary>
        /// 根据单据号查询按箱发货下载里的记录
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public CheckOutClientModel SelectForCheckOutNO(string checkOutNO)
        {
            return _dal.SelectForCheckOutNO(checkOutNO);
        }
        

        /// <summary>
        /// 根据发票号查询按箱发货下载里的记录
        /// </summary>
        /// <param name="invoiceNO"></param>
        /// <returns></returns>
        public CheckOutClientModel SelectForInvoiceNO(string invoiceNO)
        {
            return _dal.SelectForInvoiceNO(invoiceNO);
        }
        

        /// <summary>
        /// 穿箱后来修改单据 - 保存按箱发货下载中的发票号
        /// </summary>
        /// <param name="model"></param>
        /// <param name="oldInviceNO"></param>
        /// <returns></returns>
        public bool UpdateBinderInvoiceNO(CheckOutClientModel model, string oldInviceNO)
        {
            // Counts as success when any row changed; oldInviceNO identifies the rows to update.
            return _dal.UpdateBinderInvoiceNO(model, oldInviceNO) > 0;
        }

        /// <summary>
        /// 穿箱后来修改单据 - 根据单据号清除装箱发票号
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public bool ClareBinderInvoiceNO(string checkOutNO)
        {
            // Succeeds only when exactly one row is cleared; zero or several affected rows both
            // report false.
            return _dal.ClareBinderInvoiceNO(checkOutNO) == 1;
        }

        private readonly CheckOutClientDAL _dal = new CheckOutClientDAL();
    }
}
