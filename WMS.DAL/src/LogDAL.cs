/*
 * Reads and writes log rows through the LogMap statements on the log database helper supplied by
 * IDALLog. Inserts and Delete loop over a list inside one ExecuteBatch call; Inserts sums the
 * count returned by each insert, while Delete reports only whether its loop finished. DeleteAll
 * returns true only when more than zero rows were affected, so an already empty log gives false.
 */
using WMS.Model;
using System.Collections.Generic;

namespace WMS.DAL
{
    /// <summary>
    /// 日志类
    /// </summary>
    public class LogDAL: IDALLog
    {
        /// <summary>
        /// 新建日志
        /// </summary>
        /// <param name="model">新建日志</param>
        /// <returns></returns>
        public int Insert(LogModel model)
        {
            return Helper.ExecuteNonQuery("LogMap.Insert",model);
        }
        /// <summary>
        /// 批量插入
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public int Inserts(IList<LogModel> modelList)
        {
            // An empty list returns 0 without running any insert.
            int row = 0;
            Helper.ExecuteBatch(delegate
            {
                foreach (LogModel model in modelList)
                {
                    row += Helper.ExecuteNonQuery("LogMap.Insert", model);
                }
            
            });
            return row;
        }
        /// <summary>
        /// 查询全部
        /// </summary>
        /// <returns></returns>
        public IList<ViewLogModel> SelectView(ViewLogWhereModel where)
        {
            return Helper.QueryForList<ViewLogModel>("LogMap.SelectView", where);
        }
        /// <summary>
        /// 查询所有日志类型
        /// </summary>
        /// <returns></returns>
        public IList<LogTypeModel> SelectTypeAll()
        {
            return Helper.QueryForList<LogTypeModel>("LogMap.SelectTypeAll", null);
        }
        /// <summary>
        /// 查询所有操作类型
        /// </summary>
        /// <returns></returns>
        public IList<LogOrderTypeModel> SelectOrderTypeAll()
        {
            return Helper.QueryForList<LogOrderTypeModel>("LogMap.SelectOrderTypeAll", null);
        }
        /// <summary>
        /// 查询所有日志
        /// </summary>
        /// <returns></returns>
        public IList<ViewLogModel> SelectAll()
        {
            return Helper.QueryForList<ViewLogModel>("LogMap.SelectAll", null);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public bool Delete(IList<int> idList)
        {
            // Set to true only after every per-id delete in the delegate has returned; the
            // individual counts are not checked, and an empty list still gives true as long as the
            // delegate runs.
            bool isOK = false;
            Helper.ExecuteBatch(delegate
                {
                    foreach (int id in idList)
                    {
                        Helper.ExecuteNonQuery("LogMap.Delete",id);
                    }
                    isOK = true;
                });
            return isOK;
        }

        /// <summary>
        /// 删除所有日志
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            return Helper.ExecuteNonQuery("LogMap.DeleteAll", null) > 0;
        }

    }
}
