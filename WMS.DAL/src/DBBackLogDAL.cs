using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    public class DBBackLogDAL:IDAL
    {
        /// <summary>
        /// 根据条件查询备份日志记录
        /// </summary>
        /// <param name="where">查询信息</param>
        /// <returns>备份日志记录</returns>
        public IList<DBBackLogViewModel> SelectView(ViewDBBackLogWhereModel where)
        {
            // Passes the filter model straight to the mapped statement.
            return Helper.QueryForList<DBBackLogViewModel>("DBBackLogMap.SelectView",where);
        }

        /// <summary>
        /// 增加一条备份日志
        /// </summary>
        /// <param name="model">备份日志信息</param>
        /// <returns></returns>
        public int Insert(DBBackLogModel model)
        {
          return Helper.ExecuteNonQuery("DBBackLogMap.Insert", model);
        }
        /// <summary>
        /// 获得当前执行备份操作的SSID
        /// </summary>
        /// <returns>SSID</returns>
        public string SelectSSID()
        {
            // An empty log gives an empty stamp, not null, so ToString is safe.
            return Helper.QueryForObject<object>("DBBackLogMap.SelectSSID", null).ToString();
        }

        /// <summary>
        /// 更改一条备份日志的信息内容
        /// </summary>
        /// <param name="model">包扩备份日志信息的ssid，mes</param>
        /// <returns></returns>
        public int UpdateMesage(DBBackLogModel model)
        {
            return Helper.ExecuteNonQuery("DBBackLogMap.UpdateMesage", model);
        }
    }
}
