/*
 * Stores goods attribute values keyed by barcode, forwarding each model or barcode to a
 * WareAttributeMap statement.
 */
using WMS.Model;

namespace WMS.DAL
{
    public class WareAttributeDAL : IDAL
    {
        #region 插入
        /// <summary>
        /// 根据属性名来插入属性值
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Insert(WareAttributeModel model)
        {
            // Returns the affected row count from the mapped insert.
            return this.Helper.ExecuteNonQuery("WareAttributeMap.InsertOneWareAttribute", model);
        }
        /// <summary>
        /// 根据属性名来更新属性值
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(WareAttributeModel model)
        {
            // The matching row is chosen by the mapped statement from the model's fields.
            return this.Helper.ExecuteNonQuery("WareAttributeMap.UpdateOneWareAttribute", model);
        }
        /// <summary>
        /// 根据条码号删除
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public int Delete(string  barCode)
        {
            // Deletes by barcode string, not by a numeric id.
            return this.Helper.ExecuteNonQuery("WareAttributeMap.DeleteOneWareAttribute", barCode);
        }
        /// <summary>
        /// 根据条码号查询
        /// </summary>
        /// <param name="barCode"></param>
        /// <returns></returns>
        public WareAttributeModel SelecOnetWareAttribute(string barCode)
        {
            // Returns the single row for a barcode, read through QueryForModel.
            return this.Helper.QueryForModel<WareAttributeModel>("WareAttributeMap.SelecOnetWareAttribute", barCode);
        }
        #endregion
    }
}
