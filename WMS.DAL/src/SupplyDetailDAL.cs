/*
 * Runs SupplyDetailMap.Select with the where model and returns the supply detail rows as a list.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
	/// <summary>
	/// DAL:SupplyDetail
	/// </summary>
	public class SupplyDetailDAL : IDAL
	{
        public IList<Model.SupplyDetailModel> Select(Model.SupplyDetailWhereModel where)
        {
            return Helper.QueryForList<Model.SupplyDetailModel>("SupplyDetailMap.Select", where);
        }
	}	
}
