/*
 * Records the outcome of a check-stock review. PassOK and PassNO each give this Helper to their
 * helper DALs and run every step in one ExecuteBatch delegate. The order is always the status
 * update first, then the steps for that outcome, and the pass record insert last; both methods
 * return the summed counts. Insert, SelectViewForWhere and Delete are single statements, and
 * CheckStockDAL.Delete calls Delete.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
    public class CheckStockPassDAL : IDAL
    {
        /// <summary>
        /// Created once per instance and given this.Helper at the start of each PassOK or PassNO
        /// call, so its statements go through the same helper that runs the batch.
        /// </summary>
        private readonly CheckStockDAL checkStockDal = new CheckStockDAL();
        private readonly CheckStockDetailDAL checkStockDetailDal = new CheckStockDetailDAL();

        public int PassOK(Model.CheckStockModel checkStockModel, Model.CheckStockPassModel checkStockPassModel)
        {
            int row = 0;
            checkStockDal.Helper = this.Helper;
            base.Helper.ExecuteBatch(
                delegate
                {
                    row = checkStockDal.UpdateStatus(checkStockModel);
                    // These four statements each take only the check-stock number and run in the
                    // order shown, between the status update and the pass insert.
                    row += base.Helper.ExecuteNonQuery("CheckStockToPassMap.UpdateStockAndUnLockStockDone", checkStockModel.CheckStockNO);
                    row += base.Helper.ExecuteNonQuery("CheckStockToPassMap.UpdateStockAndUnLockStockDont", checkStockModel.CheckStockNO);
                    row += base.Helper.ExecuteNonQuery("CheckStockToPassMap.UnLockStock", checkStockModel.CheckStockNO);
                    row += base.Helper.ExecuteNonQuery("CheckStockToPassMap.InsertUserCreateStock", checkStockModel.CheckStockNO);
                    row += Insert(checkStockPassModel);
                }
            );
            return row;
        }

        public int PassNO(Model.CheckStockModel checkStockModel, Model.CheckStockPassModel checkStockPassModel)
        {
            int row = 0;
            checkStockDal.Helper = this.Helper;
            checkStockDetailDal.Helper = this.Helper;
            base.Helper.ExecuteBatch(
                delegate
                {
                    row = checkStockDal.UpdateStatus(checkStockModel);
                    row += checkStockDetailDal.DeleteForUserInsertAndCheckStockNO(checkStockModel.CheckStockNO);
                    row += Insert(checkStockPassModel);
                }
            );
            return row;
        }

        public int Insert(Model.CheckStockPassModel checkStockPassModel)
        {
            return base.Helper.ExecuteNonQuery("CheckStockToPassMap.Insert", checkStockPassModel);
        }

        public IList<Model.ViewCheckStockPassModel> SelectViewForWhere(Model.ViewCheckStockPassWhereModel where)
        {
            return base.Helper.QueryForList<Model.ViewCheckStockPassModel>("CheckStockToPassMap.SelectViewForWhere", where);
        }

        public int Delete(string checkStockNO)
        {
            return base.Helper.ExecuteNonQuery("CheckStockToPassMap.Delete", checkStockNO);
        }
    }
}
