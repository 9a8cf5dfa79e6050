/*
 * Turns per-warehouse, per-status count rows from the data layer into one monitor summary per
 * warehouse, for inbound orders, outbound orders and stock checks. Each public method walks its
 * rows in order and opens a summary at the first row and after every change of warehouse ID. It
 * then adds each row's NumberCount to the field chosen by its status. A matching private helper
 * loads every warehouse through WareHouseBLL and copies the warehouse number onto the summaries by
 * ID. Grouping assumes rows of one warehouse come next to each other.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class ReprotsMonitorBLL
    {
        /// <summary>
        /// 获得库内订单监控信息集合
        /// </summary>
        /// <returns></returns>
        public IList<CheckInOrderMonitorModel> SelectCheckInOrder(CheckInOrderMonitorSourceWhereModel where)
        {
            // Each summary is added here when it is opened and then updated in place, so the list
            // already holds the final totals when the loop ends.
            IList<CheckInOrderMonitorModel> tempMonitorModelList = new List<CheckInOrderMonitorModel>();
            IList<CheckInOrderMonitorSourceModel> tempSourceModelList = _dal.SelectCheckInOrder(where);
            CheckInOrderMonitorModel tempMonitorModel = null;
            CheckInOrderMonitorSourceModel tempSourceModel = null;
            // An empty source gives an empty list; SetWareHouseNO still queries the warehouses but
            // has nothing to fill.
            int count = tempSourceModelList.Count;
            bool isNew = false;
            for (int i = 0; i < count; i++)
            {
                tempSourceModel = tempSourceModelList[i];
                // isNew carries the previous row's verdict, so a summary opens on the first row or
                // right after a warehouse change; warehouse ids 1,1,2, for example, open two
                // summaries.
                if (i == 0 || isNew)
                {
                    tempMonitorModel = new CheckInOrderMonitorModel();
                    tempMonitorModel.WareHouseId = tempSourceModel.WareHouseId;
                    tempMonitorModelList.Add(tempMonitorModel);
                }
                // Status ids 0 to 5 map onto the six inbound counters, and any other id adds
                // nothing, though its row can still open a summary. For example, rows (wh 1,
                // status 0, 5) and (wh 1, status 3, 2) give NoCheckInOrder 5 and CheckInOrderEnd
                // 2.
                if (tempSourceModel.CheckInStatusId == 0)
                {
                    tempMonitorModel.NoCheckInOrder += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckInStatusId == 1)
                {
                    tempMonitorModel.Pass += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckInStatusId == 2)
                {
                    tempMonitorModel.CheckInOrdering += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckInStatusId == 3)
                {
                    tempMonitorModel.CheckInOrderEnd += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckInStatusId == 4)
                {
                    tempMonitorModel.ToCellIng += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckInStatusId == 5)
                {
                    tempMonitorModel.ToCellEnd += tempSourceModel.NumberCount;
                }
                // The comparison is with the next row, and i < count-1 keeps i+1 in range, so the
                // last row always leaves isNew false. Non-adjacent rows of one warehouse would
                // open a second summary for it.
                isNew = (i < count-1 && tempSourceModelList[i].WareHouseId != tempSourceModelList[i + 1].WareHouseId);
            }
            // Warehouse numbers are filled only after all summaries exist, so one warehouse query
            // covers the whole list.
            this.SetWareHouseNO(tempMonitorModelList);
            return tempMonitorModelList;
        }

        /// <summary>
        /// 因为是仓库ID只能用来分组，否则我是可以把仓库编号一起查询出来的
        /// </summary>
        private void SetWareHouseNO(IList<CheckInOrderMonitorModel> monitorModelList)
        {
            // Creates its own WareHouseBLL and reloads every warehouse on each call.
            WareHouseBLL wareHouseBll = new WareHouseBLL();
            IList<WareHouseModel> wareHouseModelList = wareHouseBll.SelectWareHouseAll();
            // The nested loop matches by ID. A summary whose ID matches no warehouse keeps its
            // default number, and every summary sharing an ID receives the same number.
            foreach (var item in wareHouseModelList)
            {
                foreach (var monitorModel in monitorModelList)
                {
                    if (monitorModel.WareHouseId == item.WareHouseId)
                    {
                        monitorModel.WareHouseNO = item.WareHouseNO;
                    }
                }
            }
        }

        /// <summary>
        /// 获得出库订单监控信息集合
        /// </summary>
        /// <returns></returns>
        public IList<CheckOutMonitorModel> SelectCheckOut(CheckOutMonitorSourceWhereModel where)
        {
            // Uses the same grouping as SelectCheckInOrder, with seven outbound status counters
            // instead of six.
            IList<CheckOutMonitorModel> tempMonitorModelList = new List<CheckOutMonitorModel>();
            IList<CheckOutMonitorSourceModel> tempSourceModelList = _dal.SelectCheckOut(where);
            CheckOutMonitorModel tempMonitorModel = null;
            CheckOutMonitorSourceModel tempSourceModel = null;
            int count = tempSourceModelList.Count;
            bool isNew = false;
            for (int i = 0; i < count; i++)
            {
                tempSourceModel = tempSourceModelList[i];
                if (i == 0 || isNew)
                {
                    tempMonitorModel = new CheckOutMonitorModel();
                    tempMonitorModel.WareHouseId = tempSourceModel.WareHouseId;
                    tempMonitorModelList.Add(tempMonitorModel);
                }
                // Outbound status ids 0 to 6 each map to one counter, and rows with other ids are
                // dropped from the totals.
                if (tempSourceModel.CheckOutStatusId == 0)
                {
                    tempMonitorModel.NOLocation += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckOutStatusId == 1)
                {
                    tempMonitorModel.ToLocationEnd += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckOutStatusId == 2)
                {
                    tempMonitorModel.LibraryEnd += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckOutStatusId == 3)
                {
                    tempMonitorModel.ToDownCellEnd += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckOutStatusId == 4)
                {
                    tempMonitorModel.CheckOrdering += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckOutStatusId == 5)
                {
                    tempMonitorModel.CheckOrderEnd += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.CheckOutStatusId == 6)
                {
                    tempMonitorModel.PackEnd += tempSourceModel.NumberCount;
                }
                // The boundary test is the same as for inbound rows, so outbound rows must also
                // arrive grouped by warehouse.
                isNew = (i < count-1 && tempSourceModelList[i].WareHouseId != tempSourceModelList[i + 1].WareHouseId);
            }
            this.SetWareHouseNOCheckOut(tempMonitorModelList);
            return tempMonitorModelList;
        }

        /// <summary>
        /// 因为是仓库ID只能用来分组，否则我是可以把仓库编号一起查询出来的
        /// </summary>
        private void SetWareHouseNOCheckOut(IList<CheckOutMonitorModel> monitorModelList)
        {
            // Identical to SetWareHouseNO except for the summary type it fills.
            WareHouseBLL wareHouseBll = new WareHouseBLL();
            IList<WareHouseModel> wareHouseModelList = wareHouseBll.SelectWareHouseAll();
            foreach (var item in wareHouseModelList)
            {
                foreach (var monitorModel in monitorModelList)
                {
                    if (monitorModel.WareHouseId == item.WareHouseId)
                    {
                        monitorModel.WareHouseNO = item.WareHouseNO;
                    }
                }
            }
        }

        /// <summary>
        /// 获得盘点信息监控信息集合
        /// </summary>
        /// <returns></returns>
        public IList<CheckStockMonitorModel> SelectCheckStock(CheckStockMonitorSourceWhereModel where)
        {
            // Stock-check summaries follow the same pattern with only three status counters.
            IList<CheckStockMonitorModel> tempMonitorModelList = new List<CheckStockMonitorModel>();
            IList<CheckStockMonitorSourceModel> tempSourceModelList = _dal.SelectCheckStock(where);
            CheckStockMonitorModel tempMonitorModel = null;
            CheckStockMonitorSourceModel tempSourceModel = null;
            int count = tempSourceModelList.Count;
            bool isNew = false;
            for (int i = 0; i < count; i++)
            {
                tempSourceModel = tempSourceModelList[i];
                if (i == 0 || isNew)
                {
                    tempMonitorModel = new CheckStockMonitorModel();
                    tempMonitorModel.WareHouseId = tempSourceModel.WareHouseId;
                    tempMonitorModelList.Add(tempMonitorModel);
                }
                // Status 0, 1 and 2 go to Dont, DoneNoPass and DonePass. For example, rows (wh 2,
                // status 1, 3) and (wh 2, status 1, 4) give DoneNoPass 7.
                if (tempSourceModel.Status == 0)
                {
                    tempMonitorModel.Dont += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.Status == 1)
                {
                    tempMonitorModel.DoneNoPass += tempSourceModel.NumberCount;
                }
                else if (tempSourceModel.Status == 2)
                {
                    tempMonitorModel.DonePass += tempSourceModel.NumberCount;
                }
                // Uses the same next-row comparison, so no summary is opened after the last row.
                isNew = (i < count - 1 && tempSourceModelList[i].WareHouseId != tempSourceModelList[i + 1].WareHouseId);
            }
            // Warehouse numbers are filled last, as in the other two methods.
            this.SetWareHouseNOCheckStock(tempMonitorModelList);
            return tempMonitorModelList;
        }

        /// <summary>
        /// 因为是仓库ID只能用来分组，否则我是可以把仓库编号一起查询出来的
        /// </summary>
        private void SetWareHouseNOCheckStock(IList<CheckStockMonitorModel> monitorModelList)
        {
            // A third copy of the lookup, which again reloads all warehouses on each call.
            WareHouseBLL wareHouseBll = new WareHouseBLL();
            IList<WareHouseModel> wareHouseModelList = wareHouseBll.SelectWareHouseAll();
            foreach (var item in wareHouseModelList)
            {
                foreach (var monitorModel in monitorModelList)
                {
                    if (monitorModel.WareHouseId == item.WareHouseId)
                    {
                        monitorModel.WareHouseNO = item.WareHouseNO;
                    }
                }
            }
        }

        private readonly ReprotsMonitorDAL _dal = new ReprotsMonitorDAL();
    }
}
