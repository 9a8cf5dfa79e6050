/*
 * Queries the check-in detail view through ViewCheckInDetailMap: by a where model, by a single
 * number that is matched as a check-in or procurement number, and by tray number together with
 * check-in number.
 */
using System.Collections;
using System.Collections.Generic;
using WMS.Library;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// View_CheckInDetail
    /// </summary>
    public class ViewCheckInDetailDAL : IDAL
    {		
		/// <summary>
		/// 按照条件查询
		/// </summary>
		/// <returns></returns>
		public IList<ViewCheckInDetailModel> SelectForWhere(ViewCheckInDetailWhereModel where)
		{
			return Helper.QueryForList<ViewCheckInDetailModel>("ViewCheckInDetailMap.SelectForWhere", where);
		}

		/// <summary>
		/// 按照入库单号或采购单号查询
		/// </summary>
		/// <param name="no"></param>
		/// <returns></returns>
		public IList<ViewCheckInDetailModel> SelectForCheckInNOOrProcuremenNO(string no)
		{
			return Helper.QueryForList<ViewCheckInDetailModel>("ViewCheckInDetailMap.SelectForCheckInNOOrProcuremenNO", no);
		}

		/// <summary>
		/// 通过托盘编码和入库单号查询数据
		/// </summary>
		/// <param name="taryNO"></param>
		/// <param name="checkInNO"></param>
		/// <returns></returns>
		public IList<ViewCheckInDetailModel> SelectForTaryNOAndCheckInNO(string taryNO,string checkInNO)
		{
			// Both values go into a string dictionary under the keys TaryNO and CheckInNO, which
			// the SelectForTaryNO statement receives as its parameters.
			IDictionary<string ,string > dict = new Dictionary<string,string>();
			dict.Add("TaryNO", taryNO);
			dict.Add("CheckInNO", checkInNO);
			return Helper.QueryForList<ViewCheckInDetailModel>("ViewCheckInDetailMap.SelectForTaryNO", dict);
		}
    }
}
