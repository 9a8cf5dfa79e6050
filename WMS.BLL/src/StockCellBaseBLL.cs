using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Base for stock cell levels that must check for children before deleting.
    /// </summary>
    public abstract class StockCellBaseBLL
    {
        /// <summary>
        /// 判断该ID是否有子属性
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public abstract bool IsExitsChild(int id);

        /// <summary>
        /// 删除一条数据
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public abstract bool Delete(int id);
    }
}
