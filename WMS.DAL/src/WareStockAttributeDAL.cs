/*
 * Inserts, updates, deletes and reads one ware's stock attributes through WareStockAttributeMap
 * statements. Delete and SelectStockAttribute are keyed by barcode alone, while Insert and Update
 * take the whole model.
 */
using WMS.Model;

namespace WMS.DAL
{
    public class WareStockAttributeDAL:IDAL
    {
        /// <summary>
        /// 插入一个商品库存属性
        /// </summary>
        /// <param name="model">商品库存属性Model</param>
        /// <returns></returns>
        public int Insert(WareStockAttributeModel model)
        {
            return Helper.ExecuteNonQuery("WareStockAttributeMap.InsertOneWareStockAttribute", model);
        }
        /// <summary>
        /// 修改某个商品的库存属性
        /// </summary>
        /// <param name="model">商品库存属性model</param>
        /// <returns></returns>
        public int Update(WareStockAttributeModel model)
        {
            return Helper.ExecuteNonQuery("WareStockAttributeMap.UpdateOneWareStockAttribute", model);
        }
        /// <summary>
        /// 使用商品条码删除库存属性
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <returns></returns>
        public int Delete(string barCode)
        {
            // Returns the affected-row count, so 0 means nothing was deleted for that barcode.
            return Helper.ExecuteNonQuery("WareStockAttributeMap.DeleteOneWareStockAttribute", barCode);
        }
       
        /// <summary>
        /// 查询商品的库存属性
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <returns></returns>
        public WareStockAttributeModel SelectStockAttribute(string barCode)
        {
            return Helper.QueryForModel<WareStockAttributeModel>("WareStockAttributeMap.SelectStockAttribute", barCode);
        }
    }
}
