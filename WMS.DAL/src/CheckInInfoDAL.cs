/*
 * Runs the CheckInInfoMap.SelectForWhere statement with the where model as the parameter and
 * returns the matching check-in rows as a list.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
    public class CheckInInfoDAL : IDAL
    {
        public IList<Model.CheckInInfoModel> SelectForWhere(Model.CheckInInfoWhereModel where)
        {
            return Helper.QueryForList<Model.CheckInInfoModel>("CheckInInfoMap.SelectForWhere", where);
        }
    }
}
