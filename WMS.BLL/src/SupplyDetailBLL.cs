/*
 * Passes the supplier-and-material filter to a data-access object and returns its list of supply
 * detail rows unchanged, with no sorting here.
 */
using System.Collections.Generic;
using System.Linq;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class SupplyDetailBLL
    {
        /// <summary>
        /// 根据供应商ID跟物料ID获得最新的物料价格
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public IList<SupplyDetailModel> Select(SupplyDetailWhereModel where)
        {
            return _dal.Select(where);
        }

        private readonly SupplyDetailDAL _dal = new SupplyDetailDAL();
    }
}
