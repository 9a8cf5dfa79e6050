/*
 * Records the sorting step of an outbound order. Check optionally writes a ticket row and
 * optionally updates the outbound status, then inserts or updates the sorting detail for one
 * outbound detail id, all inside one Helper.ExecuteBatch delegate.
 */
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    public class CheckOrderDAL:IDAL
    {
        /// <summary>插入明细小票</summary>
        /// <param name="checkOrderModel"></param>
        /// <returns></returns>
        public int Insert(CheckOrderModel checkOrderModel)
        {
            return Helper.ExecuteNonQuery("CheckOrderMap.Insert", checkOrderModel);
        }

        /// <summary>
        /// 根据出库单号查询出库小票明细
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public CheckOrderModel SelectForCheckOutNO(string checkOutNO)
        {
            return Helper.QueryForModel<CheckOrderModel>("CheckOrderMap.SelectForCheckOutNO", checkOutNO);
        }



        /// <summary>
        /// 分拣确认方法,修改状态、添加分拣小票明细、修改出库计划拆分添加分拣小票
        /// </summary>
        /// <param name="checkOrderModel">添加分拣明细小票</param>
        /// <param name="checkOrderDetailModel">添加分拣小票</param>
        /// <param name="checkOutModel">修改出库状态</param>
        /// <param name="isCheck">是否创建过分拣小票</param>
        /// <param name="statusIsChanage">状态是否改变</param>
        /// <returns></returns>
        public bool Check(CheckOrderModel checkOrderModel, CheckOrderDetailModel checkOrderDetailModel
            , CheckOutModel checkOutModel, bool isCheck, bool statusIsChanage)
        {
            bool isOK = false;
            
            // The detail DAL and outbound DAL receive this instance's Helper, so their statements
            // run in the same batch as this class's own insert.
            CheckOrderDetailDAL checkOrderDetailDal = new CheckOrderDetailDAL();
            checkOrderDetailDal.Helper = Helper;
            CheckOutDAL checkOutDal = new CheckOutDAL();
            checkOutDal.Helper = Helper;
            
            Helper.ExecuteBatch(delegate
             {
                 // isCheck true means a ticket already exists, so only the status step and the
                 // detail step run.
                 if (!isCheck)
                 {
                     //分拣小票明细
                     this.Insert(checkOrderModel);
                 }
                 if (statusIsChanage)
                 {
                     checkOutDal.UpdateStatus(checkOutModel);
                 }
                 // Upsert keyed on CheckOutDetailId: a null lookup result means no sorting detail
                 // exists yet for that outbound detail, so one is inserted; otherwise the existing
                 // one is updated.
                 if (checkOrderDetailDal.SelectForCheckOutDetailId(checkOrderDetailModel.CheckOutDetailId) == null)
                 {
                     //添加分拣小票
                     checkOrderDetailDal.Insert(checkOrderDetailModel);
                 }
                 else//修改分拣小票
                 {
                     checkOrderDetailDal.Update(checkOrderDetailModel);
                 }
                 // isOK stays false unless the delegate runs through all the steps above without
                 // throwing.
                 isOK = true;
             }
            );
            return isOK;
        }

    }
}
