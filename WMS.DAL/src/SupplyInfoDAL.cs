/*
 * Inserts, updates, deletes and fetches single supply info records, each through one SupplyInfoMap
 * statement on the inherited Helper. Delete takes only the supply id, while the other methods pass
 * a whole model as the parameter object.
 */
namespace WMS.DAL
{
    public class SupplyInfoDAL : IDAL
    {
        public int Insert(Model.SupplyInfoModel model)
        {
            return Helper.ExecuteNonQuery("SupplyInfoMap.Insert", model);
        }

        public int Update(Model.SupplyInfoModel model)
        {
            return Helper.ExecuteNonQuery("SupplyInfoMap.Update", model);
        }

        public Model.SupplyInfoModel SelectOneSupplyInfo(Model.SupplyInfoModel supplyInfoModel)
        {
            return Helper.QueryForModel<Model.SupplyInfoModel>("SupplyInfoMap.SelectOneSupplyInfo", supplyInfoModel);
        }

        public int Delete(int supplyId)
        {
            return Helper.ExecuteNonQuery("SupplyInfoMap.Delete", supplyId);
        }

    }
}
