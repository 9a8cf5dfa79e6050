/*
 * Passes city queries and edits to CityDAL. Update and Delete succeed only when exactly one row is
 * affected, so zero rows or several rows both report false.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class CityBLL
    {
        private readonly CityDAL _dal = new CityDAL();
        public IList<CityModel> SelectProvinceAllCity(int provinceId)
        {
            return _dal.SelectProvinceAllCity(provinceId);
        }
        /// <summary>
        /// Returns the model produced by the DAL rather than a bool.
        /// </summary>
        public CityModel InsertOne(CityModel cityModel)
        {
            return _dal.InsertOne(cityModel);
        }

        public bool Update(CityModel model)
        {
            return _dal.Update(model)==1;
        }
        public bool Delete(int cityId)
        {
            return _dal.Delete(cityId) == 1;
        }
        public CityModel SelectOneCity(CityModel cityModel)
        {
            return _dal.SelectOneCity(cityModel); 
        }
        public IList<ViewAreaModel>SelectArea()
        {
            return _dal.SelectArea();
        }
    }
}
