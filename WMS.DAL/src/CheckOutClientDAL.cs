using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// CheckOutClient业务层
    /// </summary>
    public class CheckOutClientDAL : IDAL
    {
        /// <summary>
        /// CheckOutClient插入
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Insert(CheckOutClientModel model)
        {
            return Helper.ExecuteNonQuery("CheckOutClientMap.Insert", model);
        }
        /// <summary>
        /// CheckOutClient删除
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public int Delete(string checkOutNO)
        {
            return Helper.ExecuteNonQuery("CheckOutClientMap.Delete", checkOutNO);
        }
        /// <summary>
        /// CheckOutClient修改
        /// </summary>
        /// <param name="checkOutClientModel"></param>
        /// <returns></returns>
        public int Update(CheckOutClientModel checkOutClientModel)
        {
            return Helper.ExecuteNonQuery("CheckOutClientMap.Update", checkOutClientModel);
        }
        /// <summary>
        /// 根据出出库单号查询配送信息
        /// </summary>
        /// <param name="checkOutNO">出出库单号</param>
        /// <returns></returns>
        public CheckOutClientModel SelectForCheckOutNO(string checkOutNO)
        {
            return Helper.QueryForModel<CheckOutClientModel>("CheckOutClientMap.SelectForCheckNO", checkOutNO);
        }
        /// <summary>
        /// 根据绑定配送信息的单据号查出配送信息
        /// </summary>
        /// <returns></returns>
        public CheckOutClientModel SelectForInvoiceNO(string invoiceNO)
        {
            return Helper.QueryForModel<CheckOutClientModel>("CheckOutClientMap.SelectForInvoiceNO", invoiceNO);
        }
        /// <summary>
        /// 更新绑定单及插入单据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="oldInviceNO"></param>
        /// <returns></returns>
        public int UpdateBinderInvoiceNO(CheckOutClientModel model, string oldInviceNO)
        {
            // The three steps run in one batch, so a failure in any of them rolls back the new
            // invoice, the rebinding and the delete together.
            int row = 0;
            // The invoice DAL shares this helper so its statements join the same transaction.
            InvoiceDAL invoiceDal = new InvoiceDAL();
            invoiceDal.Helper = this.Helper;
            Helper.ExecuteBatch(()=>{
                // The new invoice row is inserted before the binding is moved to it, and the old
                // invoice, where the order had one, is deleted only after nothing points to it any more.
                row = invoiceDal.Insert(CheckOutClientModelConvertInvoiceModel(model));
                row += Helper.ExecuteNonQuery("CheckOutClientMap.UpdateBinderInvoiceNO", model);
                if (oldInviceNO != null) row += invoiceDal.DeleteForInvoiceNO(oldInviceNO);
            });
            // Sum of affected rows across all three statements, for example 1 + 1 + 1 = 3 when
            // every step touches one row.
            return row;
        }

        /// <summary>
        /// Only the invoice number is copied; every other invoice field stays at its default.
        /// </summary>
        private InvoiceModel CheckOutClientModelConvertInvoiceModel(CheckOutClientModel checkOutClientModel)
        {
            InvoiceModel invoiceModel = new InvoiceModel();
            invoiceModel.InvoiceNO = checkOutClientModel.InvoiceNO;
            return invoiceModel;
        }
        /// <summary>
        /// 根据出库单号清除其绑定的单据号
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public int ClareBinderInvoiceNO(string checkOutNO)
        {
            return Helper.ExecuteNonQuery("CheckOutClientMap.ClareBinderInvoiceNO", checkOutNO);
        }
    }
}
