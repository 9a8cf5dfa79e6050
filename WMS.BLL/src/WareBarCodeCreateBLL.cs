/*
 * Supplies barcode values through one data-access object and exposes them through the
 * IReadMaxBarCode interface.
 */
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class WareBarCodeCreateBLL : IReadMaxBarCode
    {
        /// <summary>
        /// 查询出已经使用过的条形码中的最大的
        /// 在商品档案的使用涉及到四张表的查询
        /// </summary>
        /// <returns></returns>
        public long SelectMaxBarCode()
        {
            return _dal.SelectMaxBarCode();
        }

        /// <summary>
        /// 查询出最大的没有使用过的条形吗
        /// 业务逻辑使用只需要一张表
        /// </summary>
        /// <returns></returns>
        public string SelectUsedBarCode()
        {
            return _dal.SelectUsedBarCode();
        }

        /// <summary>
        /// 接口方法
        /// </summary>
        /// <param name="useType"></param>
        /// <returns></returns>
        public string GetMaxBarCode(int useType)
        {
            // useType is not read: every call returns SelectUsedBarCode's string, so all use types
            // get the same value, never the long from SelectMaxBarCode.
            return this.SelectUsedBarCode();
        }

        private readonly WareBarCodeCreateDAL _dal = new WareBarCodeCreateDAL();
    }
}
