/*
 * Lists and edits provinces through ProvinceDAL.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class ProvinceBLL
    {
        private readonly ProvinceDAL _dal = new ProvinceDAL();
        public IList<ProvinceModel> SelectAllProvice()
        {
            return _dal.SelectAllProvice();
        }
        public ProvinceModel Insert(ProvinceModel model)
        {
            return _dal.Insert(model);
        }
        public bool Update(ProvinceModel model)
        {
            // True only when exactly one row is updated.
            return _dal.Update(model) == 1;
        }

        public bool Delete(int provinceId)
        {
            // Returns the DAL's bool unchanged, unlike Update, which checks the row count itself.
            return _dal.Delete(provinceId);
        }
    }
}
