/*
 * Handles stock-count approval: approving or rejecting a count sheet together with its approval
 * record, and searching the approval view. Both decisions go through CheckStockPassDAL and count
 * as successful when it reports more than zero affected rows.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.DAL;

namespace WMS.BLL
{
    /// <summary>
    /// 描述:盘点审核BLL类
    /// </summary>
    public class CheckStockPassBLL
    {
        /// <summary>
        /// 描述:盘点审核数据访问对像
        /// </summary>
        private readonly CheckStockPassDAL checkStockPassDal = new CheckStockPassDAL();

        /// <summary>
        /// 描述:审核通过
        /// </summary>
        /// <param name="checkStockModel">盘点单模型</param>
        /// <param name="checkStockPassModel">审核通过模型(注:盘点存盘目的地储位存入赋值空值)</param>
        /// <returns>成功返回true,否则返回false</returns>
        public bool PassOK(CheckStockModel checkStockModel, CheckStockPassModel checkStockPassModel)
        {
            // Success needs only one or more affected rows; it does not depend on how many rows
            // were touched.
            return this.checkStockPassDal.PassOK(checkStockModel, checkStockPassModel) > 0;
        }

        /// <summary>
        /// 描述:审核不通过
        /// </summary>
        /// <param name="checkStockModel">盘点单模型(用来修改盘点状态)</param>
        /// <param name="checkStockPassModel">盘点审核明细</param>
        /// <returns>成功返回true,否则返回false</returns>
        public bool PassNO(CheckStockModel checkStockModel, CheckStockPassModel checkStockPassModel)
        {
            // The count sheet model and the approval detail go to the DAL in one call, and any
            // positive result is true.
            return this.checkStockPassDal.PassNO(checkStockModel, checkStockPassModel) > 0;
        }

        /// <summary>
        /// 按条件查询盘点审核信息（视图检索）
        /// </summary>
        /// <param name="where">检索条件</param>
        /// <returns>成功返回查询到的盘点审核视图信息，失败返回null</returns>
        public IList<ViewCheckStockPassModel> SelectViewForWhere(ViewCheckStockPassWhereModel where)
        {
            // The view list is returned exactly as the DAL produces it for the condition.
            return this.checkStockPassDal.SelectViewForWhere(where);
        }

    }
}
