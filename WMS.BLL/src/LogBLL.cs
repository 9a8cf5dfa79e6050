using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Business wrapper over LogDAL for writing, querying and deleting operation logs.
    /// </summary>
    public class LogBLL
    {
        /// <summary>
        /// 增加一条日志记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Insert(LogModel model)
        {
            // Returns the data layer's integer result unchanged.
            return _dal.Insert(model);
        }

        /// <summary>
        /// 增加几条日志记录
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public int Inserts(IList<LogModel> modelList)
        {
            // Inserts the batch in one data-layer call and returns its integer result unchanged.
            return _dal.Inserts(modelList);
        }

        /// <summary>
        /// 带条件的视图查询
        /// </summary>
        /// <returns></returns>
        public IList<ViewLogModel> SelectView(ViewLogWhereModel where)
        {
            return _dal.SelectView(where);
        }

        /// <summary>
        /// 查询日志类型
        /// </summary>
        /// <returns></returns>
        public IList<LogTypeModel> SelectTypeAll()
        {
            return _dal.SelectTypeAll();
        }

        /// <summary>
        /// 查询单据类型
        /// </summary>
        /// <returns></returns>
        public IList<LogOrderTypeModel> SelectOrderTypeAll()
        {
            return _dal.SelectOrderTypeAll();
        }

        /// <summary>
        /// 查询所有数据
        /// </summary>
        /// <returns></returns>
        public IList<ViewLogModel> SelectAll()
        {
            // Reads every log row with no filter; use SelectView for conditional queries.
            return _dal.SelectAll();
        }

        /// <summary>
        /// 根据ID删除数据
        /// </summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public bool Delete(IList<int> idList)
        {
            // idList holds log IDs to remove; the data layer's boolean result is returned as is.
            return _dal.Delete(idList);
        }

        /// <summary>
        /// 删除所有日志
        /// </summary>
        /// <returns></returns>
        public bool DeleteAll()
        {
            // Removes every log row with no condition.
            return _dal.DeleteAll();
        }

        private readonly LogDAL _dal = new LogDAL();
    }
}
