/*
 * Inserts history log rows and lists them as view models filtered by a where model, through the
 * HistoryLogMap statements on the main connection that IDAL chooses.
 */
using System.Collections.Generic;
using WMS.Model;
namespace WMS.DAL
{
    /// <summary>
    /// 历史日志
    /// </summary>
    public class HistoryLogDAL:IDAL
    {
        /// <summary>
        /// 插入历史日志
        /// </summary>
        /// <param name="historyLogModel"></param>
        /// <returns></returns>
        public int Insert(HistoryLogModel historyLogModel)
        {
            return Helper.ExecuteNonQuery("HistoryLogMap.Insert", historyLogModel);
        }
		/// <summary>
		/// 查询全部
		/// </summary>
		/// <returns></returns>
		public IList<ViewHistoryLogModel> SelectView(ViewHistoryLogWhereModel where)
		{
			return Helper.QueryForList<ViewHistoryLogModel>("HistoryLogMap.SelectView", where);
		}
    }
}
