/*
 * Holds one SQL text together with a list of Where objects.
 */
using System.Collections.Generic;

namespace WMS.Library
{
    /// <summary>
    /// Sql配置实体
    /// </summary>
    public class Map
    {
        private string sql;
        private IList<Where> where;
        public string Sql
        {
            get { return sql; }
            set { sql = value; }
        }
        public IList<Where> Where
        {
            get { return where; }
            set { where = value; }
        }
    }
}
