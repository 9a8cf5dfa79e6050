/*
 * Returns every row from the TablesMap.SelectAll statement as TablesModel objects, passing no
 * parameter.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    public class TablesDAL : IDAL
    {
        public IList<TablesModel> SelectAll()
        {
            return Helper.QueryForList<TablesModel>("TablesMap.SelectAll", null);
        }

    }
}
