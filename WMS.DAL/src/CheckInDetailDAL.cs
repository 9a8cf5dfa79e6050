/*
 * Reads and writes check-in (inbound) detail rows and runs the multi-step virtual check-in flows.
 * Methods that span several tables create the needed DAL objects (ToCellDAL, TaryDAL, CheckInDAL),
 * hand them this instance's Helper, and run every step inside one Helper.ExecuteBatch delegate, so
 * all statements go through the same Helper. Row counts or a success flag are gathered in locals
 * captured by the delegate and returned after the batch ends. Private builder methods produce the
 * small models that serve as statement parameters or conditions.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    public class CheckInDetailDAL : IDAL
    {

        /// <summary>
        /// 根据条码得到入库明细表的ID(前n行)
        /// </summary>
        /// <param name="barCode">条码</param>
        /// <param name="top">排在前面的ID</param>
        public IList<CheckInDetailModel> SelectForWareBarCode(string barCode, int top)
        {
            // The dictionary keys "BarCode" and "Top" are the parameter names the mapped statement
            // reads, so they must match the map exactly.
            IDictionary<string, object> dic = new Dictionary<string, object>();
            dic.Add("BarCode", barCode);
            dic.Add("Top", top);
            return this.Helper.QueryForList<CheckInDetailModel>("CheckInDetailMap.SelectForWareBarCode", dic);
        }

        /// <summary>
        /// 根据入库单号得到入库明细表中CellId为空的个数
        /// </summary>
        /// <param name="checkInNO">入库单号</param>
        /// <returns>CellId为空的个数</returns>
        public int SelectCellIdIsNullCountForCheckInNO(string checkInNO)
        {
            // The statement gets the check-in number as its only parameter and its scalar result
            // comes back as an int count.
            return this.Helper.QueryForObject<int>("CheckInDetailMap.SelectCellIdIsNullCountForCheckInNO", checkInNO);
        }

        /// <summary>
        /// 根据条件得到入库单明细
        /// </summary>
        /// <param name="barCode">条码</param>
        /// <param name="checkInNO">入库单号</param>
        /// <returns>入库单</returns>
        public CheckInDetailModel SelectForBarCodeAndCheckInNO(string barCode, string checkInNO)
        {
            IDictionary<string, object> where = new Dictionary<string, object>();
            where.Add("BarCode", barCode);
            where.Add("CheckInNO", checkInNO);
            // Both keys must be set because the mapped statement filters on barcode and check-in
            // number together.
            return this.Helper.QueryForModel<CheckInDetailModel>("CheckInDetailMap.SelectForBarCodeAndCheckInNO", where);
        }

        /// <summary>
        /// 更新入库明细表
        /// </summary>
        /// <param name="checkInDetail">入库明细模型</param>
        /// <returns>影响的行数</returns>
        public int Update(CheckInDetailModel checkInDetail)
        {
            return this.Helper.ExecuteNonQuery("CheckInDetailMap.Update", checkInDetail);
        }

        /// <summary>
        /// 更新入库明细表
        /// </summary>
        /// <param name="checkInDetail">入库明细模型</param>
        /// <param name="cellId">库位</param>
        /// <param name="isToCell">是否添加到暂存库明细</param>
        /// <returns>影响的行数</returns>
        public int Update(CheckInDetailModel checkInDetail, int cellId, bool isToCell)
        {
            // Collects the affected-row count of the detail update plus the to-cell insert, update
            // or delete.
            int row = 0;
            ToCellDAL toCellDal = new ToCellDAL();
            // The to-cell DAL shares this Helper so its statements run inside the same
            // ExecuteBatch call below.
            toCellDal.Helper = this.Helper;
            ToCellModel toCellModel = new ToCellModel();
            toCellModel.CellId = cellId;
            toCellModel.Server = 0;
            toCellModel.Status = 0;
            toCellModel.ToCellType = 0;
            // The to-cell record is keyed by the cell and the detail's CheckInNumber. Server,
            // Status and ToCellType are always written as 0 here.
            toCellModel.UpCellNumber = checkInDetail.CheckInNumber;

            CheckInOrderDAL checkInOrderDal = new CheckInOrderDAL();
            checkInOrderDal.Helper = this.Helper;
            Helper.ExecuteBatch(delegate
            {
                // The detail row is updated first, and its count seeds row; the to-cell counts are
                // then added to it.
                row = Update(checkInDetail);
                if (isToCell)
                {
                    // Acts as an upsert: the to-cell row is inserted when SelectOneToCell finds
                    // none for this cell and number, and updated otherwise.
                    if (toCellDal.SelectOneToCell(toCellModel) == null)
                    {
                        row += toCellDal.Insert(toCellModel);
                    }
                    else
                    {
                        row += toCellDal.Update(toCellModel);
                    }
                }
                else
                {
                    // When isToCell is false, any matching to-cell row is removed, so the staging
                    // record follows the flag.
                    row += toCellDal.Delete(toCellModel);
                }
            });

            // The sum is only known once ExecuteBatch has run the delegate, because row is
            // assigned inside it.
            return row;
        }

        /// <summary>
        /// 设置CheckInOrder实体值
        /// </summary>
        /// <param name="checkInDetail">入库单明细模型</param>
        /// <param name="checkInOrderModel">入库单模型</param>
        private void SetCheckInOrderValue(CheckInDetailModel checkInDetail, CheckInOrderModel checkInOrderModel)
        {
            checkInOrderModel.BarCode = checkInDetail.BarCode;
            checkInOrderModel.CheckInOrderNumber = checkInDetail.CheckInNumber;
            checkInOrderModel.CreateDate = checkInDetail.CreateDate;
            checkInOrderModel.CreateNumber = checkInDetail.CreateNumber;
            checkInOrderModel.Status = (int)CheckInOrderDetailStatus.等待上传;
            checkInOrderModel.UseDate = checkInDetail.UseDate;
        }

        /// <summary>
        /// 入库单明细添加
        /// </summary>
        /// <param name="checkInDetail">入库单明细模型</param>
        /// <returns>影响的行数</returns>
        public int Insert(CheckInDetailModel checkInDetail)
        {
            int row = 0;
            // The insert and the id read-back share one batch so that MaxId is read right after
            // this insert.
            this.Helper.ExecuteBatch(delegate
            {
                row = this.Helper.ExecuteNonQuery("CheckInDetailMap.Insert", checkInDetail);
                // The new id is written back onto the caller's model, so after Insert returns,
                // checkInDetail.CheckInDetailId holds the value MaxId reported.
                checkInDetail.CheckInDetailId = new MaxId(Helper).GetMaxId();
            });
            return row;
        }

        /// <summary>
        /// 删除入库单明细
        /// </summary>
        /// <param name="model">入库单明细模型</param>
        /// <returns>是否成功</returns>
        public bool Delete(CheckInDetailModel model)
        {
            IList<CheckInDetailModel> list = new List<CheckInDetailModel>();
            list.Add(model);
            // Wraps the single model in a one-item list so single and bulk deletes share one code
            // path.
            return Delete(list);
        }

        /// <summary>
        /// 删除入库单明细
        /// </summary>
        /// <param name="modelList">入库单明细模型集</param>
        /// <returns>是否成功</returns>
        public bool Delete(IList<CheckInDetailModel> modelList)
        {
            bool isOK = false;
            CheckInOrderDAL checkInOrderDal = new CheckInOrderDAL();
            checkInOrderDal.Helper = this.Helper;
            Helper.ExecuteBatch(delegate
            {
                // Each detail gets its own Delete statement, in list order; an empty list runs
                // none and still reports success.
                foreach (CheckInDetailModel model in modelList)
                {
                    this.Helper.ExecuteNonQuery("CheckInDetailMap.Delete", model);
                }
                // isOK turns true only if the delegate reaches this line after every delete
                // statement.
                isOK = true;
            });
            return isOK;
        }

        /// <summary>
        /// 虚拟入库
        /// </summary>
        /// <param name="checkInNO">入库单号</param>
        public bool VirtualCheckInOrder(string checkInNO)
        {
            bool isOK = false;

            // The tray and check-in DALs share this Helper so their writes join the batch below.
            TaryDAL taryDal = new TaryDAL();
            taryDal.Helper = Helper;

            CheckInDAL checkInDal = new CheckInDAL();
            checkInDal.Helper = Helper;
            Helper.ExecuteBatch(delegate
            {
                // The tray record is created first, marked as virtual and complete for this
                // inbound order, along with its to-cell data.
                taryDal.InsertVirtualCheckInOrderAndToCell(GetTaryModel(checkInNO));
                Helper.ExecuteNonQuery("CheckInDetailMap.VirtualCheckInOrder", GetWhere(checkInNO));
                // The order status moves to 生成入库单并上传WMS only after the tray and detail statements
                // have run.
                checkInDal.UpdateStatus(GetCheckInModel(checkInNO, (int)CheckInStatus.生成入库单并上传WMS));
                // VirtualDoCellInfo takes the bare check-in number, unlike VirtualCheckInOrder,
                // which takes a CheckInModel condition.
                Helper.ExecuteNonQuery("CheckInDetailMap.VirtualDoCellInfo", checkInNO);
                isOK = true;
            });
            return isOK;
        }

        /// <summary>
        /// 虚拟入库和上架
        /// </summary>
        /// <param name="checkInNO">入库单号</param>
        public bool VirtualToCellAndVirtualCheckInOrder(string checkInNO)
        {
            // Unlike VirtualCheckInOrder, this flow also completes shelving: it fills stock and
            // ends with status 上架完成.
            bool isOK = false;

            TaryDAL taryDal = new TaryDAL();
            taryDal.Helper = Helper;

            CheckInDAL checkInDal = new CheckInDAL();
            checkInDal.Helper = Helper;

            CellDAL cellDal = new CellDAL();
            cellDal.Helper = Helper;
            Helper.ExecuteBatch(delegate
            {
                // Here the tray is added with the plain Insert, not
                // InsertVirtualCheckInOrderAndToCell.
                taryDal.Insert(GetTaryModel(checkInNO));
                Helper.ExecuteNonQuery("CheckInDetailMap.VirtualCheckInOrder", GetWhere(checkInNO));
                Helper.ExecuteNonQuery("CheckInDetailMap.VirtualDoneCell", checkInNO);
                // Stock rows are inserted after VirtualDoneCell, and the status update follows
                // both.
                Helper.ExecuteNonQuery("CheckInDetailMap.VirtualInsertStock", checkInNO);
                checkInDal.UpdateStatus(GetCheckInModel(checkInNO, (int)CheckInStatus.上架完成));
                // The last step rewrites the tray with GetDispalyTaryModel, which resets its
                // status and clears its order link.
                taryDal.UpdateStatus(GetDispalyTaryModel(checkInNO));
                isOK = true;
            });
            return isOK;
        }

        /// <summary>
        /// 得到用于显示的理货模型
        /// </summary>
        /// <param name="checkInNO">入库单号</param>
        /// <returns>理货模型</returns>
        private TaryModel GetDispalyTaryModel(string checkInNO)
        {
            TaryModel taryModel = new TaryModel();
            taryModel.TaryNO = checkInNO;
            // Status 0 with UsedOrderNO, UseOrderType and UseDate set to null releases the tray
            // from the order it served.
            taryModel.TaryStatusId = 0;
            taryModel.UsedOrderNO = null;
            taryModel.UseOrderType = null;
            taryModel.UseDate = null;
            return taryModel;
        }

        /// <summary>
        /// 得到但条件入库单
        /// </summary>
        /// <param name="checkInNO">入库单号</param>
        /// <returns>入库单</returns>
        private CheckInModel GetWhere(string checkInNO)
        {
            // Only CheckInNO is set, so this model serves purely as a one-field condition.
            CheckInModel where = new CheckInModel();
            where.CheckInNO = checkInNO;
            return where;
        }

        /// <summary>
        /// 得到入库模型
        /// </summary>
        /// <param name="checkInNO">入库单号</param>
        /// <param name="status">状态</param>
        /// <returns>入库模型</returns>
        private CheckInModel GetCheckInModel(string checkInNO, int status)
        {
            CheckInModel checkInModel = new CheckInModel();
            checkInModel.CheckInNO = checkInNO;
            checkInModel.CheckInStatusId = status;
            return checkInModel;
        }

        /// <summary>
        /// 得到理货模型
        /// </summary>
        /// <param name="checkInNO">入库单号</param>
        /// <returns>理货模型</returns>
        private TaryModel GetTaryModel(string checkInNO)
        {
            // The tray number and the used-order number are both the check-in number, so the tray
            // is tied one-to-one to that inbound order.
            TaryModel model = new TaryModel();
            model.TaryNO = checkInNO;
            model.UsedOrderNO = checkInNO;
            model.UseOrderType = (int)UseOrderType.入库单;
            model.TaryStatusId = (int)TaryStatus.完成;
            model.CreateType = (int)TaryCreateType.虚拟;
            return model;
        }

        #region--命令拼装
        /// <summary>
        /// 得到入库单明细表的条数
        /// </summary>
        /// <param name="checkInNO">入库单号</param>
        /// <returns>入库单明细表的条数</returns>
        public int SelectDetailCountForCheckInNO(string checkInNO)
        {
            // Counts all detail rows of the order, where SelectCellIdIsNullCountForCheckInNO
            // counts only those without a cell.
            return this.Helper.QueryForObject<int>("CheckInDetailMap.SelectDetailCountForCheckInNO", checkInNO);
        }
        #endregion
    }
}
