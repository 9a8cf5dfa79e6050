/*
 * Bundles the settings for a custom report query: a database name, a report function code, a row
 * count, and column, filter and table-name values of type TypeSqlNOSymbol. It holds values only.
 */
using WMS.Library;

namespace WMS.Model
{
    /// <summary>
    /// 自定义报表查询条件
    /// </summary>
    public class ReportSelectModel
    {
        /// <summary>
        /// Starts as empty text rather than null, so DBName can be read safely before it is
        /// assigned.
        /// </summary>
        private string  dbName = "";
        /// <summary>
        /// 数据库名
        /// </summary>
        public string DBName
        {
            get { return dbName; }
            set { dbName = value; }
        }

        private int code;
        /// <summary>
        /// 报表功能Id
        /// </summary>
        public int Code
        {
            get { return code; }
            set { code = value; }
        }

        /// <summary>
        /// Each TypeSqlNOSymbol field is created with the object, so Cells, Where and TableName are
        /// non-null until a caller assigns null.
        /// </summary>
        private TypeSqlNOSymbol cells = new TypeSqlNOSymbol();
        /// <summary>
        /// 列
        /// </summary>
        public TypeSqlNOSymbol Cells
        {
            get { return cells; }
            set { cells = value; }
        }

        private TypeSqlNOSymbol where = new TypeSqlNOSymbol();
        /// <summary>
        /// 过滤条件
        /// </summary>
        public TypeSqlNOSymbol Where
        {
            get { return where; }
            set { where = value; }
        }

        private TypeSqlNOSymbol tableName = new TypeSqlNOSymbol();
        /// <summary>
        /// 表名
        /// </summary>
        public TypeSqlNOSymbol TableName
        {
            get { return tableName; }
            set { tableName = value; }
        }

        /// <summary>
        /// Number of rows requested, 0 when not set.
        /// </summary>
        private int top;
        /// <summary>
        /// 条数
        /// </summary>
        public int Top
        {
            get { return top; }
            set { top = value; }
        }
    }
}
