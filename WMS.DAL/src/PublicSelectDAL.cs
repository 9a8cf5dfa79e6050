/*
 * Passes a PublicModel to PublicSelectMap.Select on the main database helper and returns the rows
 * as PublicSelectModel items.
 */
using System.Collections.Generic;
using Model.PublicModel;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 公共查询
    /// </summary>
    public class PublicSelectDAL : IDAL
    {
        /// <summary>
        /// 获取查询结果集列中文和英文名
        /// </summary>
        /// <returns></returns>
        public IList<PublicSelectModel> Select(PublicModel model)
        {
            return Helper.QueryForList<PublicSelectModel>("PublicSelectMap.Select", model);
        }
    }
}
