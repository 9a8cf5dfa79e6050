/*
 * Reads and writes shelving records through ToCellMap statements and carries out the shelving of a
 * tray. Inside one ExecuteBatch call, DoToCell clears the tray, inserts stock for it and runs
 * UpdateStatusForTaryNO. It then uses ChekInUpCellOver to decide whether the tray's check-in order
 * is complete and moves that order's status. The Helper is shared with the tray, stock, check-in
 * and MaxId objects so all their statements go through one helper.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;
using System.Collections;

namespace WMS.DAL
{
    /// <summary>
    /// ToCell业务层
    /// </summary>
    public class ToCellDAL : IDAL
    {
        /// <summary>
        /// 插入一条记录
        /// </summary>
        /// <param name="model">实体</param>
        public int Insert(ToCellModel model)
        {
            return Helper.ExecuteNonQuery("ToCellMap.Insert", model);
        }

        /// <summary>
        /// 插入一条数据并返回对应的主键
        /// </summary>
        /// <param name="model">实体</param>
        /// <returns>主键</returns>
        public string InsertReturnToCellId(ToCellModel model)
        {
            // The insert and the MaxId read run in one ExecuteBatch through the same Helper, and
            // the id is returned as text. The empty string stays if the lambda never assigns it.
            string toCellId = "";
            Helper.ExecuteBatch(() =>
            {
                Helper.ExecuteNonQuery("ToCellMap.Insert", model);
                toCellId = new MaxId(Helper).GetMaxId().ToString();
            });
            return toCellId;
        }
        /// <summary>
        /// 初始化某托盘的上架信息
        /// </summary>
        /// <param name="taryNO">托盘号</param>
        /// <returns></returns>
        public int InsertForTaryNO(string taryNO)
        {
            return Helper.ExecuteNonQuery("ToCellMap.InsertForTaryNO", taryNO);
        }
        /// <summary>
        /// 更新对应的上架信息
        /// </summary>
        /// <param name="model">实体</param>
        public int Update(ToCellModel model)
        {
            return Helper.ExecuteNonQuery("ToCellMap.Update", model);
        }
        /// <summary>
        /// 得到一条上架信息
        /// </summary>
        /// <param name="model">实体</param>
        public ToCellModel SelectOneToCell(ToCellModel model)
        {
            return Helper.QueryForModel<ToCellModel>("ToCellMap.SelectOneToCell", model);
        }

        /// <summary>
        /// 根据入库单明细查询上架信息
        /// </summary>
        /// <param name="checkInOrderId">入库单明细主键Id</param>
        public ToCellModel SelectForCheckInOrderId(int checkInOrderId)
        {
            return Helper.QueryForModel<ToCellModel>("ToCellMap.SelectForCheckInOrderId", checkInOrderId);
        }
        /// <summary>
        /// 删除一条上架信息
        /// </summary>
        /// <param name="model">实体</param>
        /// <returns></returns>
        public int Delete(ToCellModel model)
        {
            return Helper.ExecuteNonQuery("ToCellMap.Delete", model);
        }
        /// <summary>
        /// 根据托盘号查询托架上的商品
        /// </summary>
        /// <param name="taryNO"></param>
        /// <returns></returns>
        public IList<ToCellDetailModel> SelectForTaryNO(string taryNO)
        {
            return Helper.QueryForList<ToCellDetailModel>("ToCellMap.SelectForTaryNO", taryNO);
        }
        /// <summary>
        /// 根据主键删除上架数据
        /// </summary>
        /// <param name="toCellId">主键</param>
        /// <returns></returns>
        public int DeleteForToCellId(int toCellId)
        {
            return Helper.ExecuteNonQuery("ToCellMap.DeleteForToCellId", toCellId);
        }
        /// <summary>
        /// 更新上架中单位上架数量及实际上架数量
        /// </summary>
        /// <param name="model">上架实体</param>
        /// <returns></returns>
        public int UpdateCellAndUpCellNumber(ToCellModel model)
        {
            return Helper.ExecuteNonQuery("ToCellMap.UpdateCellAndUpCellNumber", model);
        }
        /// <summary>
        /// 根据入库单明细，商品编号，储位查询上架单
        /// </summary>
        /// <param name="model">上架单实体</param>
        /// <returns></returns>
        public int SelectCountForCheckInOrderIdAndBarCodeAndToCellId(ToCellModel model)
        {
            // Returns a count, which SelectNotExitsToCellIdOfToCellCount uses as an existence
            // check.
            return Helper.QueryForObject<int>("ToCellMap.SelectCountForCheckInOrderIdAndBarCodeAndToCellId",model);
        }
        /// <summary>
        /// 根据托盘号更新其状态为未使用
        /// </summary>
        /// <param name="taryNO">托盘号</param>
        /// <returns></returns>
        public int UpdateStatusForTaryNO(string taryNO)
        {
            return Helper.ExecuteNonQuery("ToCellMap.UpdateStatusForTaryNO", taryNO);
        }
        /// <summary>
        /// 查询未完成上架的数量
        /// </summary>
        /// <param name="model">实体</param>
        /// <returns></returns>
        public int SelectNotExitsToCellIdOfToCellCount(ToCellModel model)
        {
            int count = 0;
            Helper.ExecuteBatch(() =>
            {
                // The second count runs only when a matching shelving row exists for the detail
                // line, barcode and id; otherwise 0 is returned.
                if (SelectCountForCheckInOrderIdAndBarCodeAndToCellId(model) > 0)
                {
                    count = Helper.QueryForObject<int>("ToCellMap.SelectNotExitsToCellIdOfToCellCount", model);
                }

            });
            return count;
        }
        /// <summary>
        /// 入库上架业务
        /// </summary>
        /// <param name="tary">当前的托盘</param>
        /// <returns></returns>
        public bool DoToCell(TaryModel tary)
        {
            bool isOK = false;
            TaryDAL taryDal = new TaryDAL();
            taryDal.Helper = this.Helper;
            //定义库存表DAL
            StockDAL stockDal = new StockDAL();
            stockDal.Helper = this.Helper;
            CheckInDAL checkInDal = new CheckInDAL();
            checkInDal.Helper = this.Helper;
            CheckInModel checkInModel=null;
            Helper.ExecuteBatch(() =>
            {
                // Order of steps: reset the tray, insert stock for the tray, update status by tray
                // number, then read the check-in order, whose status ChekInUpCellOver needs to
                // choose its target quantity.
                taryDal.UpdateStatus(GetTaryModel(tary));
                stockDal.InsertForSelect(tary);
                UpdateStatusForTaryNO(tary.TaryNO);
                checkInModel = checkInDal.SelectOne(tary.UsedOrderNO);
                // A complete order becomes 上架完成. An incomplete one moves to status 4 only while it
                // is still at 生成入库单并上传WMS; otherwise it is left as it is.
                if (ChekInUpCellOver(tary.UsedOrderNO, checkInModel))
                {
                    checkInDal.UpdateStatus(GetCheckInModel(tary.UsedOrderNO, (int)CheckInStatus.上架完成));
                }
                else if(checkInModel.CheckInStatusId == (int)CheckInStatus.生成入库单并上传WMS)
                {
                    checkInDal.UpdateStatus(GetCheckInModel(tary.UsedOrderNO, 4));
                }
                // isOK becomes true only after every step of the lambda has run.
                isOK = true;
            });
            return isOK;
        }
        /// <summary>
        /// 构建指定的TaryModel
        /// </summary>
        /// <param name="tary">TaryModel</param>
        /// <returns>TaryModel</returns>
        private TaryModel GetTaryModel(TaryModel tary)
        {
            // A new model is built so the caller's tray keeps its values. Only the tray number is
            // copied, the status is 0, and the order number, order type and use date are cleared.
            TaryModel taryModel = new TaryModel();
            taryModel.TaryNO = tary.TaryNO;
            taryModel.TaryStatusId = 0;
            taryModel.UsedOrderNO = null;
            taryModel.UseOrderType = null;
            taryModel.UseDate = null;
            return taryModel;
        }
        /// <summary>
        /// 通过入库单号构建CheckInModel
        /// </summary>
        /// <param name="checkInOutNO"></param>
        /// <param name="checkInStatusId"></param>
        /// <returns></returns>
        CheckInModel GetCheckInModel(string checkInOutNO,int checkInStatusId)
        {
            // Only the number and the status are set, and these are all the status update
            // receives.
            CheckInModel checkInModel = new CheckInModel();
            checkInModel.CheckInNO = checkInOutNO;
            checkInModel.CheckInStatusId = checkInStatusId;
            return checkInModel;
        }
        /// <summary>
        /// 根据入库单号查询上架信息的总数
        /// </summary>
        /// <param name="checkInOutNO"></param>
        /// <returns></returns>
        public int SelectToCellCountForCheckInNO(string checkInOutNO)
        {
            return Helper.QueryForObject<int>("ToCellMap.SelectToCellCountForCheckInNO", checkInOutNO);
        }
        /// <summary>
        /// 判定某入库单上架是否已经完成
        /// </summary>
        /// <param name="checkInOutNO">入库单编号</param>
        /// <returns></returns>
        public bool ChekInUpCellOver(string checkInOutNO, CheckInModel checkInModel)
        {
            // The order is complete when the target equals shelved plus difference. The target is
            // the CheckInOrderNumber total once the status is above 2 and the CheckInNumber total
            // before that. Negative shelved or difference counts are treated as 0. Example: target
            // 100, shelved 90 and difference 10 give true; shelved 95 and difference -3 give 95 +
            // 0, so false.
            int sum = 0;
            int upCellNumber = 0;
            int differceNumber = 0;
            if (checkInModel.CheckInStatusId > 2)
            {
                sum= Helper.QueryForObject<int>("ToCellMap.CheckInOrderNumber",checkInOutNO);
            }
            else {
                sum = Helper.QueryForObject<int>("ToCellMap.CheckInNumber",checkInOutNO);
            }
            upCellNumber= Helper.QueryForObject<int>("ToCellMap.UpCellNumber", checkInOutNO);
            differceNumber = Helper.QueryForObject<int>("ToCellMap.DiffernceNumber", checkInOutNO);
             upCellNumber = upCellNumber < 0 ? 0 : upCellNumber;
            differceNumber = differceNumber < 0 ? 0 : differceNumber;
            return sum == (upCellNumber + differceNumber);
        }
    }
}
