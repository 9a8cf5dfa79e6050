using WMS.DAL;

namespace DAL
{
    public class DBDSystemAttribute : IDAL
    {
        /// <summary>
        /// 取表字段长度
        /// </summary>
        /// <param name="tableName">表名</param>
        /// <param name="fildName">字段名称</param>
        /// <returns></returns>
        public int GetFildMaxLeng(string tableName, string fildName)
        {
            // Passes straight through to the helper; the length comes from the database schema for
            // the named table and column.
            return this.Helper.GetFildMaxLeng(tableName, fildName);
        }
    }
}
