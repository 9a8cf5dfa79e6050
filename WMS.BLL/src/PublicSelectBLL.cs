/*
 * Runs a generic query by handing the public model to a data-access object and returning its list
 * of results unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class PublicSelectBLL
    {
        /// <summary>
        /// 通用查询方法
        /// </summary>
        /// <returns></returns>
        public IList<global::Model.PublicModel.PublicSelectModel> Select(WMS.Model.PublicModel model)
        {
            return publicSelectDal.Select(model);
        }

        private readonly PublicSelectDAL publicSelectDal = new PublicSelectDAL();
    }
}
