/*
 * Reads, inserts, updates and deletes province rows, with inserts guarded by a duplicate-name
 * check inside one batch. Delete reports success as true when at least one row was removed.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    public class ProvinceDAL : IDAL
    {
        public IList<ProvinceModel> SelectAllProvice()
        {
            return Helper.QueryForList<ProvinceModel>("ProvinceMap.SelectAllProvice", null);
        }
        public ProvinceModel Insert(ProvinceModel model)
        {
            ProvinceModel provinceModel = new ProvinceModel();
            // When the name already exists, nothing is inserted and an empty ProvinceModel is
            // returned.
            Helper.ExecuteBatch(()=> {
                if (!SelectOneProvinceNameIsExits(model))
                {
                    Helper.ExecuteNonQuery("ProvinceMap.Insert",model);
                    // The id comes from MaxId on this Helper, and the row is then read back with
                    // it, so the caller gets the stored record.
                    model.ProvinceId = new MaxId(Helper).GetMaxId() ;
                    provinceModel = SelectOneProvince(model);
                }
            });
            return provinceModel;
        }
        public int Update(ProvinceModel model)
        {
            return Helper.ExecuteNonQuery("ProvinceMap.Update", model);
        }

        public ProvinceModel SelectOneProvince(ProvinceModel model)
        {
            return Helper.QueryForModel<ProvinceModel>("ProvinceMap.SelectOneProvince", model);
        }
        public bool SelectOneProvinceNameIsExits(ProvinceModel model)
        {
            return Helper.QueryForObject<int>("ProvinceMap.SelectOneProvinceNameIsExits", model) > 0;
        }
        public bool Delete(int provinceId)
        {
            // Turns the affected-row count into true when at least one row was removed.
            return Helper.ExecuteNonQuery("ProvinceMap.Delete", provinceId) > 0;
        }
    }
}
