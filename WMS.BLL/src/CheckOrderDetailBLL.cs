/*
 * Forwards packing-detail queries, inserts and deletes to one data-access object. Lookups return
 * its lists as they come, and writes turn the affected-row count into a bool.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class CheckOrderDetailBLL
    {
        /// <summary>
        /// 根据单据号查询所有装箱信息
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public IList<ViewCheckOrderDetail> SelectForCheckedOutNO(string checkOutNO)
        {
            // Calls a data method distinct from SelectForCheckOutNO below, even though both take
            // the same document number and return the same view type.
            return _dal.SelectForCheckedOutNO(checkOutNO);
        }

        /// <summary>
        /// 根据单据号查询所有装箱信息
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public IList<ViewCheckOrderDetail> SelectForCheckOutNO(string checkOutNO)
        {
            return _dal.SelectForCheckOutNO(checkOutNO);
        }

        /// <summary>
        /// 增加一条箱子可以装入的订单记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Insert(CheckOrderDetailModel model)
        {
            // Success means exactly one row affected, so zero or more than one both give false; a
            // count of 2, for example, returns false.
            return _dal.Insert(model) == 1;
        }

        /// <summary>
        /// 删除一条箱子可以装入的订单记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Delete(CheckOrderDetailModel model)
        {
            // Follows the same rule as Insert: true only when the delete touches exactly one row,
            // so a missing record yields false.
            return _dal.Delete(model) == 1;
        }

        /// <summary>
        /// 打印拣货清单用的
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public IList<ViewOrderInfo> SelectViewOrderInfoForCheckOutNO(string checkOutNO)
        {
            return _dal.SelectViewOrderInfoForCheckOutNO(checkOutNO);
        }

        /// <summary>
        /// 打印拣货清单用的
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public IList<ViewOrderInfo> SelectViewOrderInfoForCheckOutNOUsedPrintOrder(string checkOutNO)
        {
            return _dal.SelectViewOrderInfoForCheckOutNOUsedPrintOrder(checkOutNO);
        }

        private readonly CheckOrderDetailDAL _dal = new CheckOrderDetailDAL();
    }
}
