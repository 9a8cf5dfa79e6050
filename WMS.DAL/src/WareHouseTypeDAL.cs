/*
 * Creates, updates, deletes and lists warehouse type rows, each by a single mapped statement.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    public class WareHouseTypeDAL : IDAL
    {

        public int Insert(StockCellTypeBaseModel model)
        {
            return Helper.ExecuteNonQuery("WareHouseTypeMap.InsertOne", model);
        }

        public int Update(StockCellTypeBaseModel model)
        {
            return Helper.ExecuteNonQuery("WareHouseTypeMap.Update", model);
        }

        /// <summary>
        /// Deletes the type by its id and returns the number of rows removed.
        /// </summary>
        public int Delete(int typeId)
        {
            return Helper.ExecuteNonQuery("WareHouseTypeMap.Delete", typeId);
        }

        public IList<StockCellTypeBaseModel> GetTypeAll()
        {
            return Helper.QueryForList<StockCellTypeBaseModel>("WareHouseTypeMap.SelectTypeAll", null);
        }

        /// <summary>
        /// Returns the raw integer from SelectOneType instead of a bool, so callers must compare it
        /// themselves, for example with a value above 0.
        /// </summary>
        public int IsExits(StockCellTypeBaseModel typeModel)
        {
            return Helper.QueryForObject<int>("WareHouseTypeMap.SelectOneType", typeModel);
        }
    }
}
