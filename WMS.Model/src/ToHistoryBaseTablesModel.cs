/*
 * Describes one table to move into a history database: its name, the history database name, and a
 * formatted form of the table name built through TypeSqlNOSymbol.
 */
using WMS.Library;

namespace WMS.Model
{
    /// <summary>
    /// 清除垃圾信息实体类
    /// </summary>
    public class ToHistoryBaseTablesModel
    {
        private string tableName;
        private TypeSqlNOSymbol historyDBName;
        private TypeSqlNOSymbol tableFromatName = new TypeSqlNOSymbol();
        /// <summary>  
        /// 获取或设置要转移到历史数据库的表名  
        /// </summary> 
        public string TableName
        { 
            get { return tableName; }
            set { tableName = value; }
        }

        /// <summary>  
        /// 获取或设置历史数据库名  
        /// </summary> 
        public TypeSqlNOSymbol HistoryDBName
        { 
            get { return historyDBName; }
            set { historyDBName = value; }
        }
      
        /// <summary>  
        /// 获取已格式化（相应的数据库类型）后的表名  
        /// </summary>  
        public TypeSqlNOSymbol TableFromatName
        {
            get {
                // Str is refreshed from tableName on each read, so the result follows the latest
                // TableName even if it changed after an earlier read.
                tableFromatName.Str = tableName;
                return tableFromatName; }
        }
    }
}
