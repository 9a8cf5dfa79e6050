/*
 * Manages tary records through TaryMap statements on the inherited Helper. Most methods are single
 * statements keyed by a tary number, a where model or a model. CloseTary is the compound one: it
 * shares its Helper with a ToCellDAL and a CheckInOrderDAL. It then runs a status update, a
 * to-cell insert and a check-in order status update together in one ExecuteBatch delegate.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
    public class TaryDAL : IDAL
    {
        public int Insert(Model.TaryModel model)
        {
            return Helper.ExecuteNonQuery("TaryMap.Insert", model);
        }

        public int InsertVirtualCheckInOrderAndToCell(Model.TaryModel model)
        {
            return Helper.ExecuteNonQuery("TaryMap.InsertVirtualCheckInOrderAndToCell", model);
        }
        public Model.TaryModel SelectForTaryNO(string taryNO)
        {
            return Helper.QueryForModel<Model.TaryModel>("TaryMap.SelectForTaryNO", taryNO);
        }

        public IList<Model.TaryModel> SelectForWhere(Model.TaryWhereModel where)
        {
            return Helper.QueryForList<Model.TaryModel>("TaryMap.SelectForWhere", where);
        }

        public int UpdateStatus(Model.TaryModel model)
        {
            return Helper.ExecuteNonQuery("TaryMap.UpdateStatus", model);
        }


        /// <summary>
        /// Returns the sum of the three counts. The tary status update runs first, and both
        /// following calls are keyed only by model.TaryNO.
        /// </summary>
        public int CloseTary(Model.TaryModel model)
        {
            int row = 0;
            CheckInOrderDAL checkInOrderDal = new CheckInOrderDAL();
            checkInOrderDal.Helper = this.Helper;
            ToCellDAL toCellDal = new ToCellDAL();
            toCellDal.Helper = this.Helper;
            base.Helper.ExecuteBatch(
                delegate
                {
                    row = UpdateStatus(model);
                    row += toCellDal.InsertForTaryNO(model.TaryNO);
                    row += checkInOrderDal.UpdateStatusForTaryNO(model.TaryNO);
                });
            return row;
        }

        public Model.TaryModel SelectForOrderNOAndOrderType(string orderNO, int type)
        {
            // The two keys are passed exactly as written, so renaming either one changes what the
            // SelectForOrderNOAndOrderType statement receives.
            IDictionary<string, object> where = new Dictionary<string, object>();
            where.Add("UsedOrderNO", orderNO);
            where.Add("UseOrderType", type);
            return Helper.QueryForModel<Model.TaryModel>("TaryMap.SelectForOrderNOAndOrderType", where);
        }

        public int Delete(string taryNO)
        {
            return Helper.ExecuteNonQuery("TaryMap.Delete", taryNO);
        }

        public int DeleteMust(string taryNO)
        {
            return Helper.ExecuteNonQuery("TaryMap.DeleteMust", taryNO);
        }

        public Model.TaryModel SelectLastAddTary()
        {
            return Helper.QueryForModel<Model.TaryModel>("TaryMap.SelectLastAddTary", null);
        }
    }
}
