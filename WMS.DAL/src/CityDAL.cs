/*
 * Reads, inserts, updates and deletes city rows and lists areas, with inserts guarded by a
 * duplicate-name check inside one batch.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    public class CityDAL : IDAL
    {
        public IList<CityModel> SelectProvinceAllCity(int provinceId)
        {
            return Helper.QueryForList<CityModel>("CityMap.SelectProvinceAllCity", provinceId);          
        }

        public CityModel InsertOne(CityModel model)
        {
            CityModel cityModel = new CityModel();
            // The name check, insert, id lookup and re-read all run inside one batch; when the
            // name already exists, nothing is inserted and an empty CityModel is returned.
            Helper.ExecuteBatch(() =>
            {
                if (!SelectOneCityNameIsExits(model))
                {
                    Helper.ExecuteNonQuery("CityMap.InsertOne", model);
                    // The new id comes from MaxId on this Helper and is then used to read the
                    // stored row back, so the caller receives the row as saved.
                    model.CityId = new MaxId(Helper).GetMaxId();
                    cityModel = SelectOneCity(model);
                }
            });
            return cityModel;
        }

        public int Update(CityModel model)
        {
           return Helper.ExecuteNonQuery("CityMap.Update", model);
        }

        public CityModel SelectOneCity(CityModel cityModel)
        {
            return Helper.QueryForModel<CityModel>("CityMap.SelectOneCity",cityModel);
        }
        public bool SelectOneCityNameIsExits(CityModel model)
        {
            return Helper.QueryForObject<int>("CityMap.SelectOneCityNameIsExits", model) > 0;
        }

        public int Delete(int cityId)
        {
            return Helper.ExecuteNonQuery("CityMap.Delete", cityId);
        }

        public IList<ViewAreaModel> SelectArea()
        {
            return Helper.QueryForList<ViewAreaModel>("CityMap.SelectArea", null);
        }
    }
}
