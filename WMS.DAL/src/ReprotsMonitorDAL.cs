/*
 * Supplies data to the report monitors for check-in orders, check-outs and check-stocks. Each
 * method runs one ReprotsMonitorMap select with its own where model and returns the rows as a list
 * of the matching source model.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
    public class ReprotsMonitorDAL : IDAL
    {
        public IList<Model.CheckInOrderMonitorSourceModel> SelectCheckInOrder(Model.CheckInOrderMonitorSourceWhereModel where)
        {
            return Helper.QueryForList<Model.CheckInOrderMonitorSourceModel>("ReprotsMonitorMap.SelectCheckInOrder", where);
        }

        public IList<Model.CheckOutMonitorSourceModel> SelectCheckOut(Model.CheckOutMonitorSourceWhereModel where)
        {
            return Helper.QueryForList<Model.CheckOutMonitorSourceModel>("ReprotsMonitorMap.SelectCheckOut", where);
        }

        public IList<Model.CheckStockMonitorSourceModel> SelectCheckStock(Model.CheckStockMonitorSourceWhereModel where)
        {
            return Helper.QueryForList<Model.CheckStockMonitorSourceModel>("ReprotsMonitorMap.SelectCheckStock", where);
        }
    }
}
