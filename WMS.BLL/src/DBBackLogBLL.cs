using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Business wrapper over DBBackLogDAL for backup and restore log records.
    /// </summary>
    public class DBBackLogBLL
    {
        /// <summary>
        /// 按照条件读取日志列表
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public IList<DBBackLogViewModel> SelectView(ViewDBBackLogWhereModel where)
        {
            return _dal.SelectView(where);
        }

        /// <summary>
        /// 添加一条备份恢复日志数据
        /// </summary>
        /// <param name="model">包含备份信息的model</param>
        /// <returns></returns>
        public bool Insert(DBBackLogModel model)
        {
            // Success only when exactly one row is inserted.
            return _dal.Insert(model) == 1;
        }

        /// <summary>
        /// 查询最大的戳，用于自动备份
        /// </summary>
        /// <returns></returns>
        public string SelectSSID()
        {
            // The returned string comes from the data layer unchanged and may be used to schedule
            // automatic backups.
            return _dal.SelectSSID();
        }

        /// <summary>
        /// 恢复数据库进行的记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateMesage(DBBackLogModel model)
        {
            // Success only when exactly one log row is updated.
            return _dal.UpdateMesage(model) == 1;
        }

        private readonly DBBackLogDAL _dal = new DBBackLogDAL();
    }
}
