/*
 * Serializable pair of a stock-count type Id and its display name, with no behaviour. An unset
 * instance has Id 0 and a null name.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 盘点类型
    /// </summary>
    [Serializable]
    public class CheckStockType
    {
        private int _checkstocktypeid;
        /// <summary>
        /// 盘点类型Id
        /// </summary>
        public int CheckStockTypeId
        {
            get { return _checkstocktypeid; }
            set { _checkstocktypeid = value; }
        }

        private string _checkstocktypename;
        /// <summary>
        /// 盘点类型名称
        /// </summary>
        public string CheckStockTypeName
        {
            get { return _checkstocktypename; }
            set { _checkstocktypename = value; }
        }

    }
}
