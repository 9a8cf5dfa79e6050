/*
 * Stores and looks up check-in order tickets through mapped statements on the shared Helper, keyed
 * by check-in number, pallet number (TaryNO) and bar code. Most methods run a single statement.
 * SelectCheckInOrderCount and DoCheckInOrder combine a lookup with a follow-up query or write
 * inside one ExecuteBatch delegate. DoCheckInOrder works as an upsert: it searches for a ticket
 * with the same check-in number, pallet and bar code, then either inserts a new ticket or updates
 * the number on the existing one.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    public class CheckInOrderDAL:IDAL
    {
        public int Insert(CheckInOrderModel model)
        {
            return Helper.ExecuteNonQuery("CheckInOrderMap.Insert", model);
        }


        /// <summary>
        /// Returns 0 without running the count statement when
        /// SelectCountForCheckInDetailIdAndBarCode finds no matching row. Otherwise it returns the
        /// SelectCheckInOrderCount result. Both queries receive the same model, and number is
        /// captured by the delegate and read after ExecuteBatch returns.
        /// </summary>
        public int SelectCheckInOrderCount(CheckInOrderModel model)
        {
            int number = 0;
            Helper.ExecuteBatch(delegate
            {  
                if (this.SelectCountForCheckInDetailIdAndBarCode(model) > 0)
                {
                    number = this.Helper.QueryForObject<int>("CheckInOrderMap.SelectCheckInOrderCount", model);
                }  
            }
            );
            return number;
        }

        public int SelectCheckInOrderCountForCheckInOrderIdAndBarCode(CheckInOrderModel model)
        {
            return Helper.QueryForObject<int>("CheckInOrderMap.SelectCheckInOrderCountForCheckInOrderIdAndBarCode", model);
        }

        public CheckInOrderModel SelectForTaryNO(string taryNO)
        {
            return Helper.QueryForModel<CheckInOrderModel>("CheckInOrderMap.SelectForTaryNO", taryNO);
        }

        public int SelectCountForCheckInDetailIdAndBarCode(CheckInOrderModel model)
        {
            return Helper.QueryForObject<int>("CheckInOrderMap.SelectCountForCheckInDetailIdAndBarCode", model);
        }

        


        /// <summary>
        /// 查询一入库单的入库小票明细
        /// </summary>
        /// <param name="checkInNO"></param>
        /// <returns></returns>
        public IList<CheckInOrderDetailModel> SelectDetailForCheckInNO(string checkInNO)
        { 
            return Helper.QueryForList<CheckInOrderDetailModel>("CheckInOrderMap.SelectDetailForCheckInNO", checkInNO); 
        }



        /// <summary>
        /// 根据入库单号查询一个街道小票,全部的.
        /// </summary>
        /// <param name="checkInNO"></param>
        /// <returns></returns>
        public IList<CheckInOrderModel> SelectForCheckInNO(string checkInNO)
        {
            return Helper.QueryForList<CheckInOrderModel>("CheckInOrderMap.SelectForCheckInNO", checkInNO);
        }


        /// <summary>
        /// 根据托盘编号修改状态，当托盘中原有数据装上车之后，将状态改为不能再使用的，包括数据库中存的数据和
        /// 在程序中查询出来的数据，预先修改查询出来的数据的状态,此操作只会将状态修改为原来的状态，但是不能实际
        /// 改变存在数据库中的数据，这时候就要我们去修改数据库的数据
        /// </summary>
        /// <param name="taryNO"></param>
        /// <returns></returns>
        public int UpdateStatusForTaryNO(string taryNO)
        {
            return this.Helper.ExecuteNonQuery("CheckInOrderMap.UpdateStatusForTaryNO", taryNO);
        }


        /// <summary>
        /// 根据入库单编号 托盘编号 条码 查询一个小票
        /// </summary>
        /// <param name="checkInNO"></param>
        /// <param name="taryNO"></param>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public CheckInOrderModel SelectForCheckInNOAndTaryNOAndBarCode(string checkInNO, string taryNO, string barCode)
        {
            // The three keys make up the parameter object that the mapped statement reads;
            // Dictionary.Add accepts a null value, so a null argument is still passed under its
            // key.
            IDictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("CheckInNO", checkInNO);
            dic.Add("TaryNO", taryNO);
            dic.Add("BarCode", barCode);
            return Helper.QueryForModel<CheckInOrderModel>("CheckInOrderMap.SelectForCheckInNOAndTaryNOAndBarCode", dic);
        }

        public int UpdateCheckInOrderNumber(CheckInOrderModel checkInOrderModel)
        {
            return this.Helper.ExecuteNonQuery("CheckInOrderMap.UpdateCheckInOrderNumber", checkInOrderModel);
        }


        /// <summary>操作入库小票</summary>
        /// <param name="checkInDetailModel"></param>
        /// <param name="checkInOrderModel"></param>
        /// <returns></returns>
        public int DoCheckInOrder(CheckInDetailModel checkInDetailModel, CheckInOrderModel checkInOrderModel)
        {
            int row = 0;
            Helper.ExecuteBatch(delegate
            {
                // The check-in number comes from the detail model, while the pallet number and bar
                // code come from the ticket model, so both objects must be filled in before the
                // call.
                CheckInOrderModel searchCheckInOrderModel = this.SelectForCheckInNOAndTaryNOAndBarCode(checkInDetailModel.CheckInNO, checkInOrderModel.TaryNO, checkInOrderModel.BarCode);
                // When no ticket matches, checkInOrderModel is inserted as a new row. Otherwise
                // UpdateCheckInOrderNumber receives the incoming checkInOrderModel, not the
                // searchCheckInOrderModel found by the lookup.
                if (searchCheckInOrderModel == null)
                {
                    row = this.Insert(checkInOrderModel);
                }
                else
                {
                    row = this.UpdateCheckInOrderNumber(checkInOrderModel);
                }
            }
            );
            // row holds the result of whichever single write ran; it is not a sum of the lookup
            // and the write.
            return row;
        }


        /// <summary>
        /// 根据入库小票ID删除
        /// </summary>
        /// <param name="checkInOrderId"></param>
        /// <returns></returns>
        public int DeleteForCheckInOrderId(int checkInOrderId)
        {
            return Helper.ExecuteNonQuery("CheckInOrderMap.DeleteForCheckInOrderId", checkInOrderId);
        }

        /// <summary>
        /// 根据托盘编号查询对应入库小票的数量，（托盘装车用来避免托盘重复装车的问题）
        /// </summary>
        /// <param name="taryNO"></param>
        /// <returns></returns>
        public IList<CheckInOrderModel> SelectCheckInOrderNumberForTaryNO(string taryNO)
        {
            // Returns a list of ticket models for the pallet rather than a single count value, so
            // callers derive the number from the rows.
            return Helper.QueryForList<CheckInOrderModel>("CheckInOrderMap.SelectCheckInOrderNumberForTaryNO", taryNO);
        }

    }
}
