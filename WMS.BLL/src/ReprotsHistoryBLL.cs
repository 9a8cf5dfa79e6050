/*
 * Builds per-warehouse stock-check difference summaries and forwards move-log queries.
 * SelectCheckStockDiffernce walks the data layer's rows in order and opens a new summary whenever
 * the warehouse ID changes between neighbouring rows. SetValue folds each row into the current
 * summary as an uncounted, gained, lost, unchanged or user-added quantity, with values at inbound
 * and outbound price. Grouping depends on rows of the same warehouse arriving next to each other.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class ReprotsHistoryBLL
    {
        /// <summary>
        /// 查询移库日志所有相关信息
        /// </summary>
        /// <returns></returns>
        public IList<ToCellDiffernceModel> SelectToCellDiffernce(ToCellDiffernceWhereModel where)
        {
            return _dal.SelectToCellDiffernce(where);
        }

        /// <summary>
        /// 查询库存盘点日志所有相关信息
        /// </summary>
        /// <returns></returns>
        public IList<CheckStockDiffernceModel> SelectCheckStockDiffernce(CheckStockDiffernceSourceWhereModel where)
        {
            IList<CheckStockDiffernceModel> tempCheckStockDiffernceModelList = new List<CheckStockDiffernceModel>();
            IList<CheckStockDiffernceSourceModel> tempCheckStockDiffernceSourceModelList = _dal.SelectCheckStockDiffernce(where);
            CheckStockDiffernceModel tempCheckStockDiffernceModel = null;
            // With zero rows the loop never runs and an empty list is returned.
            int count = tempCheckStockDiffernceSourceModelList.Count;
            CheckStockDiffernceSourceModel tempCheckStockDiffernceSourceModel = null;
            bool isNew = false;//下一个数据是否是与本条数据不同的数据
            for (int i = 0; i < count; i++)
            {
                isNew = false;
                tempCheckStockDiffernceSourceModel = tempCheckStockDiffernceSourceModelList[i];
                // Starts a summary on the first row, and closes the current one when the next row
                // belongs to another warehouse. The last row never closes it, so it falls
                // through to the current summary.
                if (i == 0)
                {
                    tempCheckStockDiffernceModel = new CheckStockDiffernceModel();
                    tempCheckStockDiffernceModelList.Add(tempCheckStockDiffernceModel);
                }
                // Rows of one warehouse must be adjacent: warehouse ids 1,2,1 produce three
                // summaries, not two.
                if (i < count - 1 && tempCheckStockDiffernceSourceModel.WareHouseId != tempCheckStockDiffernceSourceModelList[i + 1].WareHouseId)
                {
                    // The boundary row still belongs to the old warehouse, so it is counted before
                    // the new summary replaces tempCheckStockDiffernceModel.
                    //先把本条的数据记录进tempCheckStockDiffernceModel
                    isNew = true;
                    this.SetValue(tempCheckStockDiffernceModel, tempCheckStockDiffernceSourceModel);
                    tempCheckStockDiffernceModel = new CheckStockDiffernceModel();
                    tempCheckStockDiffernceModelList.Add(tempCheckStockDiffernceModel);
                }
                // This step is skipped after a boundary so the row is not counted twice. For
                // example, ids 1,1,2 fill the first summary with two rows and the second with one.
                if (!isNew)
                {
                    this.SetValue(tempCheckStockDiffernceModel, tempCheckStockDiffernceSourceModel);
                }
            }

            return tempCheckStockDiffernceModelList;
        }

        /// <summary>
        /// Each call adds to running totals on tempModel, so every warehouse needs a fresh model.
        /// The ID and number are overwritten with the same values for every row of a group.
        /// </summary>
        private void SetValue(CheckStockDiffernceModel tempModel, CheckStockDiffernceSourceModel tempSourceModel)
        {
            tempModel.WareHouseId = tempSourceModel.WareHouseId;
            tempModel.WareHouseNO = tempSourceModel.WareHouseNO;
            // Stock quantity is added before any branch, so uncounted, unchanged and user-added
            // rows all count toward StockNumber.
            tempModel.StockNumber += tempSourceModel.StockNumber;
            double checkInPrice = tempSourceModel.CheckInPrice;
            double checkOutPrice = tempSourceModel.CheckOutPrice;
            if (tempSourceModel.CheckStockNumber == null)//代表该库位还没有盘点结果,判断还有多少没有盘点就行
            {
                tempModel.NotCheckNumber += tempSourceModel.StockNumber;
                return;
            }
            // Only system rows (IsUserInsert 0) enter the gain, loss and unchanged branches. For
            // example, stock 10, counted 13 and an inbound price of 2.5 add 3 to AddNumber and 7.5
            // to AddPriceForCheckInPrice.
            if (tempSourceModel.StockNumber < tempSourceModel.CheckStockNumber && tempSourceModel.CheckStockNumber != null && tempSourceModel.IsUserInsert == 0)
            {
                int addNumber = (int)(tempSourceModel.CheckStockNumber - tempSourceModel.StockNumber);
                tempModel.AddNumber += addNumber;
                tempModel.AddPriceForCheckInPrice += addNumber * checkInPrice;
                tempModel.AddPriceForCheckOutPrice += addNumber * checkOutPrice;
                return;
            }
            // Loss mirrors gain: stock 10 counted as 7 adds 3 to LossNumber and three times each
            // price to the two loss values.
            if (tempSourceModel.StockNumber > tempSourceModel.CheckStockNumber && tempSourceModel.CheckStockNumber != null && tempSourceModel.IsUserInsert == 0)
            {
                int lossNumber = (int)(tempSourceModel.StockNumber - tempSourceModel.CheckStockNumber);
                tempModel.LossNumber += lossNumber;
                tempModel.LossPriceForCheckInPrice += lossNumber * checkInPrice;
                tempModel.LossPriceForCheckOutPrice += lossNumber * checkOutPrice;
                return;
            }
            // Equal counts add the stock quantity to NothingNumber and have no price effect.
            if (tempSourceModel.CheckStockNumber == tempSourceModel.StockNumber && tempSourceModel.CheckStockNumber != null && tempSourceModel.IsUserInsert == 0)
            {
                tempModel.NothingNumber += tempSourceModel.StockNumber;
                return;
            }
            // User-added rows count their full checked quantity as inserted. A row whose
            // IsUserInsert is neither 0 nor 1 only adds to StockNumber.
            if (tempSourceModel.IsUserInsert == 1)
            {
                // The null case already returned above, so the nullable checked quantity has a
                // value when it is cast here.
                int insertNumber = (int)tempSourceModel.CheckStockNumber;
                tempModel.InsertNumber += insertNumber;
                tempModel.InsertCheckInPrice += insertNumber * checkInPrice;
                tempModel.InsertCheckOutPrice += insertNumber * checkOutPrice;
                return;
            }
        }

        private readonly ReprotsHistoryDAL _dal = new ReprotsHistoryDAL();
    }
}
