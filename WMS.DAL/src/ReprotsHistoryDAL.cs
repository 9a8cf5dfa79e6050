/*
 * Reads report history through the Helper of its IDALHistory base rather than IDAL. Each method
 * passes its condition model straight to one mapped statement and returns the rows.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 报表历史记录数据访问层
    /// </summary>
    public class ReprotsHistoryDAL : IDALHistory
    {
        #region 库到库差异报表
        /// <summary>
        /// 获取库到库差异报表
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>库到库差异报表</returns>
        public IList<ToCellDiffernceModel> SelectToCellDiffernce(ToCellDiffernceWhereModel where)
        {
            // The where model is the statement's only parameter; filtering is done by the mapped
            // statement.
            return this.Helper.QueryForList<ToCellDiffernceModel>("ReprotsHistoryMap.SelectToCellDiffernce", where);
        }
        #endregion

        #region 盘点到盘点差异报表
        /// <summary>
        /// 获取盘点到盘点差异报表
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>盘点到盘点差异报表</returns>
        public IList<CheckStockDiffernceSourceModel> SelectCheckStockDiffernce(CheckStockDiffernceSourceWhereModel where)
        {
            // Works the same way as SelectToCellDiffernce, through another statement and model
            // type.
            return this.Helper.QueryForList<CheckStockDiffernceSourceModel>("ReprotsHistoryMap.SelectCheckStockDiffernce", where);
        }
        #endregion
    }
}
