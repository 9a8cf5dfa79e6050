/*
 * Returns every site by passing the request to a data-access object and handing back its list
 * unchanged.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class SiteBLL
    {
        /// <summary>
        /// 查询出全部的站点
        /// </summary>
        /// <returns></returns>
        public IList<SiteModel> SelectAll()
        {
            return _dal.SelectAll();
        }

        private readonly SiteDAL _dal = new SiteDAL();
    }
}
