using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Business wrapper over CheckInOrderDAL for tally scans and shelving lookups.
    /// </summary>
    public class CheckInOrderBLL
    {
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Insert(CheckInOrderModel model)
        {
            // Returns the data layer's integer result unchanged.
            return _dal.Insert(model);
        }

        /// <summary>
        /// 查询该PDA标签是否已经扫描过
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int SelectCheckInOrderCount(CheckInOrderModel model)
        {
            // A count above 0 means this tag has already been scanned.
            return _dal.SelectCheckInOrderCount(model);
        }

        /// <summary>
        /// 根据入库单号查询列表
        /// </summary>
        /// <param name="checkInNO"></param>
        /// <returns></returns>
        public IList<CheckInOrderDetailModel> SelectDetailForCheckInNO(string checkInNO)
        {
            return _dal.SelectDetailForCheckInNO(checkInNO);
        }


        /// <summary>
        /// 根据收货单号获得信息
        /// </summary>
        /// <param name="checkInNO"></param>
        /// <returns></returns>
        public IList<CheckInOrderModel> SelectForCheckInNO(string checkInNO)
        {
            return _dal.SelectForCheckInNO(checkInNO);
        }

        /// <summary>
        /// 入库单理货时记录扫描信息并且更新入库详细表的状态为入库完成
        /// </summary>
        /// <param name="checkInDetailModel"></param>
        /// <param name="checkInOrderModel"></param>
        /// <returns></returns>
        public bool DoCheckInOrder(CheckInDetailModel checkInDetailModel, CheckInOrderModel checkInOrderModel)
        {
            // Success only when the data layer reports exactly 1, even though two records are
            // involved.
            return _dal.DoCheckInOrder(checkInDetailModel, checkInOrderModel) == 1;
        }


        /// <summary>
        /// 理货时用
        /// 删除一条记录
        /// </summary>
        /// <param name="checkInOrderId"></param>
        /// <returns></returns>
        public bool DeleteForCheckInOrderId(int checkInOrderId)
        {
            // Success only when exactly one record is deleted.
            return _dal.DeleteForCheckInOrderId(checkInOrderId) == 1;
        }

        /// <summary>
        /// 理货时用
        /// 查询有没有扫描过这条码
        /// </summary>
        /// <param name="taryNO"></param>
        /// <returns></returns>
        public CheckInOrderModel SelectForTaryNO(string taryNO)
        {
            // A non-null result means this tray number has already been scanned.
            return _dal.SelectForTaryNO(taryNO);
        }

        /// <summary>
        /// 查询该入库详细ID下有没有塔里没有扫描的信息
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int SelectCheckInOrderCountForCheckInOrderIdAndBarCode(CheckInOrderModel model)
        {
            // Returns a count; the caller reads 0 as nothing left unscanned.
            return _dal.SelectCheckInOrderCountForCheckInOrderIdAndBarCode(model);
        }

        /// <summary>
        /// PDA上架。扫描LPN码的时候判断是否已经被扫描过了
        /// </summary>
        /// <param name="checkInNO"></param>
        /// <param name="taryNO"></param>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public CheckInOrderModel SelectForCheckInDetailIdAndTaryNO(string checkInNO, string taryNO, string barCode)
        {
            // Matches on check-in number, tray number and barcode, despite the method name.
            return _dal.SelectForCheckInNOAndTaryNOAndBarCode(checkInNO, taryNO, barCode);
        }

        /// <summary>
        /// PDA理货打塔里条码的时候根据LPN查询以前在打印塔里时候绑定在LPN上的数量和箱数
        /// </summary>
        /// <returns></returns>
        public IList<CheckInOrderModel> SelectCheckInOrderNumberForTaryNO(string taryNO)
        {
            // Returns the quantities bound to the LPN when it was printed.
            return _dal.SelectCheckInOrderNumberForTaryNO(taryNO);
        }

        private readonly CheckInOrderDAL _dal = new CheckInOrderDAL();
    }
}
