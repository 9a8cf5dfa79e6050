using System.Collections.Generic;
using WMS.Model;
namespace WMS.DAL
{
    /// <summary>
    /// 上架订单
    /// </summary>
    public class ViewToCellOrderDAL:IDAL
    {
		/// <summary>
		/// 通过托号查询对应的上架订单
		/// </summary>
		/// <param name="taryNO"></param>
		/// <returns></returns>
        public IList<ViewToCellOrderModel> SelectForTary(string taryNO)
        {
            // Returns the put-away orders for the given tray number.
            return Helper.QueryForList<ViewToCellOrderModel>("ViewToCellOrderMap.SelectForTary", taryNO);
        }
    }
}
