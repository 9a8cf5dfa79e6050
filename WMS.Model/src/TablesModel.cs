/*
 * Serializable description of one database table: its Id, display name, real name, and the
 * condition text used when moving its rows to history. It has no logic.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 表Model
    /// </summary>
    [Serializable]
    public class TablesModel
    {
        private int tablesId;
        /// <summary>
        /// 表Id
        /// </summary>
        public int TablesId
        {
            get { return tablesId; }
            set { tablesId = value; }
        }
        private string tablesShowName;
        /// <summary>
        /// 表显示名
        /// </summary>
        public string TablesShowName
        {
            get { return tablesShowName; }
            set { tablesShowName = value; }
        }
        private string tablesName;
        /// <summary>
        /// 表名
        /// </summary>
        public string TablesName
        {
            get { return tablesName; }
            set { tablesName = value; }
        }

        /// <summary>
        /// 转换到历史表的条件
        /// </summary>
        private string toHistoryWhere;

        /// <summary>
        /// The condition is kept as a plain string. This class does not parse or check it.
        /// </summary>
        public string ToHistoryWhere
        {
            get { return toHistoryWhere; }
            set { toHistoryWhere = value; }
        }

    }
}
