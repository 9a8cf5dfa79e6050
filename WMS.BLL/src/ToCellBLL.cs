/*
 * Forwards put-away operations to ToCellDAL. These cover queries by tray or by check-in order, and
 * creating, counting and deleting put-away records. They also include running a tray's put-away
 * and marking a check-in as finished. Single-row writes succeed only when exactly one row is
 * affected.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;
namespace WMS.BLL
{
    public class ToCellBLL 
    {
        private readonly ToCellDAL _dal = new ToCellDAL();

        /// <summary>
        /// 查询指定托盘上架
        /// </summary>
        public IList<ToCellDetailModel> SelectForTaryNO(string taryNO)
        {
            return _dal.SelectForTaryNO(taryNO);
        }
        /// <summary>
        /// 查询指定入库单的上架
        /// </summary>
        public ToCellModel SelectForCheckInOrderId(int checkInOrderId)
        {
            return _dal.SelectForCheckInOrderId(checkInOrderId);
        }
        //删除上架
        public bool DeleteForToCellId(int toCellId)
        {
            // Exactly one row must be removed.
            return _dal.DeleteForToCellId(toCellId) == 1;
        }

        /// <summary>
        /// 新增上架 数量加1
        /// </summary>
        public bool UpdateCellAndUpCellNumber(ToCellModel model)
        {
            // Exactly one row must change.
            return _dal.UpdateCellAndUpCellNumber(model) == 1;
        }
        public bool Insert(ToCellModel model)
        {
            // Exactly one row must be inserted.
            return _dal.Insert(model) == 1;
        }
        public int SelectNotExitsToCellIdOfToCellCount(ToCellModel model)
        {
            // The count is returned as the DAL computes it.
            return _dal.SelectNotExitsToCellIdOfToCellCount(model);
        }
        public int SelectToCellCountForCheckInNO(string checkInOutNO)
        {
            return _dal.SelectToCellCountForCheckInNO(checkInOutNO);
        }
        /// <summary>
        /// 新建单据
        /// </summary>
        public string InsertReturnToCellId(ToCellModel model)
        {
            // The new record's id comes back as a string.
            return _dal.InsertReturnToCellId(model);
        }
        /// <summary>
        /// 进行上架生成出库单 上架  和添加明细
        /// </summary>
        public bool DoToCell(TaryModel tary)
        {
            // The whole tray goes to the DAL in one call, and its bool is returned as is.
            return _dal.DoToCell(tary);
        }
        /// <summary>
        /// 设置入库上架完成
        /// </summary>
        public bool ChekInUpCellOver(string checkInOutNO , CheckInModel checkInModel)
        {
            // Takes both the check-in number and the check-in model.
            return _dal.ChekInUpCellOver(checkInOutNO,checkInModel);
        }
    }
}
