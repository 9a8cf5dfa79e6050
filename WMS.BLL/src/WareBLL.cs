namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;


    /// <summary>
    /// 描述:商品业务BLL类
    /// </summary>
    public class WareBLL
    {
        /// <summary>
        /// 描述：数据操作层对像
        /// </summary>
        private readonly WareDAL _dal = new WareDAL();
        
        #region 接口方法实现
        /// <summary>
        /// 描述：添加一个商品
        /// </summary>
        /// <param name="model">商品模型</param>
        /// <param name="wareStockAttributeModel">商品库存特征模型</param>
        /// <param name="wareAttributeModel">商品属性模型</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Insert(WareModel model,WareStockAttributeModel wareStockAttributeModel, WareAttributeModel wareAttributeModel)
        {
            // A product insert touches three rows, one per model, so only a count of exactly three
            // is success.
            return this._dal.Insert(model, wareStockAttributeModel, wareAttributeModel) == 3;
        }

        /// <summary>
        /// 描述：检索单个商品
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <returns>执行成功返回商品模型,否则返回null</returns>
        public WareModel SelectForBarCode(string barCode)
        {
            return this._dal.SelectForBarCode(barCode);
        }

        /// <summary>
        /// 描述：编辑商品
        /// </summary>
        /// <param name="model">商品模型</param>
        /// <param name="wareStockAttributeModel">商品库存特征模型</param>
        /// <param name="wareAttributeModel">商品属性模型</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool Update(WareModel model, WareStockAttributeModel wareStockAttributeModel, WareAttributeModel wareAttributeModel)
        {
            // An update must also report exactly three rows, one each for product, stock attribute
            // and attribute.
            return this._dal.Update(model, wareStockAttributeModel, wareAttributeModel) == 3;
        }

        /// <summary>
        /// 描述：垃圾回收商品
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Delete(string barCode)
        {
            // Removing one barcode must affect exactly three rows.
            return this._dal.Delete(barCode) == 3;
        }

        /// <summary>
        /// 描述：批量垃圾回收商品集
        /// </summary>
        /// <param name="barCodes">商品条码集</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Delete(IList<WareInfoModel> barCodes)
        {
            // Expects three rows per item; for example, 4 items need exactly 12 rows. A null list
            // throws at Count.
            return this._dal.Deletes(barCodes) == (barCodes.Count  * 3);
        }
        #endregion
    }
}
