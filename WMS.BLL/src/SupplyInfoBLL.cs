/*
 * Finds supplier information matching the given model by delegating to a data-access object and
 * returning its single result as is.
 */
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class SupplyInfoBLL
    {
        /// <summary>
        /// 根据供应商中文名查找供应商ID
        /// </summary>
        /// <param name="supplyInfoModel">供应商实体</param>
        /// <returns>供应商实体</returns>
        public SupplyInfoModel SelectOneSupplyInfo(SupplyInfoModel supplyInfoModel)
        {
            return _dal.SelectOneSupplyInfo(supplyInfoModel);
        }

        private readonly SupplyInfoDAL _dal = new SupplyInfoDAL();
    }
}
