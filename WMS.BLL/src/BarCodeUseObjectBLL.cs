/*
 * Passes the request for all barcode use objects to a data-access object held in a field and
 * returns its list unchanged.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class BarCodeUseObjectBLL
    {
        /// <summary>
        /// 查询出全部的条码使用对象
        /// </summary>
        /// <returns></returns>
        public IList<BarCodeUseObjectModel> SelectAllBarCodeUseObject()
        {
            return _dal.SelectAllBarCodeUseObject();
        }

        private readonly BarCodeUseObjectDAL _dal = new BarCodeUseObjectDAL();
    }
}
