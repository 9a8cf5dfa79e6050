 namespace WMS.BLL
{
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:商品属性业务BLL类
    /// </summary>
    public class WareAttributeBLL
    {
        /// <summary>
        /// 描述：商品属性数据操作层对像
        /// </summary>
        private  readonly WareAttributeDAL _dal = new WareAttributeDAL();

        /// <summary>
        /// 描述:根据商品条码查询一个商品属性
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <returns>执行成功返回执行成功返回商品属性模型,否则返回null</returns>
        public WareAttributeModel SelecOnetWareAttribute(string barCode)
        {
            // Returns null when no attribute exists for this barcode.
            return this._dal.SelecOnetWareAttribute(barCode);
        }
    }
}
