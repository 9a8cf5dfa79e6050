/*
 * Handles packing-list records as a thin layer. Each method hands its arguments to one shared
 * data-access object and returns that object's result without checks or changes of its own.
 */
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class CheckOrderBLL
    {

        /// <summary>
        /// 根据单据号查询装箱单的记录
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public CheckOrderModel SelectForCheckOutNO(string checkOutNO)
        {
            return _dal.SelectForCheckOutNO(checkOutNO);
        }

        /// <summary>
        /// 增加装箱单,返回值从数据库返回回来的
        /// </summary>
        /// <returns>返回增加的记录的ID</returns>
        public int Insert(CheckOrderModel checkOrderModel)
        {
            // The returned int comes straight from the data layer; per the summary it is the new
            // record's ID, not an affected-row count.
            return _dal.Insert(checkOrderModel);
        }

        /// <summary>
        /// 按单箱策略作业时用--装箱单记录装箱信息
        /// </summary>
        /// <param name="checkOrderModel">装箱单信息</param>
        /// <param name="checkOrderDetailModel">哪些订单装入箱子里了</param>
        /// <param name="checkOutModel">单据状态改成装箱完成</param>
        /// <param name="isCheck">是否按单箱装箱</param>
        /// <param name="statusIsChanage">订单状态改了没有</param>
        /// <returns></returns>
        public bool Check(CheckOrderModel checkOrderModel, CheckOrderDetailModel checkOrderDetailModel, CheckOutModel checkOutModel, bool isCheck, bool statusIsChanage)
        {
            // The data layer already returns a bool, so no row-count comparison happens here, and
            // both flags are passed on untouched.
            return _dal.Check(checkOrderModel, checkOrderDetailModel, checkOutModel, isCheck, statusIsChanage);
        }

        private readonly CheckOrderDAL _dal = new CheckOrderDAL();
    }
}
