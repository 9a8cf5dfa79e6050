using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Business wrapper over SupplyDAL. Each supplier spans a supply row and a supply info row,
    /// which is why the counts below are compared with 2.
    /// </summary>
    public class SupplyBLL
    {
        /// <summary>
        /// 新增一条供应商
        /// </summary>
        /// <param name="supply">供应商数据实体</param>
        /// <param name="supplyInfo">供应商详细实体</param>
        /// <returns>true：成功，false：失败</returns>
        public bool Insert(SupplyModel supply, SupplyInfoModel supplyInfo)
        {
            // Both the supplier and its detail row must be inserted, giving exactly 2 rows.
            return _dal.Insert(supply, supplyInfo) == 2;
        }

        /// <summary>
        /// 根据供应商名称查找供应商ID
        /// </summary>
        /// <param name="supply">供应商实体</param>
        /// <returns>供应商实体</returns>
        public SupplyModel SelectOneSupply(SupplyModel supply)
        {
            return _dal.SelectOneSupply(supply);
        }

        /// <summary>
        /// 修改供应商
        /// </summary>
        /// <param name="supply">供应商数据实体</param>
        /// <param name="supplyInfo">供应商详细实体</param>
        /// <returns>true：成功，false：失败</returns>
        public bool Update(SupplyModel supply, SupplyInfoModel supplyInfo)
        {
            // Both rows must be updated, giving exactly 2.
            return _dal.Update(supply, supplyInfo) == 2;
        }

        /// <summary>
        /// 供应商作废
        /// </summary>
        /// <param name="supplyId">供应商ID</param>
        /// <returns>true成功，false失败</returns>
        public bool Delete(int supplyId)
        {
            // At least the supplier row and its detail row must change; more affected rows are
            // still success.
            return _dal.Delete(supplyId) >= 2;
        }

        /// <summary>
        /// 供应商还原
        /// </summary>
        /// <returns>true成功，false失败</returns>
        public bool Deletes(IList<int> supplyIds)
        {
            // Only checks that at least 2 rows changed in total, not 2 per ID in supplyIds.
            return _dal.Deletes(supplyIds) >= 2;
        }

        private readonly SupplyDAL _dal = new SupplyDAL();
    }
}
