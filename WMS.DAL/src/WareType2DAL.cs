/*
 * Maintains second-level goods-type records through WareType2Map statements. Insert writes the row
 * and reads back its generated key with MaxId in one Helper batch, then stores the key on the
 * model. Delete does not check for child types itself. IsExitsChildWareType is the separate check
 * callers run before deleting. IsExits is the duplicate check used during import.
 */
using WMS.Library;
using WMS.Model;

namespace WMS.DAL
{
    public class WareType2DAL : IDAL
    {
        #region 插入
        /// <summary>
        /// 插入一个新的类型数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public WareTypeModelBase Insert(WareTypeModelBase model)
        {
            // The insert and the key lookup share one batch, so MaxId reads the key produced by
            // this insert.
            this.Helper.ExecuteBatch(
                delegate()
                {
                    this.Helper.ExecuteNonQuery("WareType2Map.Insert", model);
                    //取得返回的主键值
                    model.WareTypeId = new MaxId(this.Helper).GetMaxId();
                });
            // Returns the caller's instance, now carrying the new WareTypeId.
            return model;
        }
         #endregion

        #region 删除
        /// <summary>
        /// 删除该包装类型
        /// </summary>
        /// <param name="wareTypeId"></param>
        /// <returns></returns>
        public int Delete(int wareTypeId)
        {

            // Deletes unconditionally. Run IsExitsChildWareType first if child types must block
            // the delete.
            return this.Helper.ExecuteNonQuery("WareType2Map.Delete", wareTypeId);
        }
        #endregion

        #region 是否存在类型
        /// <summary>
        /// 删除包装类型时检查是否存在子类型
        /// </summary>
        /// <param name="wareTypeId"></param>
        /// <returns></returns>
        public int IsExitsChildWareType(int wareTypeId)
        {
            // Returns the int result of the child lookup for this id. Non-zero indicates child
            // types exist.
            return this.Helper.QueryForObject<int>("WareType2Map.IsExitsChildWareType", wareTypeId);
        }
        #endregion

        #region 更新
        /// <summary>
        /// 更新类型数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(WareTypeModelBase model)
        {
            return this.Helper.ExecuteNonQuery("WareType2Map.Update", model);
        }
        #endregion

        #region 是否存在  导入相关
        /// <summary>
        /// Returns the mapped statement's int result for the model, used during import to detect an
        /// existing type.
        /// </summary>
        public int IsExits(WareTypeModelBase model)
        { 
             return this.Helper.QueryForObject<int>("WareType2Map.IsExits", model);
        }
        #endregion
    }
}
