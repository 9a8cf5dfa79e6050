/*
 * Returns every row of the SelectWhereMap.Select statement, which takes no parameters.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    public class SelectWhereDAL : IDAL
    {
        public IList<SelectWhereModel> Select()
        {
            return Helper.QueryForList<SelectWhereModel>("SelectWhereMap.Select", null);
        }
    }
}
