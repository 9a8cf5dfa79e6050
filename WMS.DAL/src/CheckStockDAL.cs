/*
 * Stores and reads check-stock records through CheckStockMap statements on the inherited Helper.
 * Delete is the only compound operation: it shares its Helper with a CheckStockPassDAL and, inside
 * one ExecuteBatch call, removes the pass records for the check-stock number before removing the
 * check-stock row.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
    public class CheckStockDAL : IDAL
    {
        public int Insert(Model.CheckStockModel model)
        {
            return Helper.ExecuteNonQuery("CheckStockMap.Insert", model);
        }

        public int UpdateStatus(Model.CheckStockModel model)
        {
            return Helper.ExecuteNonQuery("CheckStockMap.UpdateStatus", model);
        }

        public Model.CheckStockModel SelectForCheckStockNO(string checkStockNO)
        {
            return Helper.QueryForModel<Model.CheckStockModel>("CheckStockMap.SelectForCheckStockNO", checkStockNO);
        }

        public IList<Model.ViewCheckStockModel> SelectForWhere(Model.ViewCheckStockWhereModel where)
        {
            return Helper.QueryForList<Model.ViewCheckStockModel>("CheckStockMap.SelectForWhere", where);
        }

        public bool Delete(string checkStockNO)
        {
            // isOK is captured by the delegate, so it reflects only the CheckStockMap.Delete
            // count; the pass delete count is discarded, and isOK stays false if the delegate
            // never runs.
            bool isOK = false;
            CheckStockPassDAL passDal = new CheckStockPassDAL();
            passDal.Helper = this.Helper;
            base.Helper.ExecuteBatch(
                delegate
                {
                    passDal.Delete(checkStockNO);
                    isOK = base.Helper.ExecuteNonQuery("CheckStockMap.Delete", checkStockNO) > 0;
                }
                );
           return isOK;
        }
    }
}
