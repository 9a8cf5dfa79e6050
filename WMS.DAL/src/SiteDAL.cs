/*
 * Returns every SiteModel row from SiteDALMap.SelectAll, passing no parameter, through the main
 * database helper.
 */
using System.Collections.Generic;
using WMS.Model;
namespace WMS.DAL
{
    /// <summary>
    /// 网站中小心数据获取
    /// </summary>
    public class SiteDAL:IDAL
    {
        /// <summary>
        /// 得到当前周转框
        /// </summary>
        /// <returns></returns>
        public IList<SiteModel> SelectAll()
        {
            return Helper.QueryForList<SiteModel>("SiteDALMap.SelectAll", null);
        }
    }
}
