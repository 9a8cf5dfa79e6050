/*
 * Reads and maintains pallet records through PalletMap statements on the inherited Helper. Insert
 * and UpdateOrderBys wrap their work in ExecuteBatch. Insert pairs the insert with a MaxId lookup
 * on the same Helper, while UpdateOrderBys issues one UpdateOrderBy statement per pallet. The
 * other methods are single statements whose parameter is a model, an int id, a dictionary or null.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
	/// <summary>
	/// DAL:Pallet
	/// </summary>
	public class PalletDAL:IDAL
	{
        /// <summary>
        /// Changes and returns the same model instance. After the InsertOnePallet statement,
        /// MaxId.GetMaxId runs on this Helper within the same batch, and its result is written to
        /// PalletId.
        /// </summary>
        public Model.PalletModel Insert(Model.PalletModel model)
        {
            base.Helper.ExecuteBatch(
                delegate
                {
                    base.Helper.ExecuteNonQuery("PalletMap.InsertOnePallet", model);
                    model.PalletId = new MaxId(base.Helper).GetMaxId();
                }
                );
            return model;
        }

        public int Update(Model.PalletModel model)
        {
            return base.Helper.ExecuteNonQuery("PalletMap.Update", model);
        }

        public int UpdateCellCountAndRowCount(Model.PalletModel model)
        {
            return base.Helper.ExecuteNonQuery("PalletMap.UpdateCellCountAndRowCount", model);
        }

        public Model.PalletModel SelectOnePallet(int palletId)
        {
            return base.Helper.QueryForModel<Model.PalletModel>("PalletMap.SelectOnePallet", palletId);
        }

        public int PalletNoCount(Model.PalletModel model)
        {
            return base.Helper.QueryForObject<int>("PalletMap.SelectPalletNoCount", model);
        }

        public int SelectPalletCountForWareArea(int id)
        {
            return base.Helper.QueryForObject <int>("PalletMap.SelectAreaAllPallet", id);
        }

        public int Delete(int id)
        {
            return base.Helper.ExecuteNonQuery("PalletMap.Delete", id);
        }

        public IList<Model.PalletViewModel> SelectAllPalletView()
        {
            return base.Helper.QueryForList<Model.PalletViewModel>("PalletMap.SelectAllPalletView", null);
        }

        /// <summary>
        /// The dictionary goes to Helper unchanged as the parameter object for the SelectInfoView
        /// statement.
        /// </summary>
        public IList<Model.PalletInfoViewModel> SelectInfoView(IDictionary<string, object> where)
        {
            return base.Helper.QueryForList<Model.PalletInfoViewModel>("PalletMap.SelectInfoView", where);
        }

        /// <summary>
        /// Returns the sum of the per-pallet counts. An empty list still calls ExecuteBatch and
        /// returns 0, and a null list makes the foreach throw inside the delegate.
        /// </summary>
        public int UpdateOrderBys(IList<Model.PalletModel> updatePalletModelList)
        {
            int row = 0;
            base.Helper.ExecuteBatch(
                 delegate
                 {
                     foreach (Model.PalletModel updatePalletModel in updatePalletModelList)
                     {
                         row += base.Helper.ExecuteNonQuery("PalletMap.UpdateOrderBy", updatePalletModel);
                     }
                 }
                );
            return row;
       }

        public int UpdateAllOrderToInit()
        {
            return base.Helper.ExecuteNonQuery("PalletMap.UpdateAllOrderToInit", null);
        }
	}
}
