/*
 * Reads delivery-term type entries filtered by the given model, through one mapped statement.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 货期类型数据访问曾
    /// </summary>
    public class TypeListDAL : IDAL
    {
        /// <summary>
        /// 得到指定的货期类型
        /// </summary>
        /// <param name="model">货期类型模型</param>
        /// <returns>货期类型集</returns>
        public IList<TypeListModel> Select(TypeListModel model)
        {
            // The model serves as the query condition; which of its fields filter is set by
            // TypeListMap.Select.
            return this.Helper.QueryForList<TypeListModel>("TypeListMap.Select", model);
        }
    }
}
