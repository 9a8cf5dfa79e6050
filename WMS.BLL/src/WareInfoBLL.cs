/*
 * Queries the WareInfo goods view, either with a search model or by barcode for a single item,
 * creating a fresh WareInfoDAL for each call.
 */
namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:商品统一视图BLL类
    /// </summary>
    public class WareInfoBLL
    {
        #region 接口方法实现
        /// <summary>
        /// 描述:根据视图WareInfo进行模糊与准确查询
        /// </summary>
        /// <param name="where">查询参数包(如果BarCode为空,则返回所有)</param>
        /// <returns>执行成功返回仓库视图集,否则返回null</returns>
        public IList<WareInfoModel> Select(WareInfoWhereModel where)
        {
            // The DAL is created per call rather than held in a field, so the class keeps no state
            // between calls.
            WareInfoDAL dal = new WareInfoDAL();
            return dal.Select(where);
        }

        /// <summary>
        /// 描述：查询一个商品
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <returns>执行成功返回第一个商品视图,否则返回null</returns>
        public WareInfoDetailModel SelectOneWareInfo(string barCode)
        {
            // The single-item lookup also builds its own DAL and returns the detail model as the
            // DAL gives it.
            WareInfoDAL dal = new WareInfoDAL();
            return dal.SelectOneWareInfo(barCode);
        }
        #endregion
    }
}
