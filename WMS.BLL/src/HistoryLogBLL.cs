/*
 * Passes history-log inserts and filtered view queries straight to one data-access object.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class HistoryLogBLL
    {
        /// <summary>
        /// 增加一条日志记录
        /// </summary>
        /// <param name="historyLogModel"></param>
        /// <returns></returns>
        public int Insert(HistoryLogModel historyLogModel)
        {
            // Returns the data layer's int as is rather than a bool, so callers must interpret its
            // meaning themselves.
            return _dal.Insert(historyLogModel);
        }

        /// <summary>
        /// 带条件的视图查询
        /// </summary>
        /// <returns></returns>
        public IList<ViewHistoryLogModel> SelectView(ViewHistoryLogWhereModel where)
        {
            return _dal.SelectView(where);
        }

        private readonly HistoryLogDAL _dal = new HistoryLogDAL();
    }
}
