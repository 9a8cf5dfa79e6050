/*
 * Maintains the ware category tree through WareTypeMap statements: children are read by parent id
 * and counted, and names are checked for existence. Insert adds a category, reads its new id
 * through MaxId on the same Helper and returns the row as reloaded, all inside one ExecuteBatch
 * call.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// WareType业务层
    /// </summary>
    public class WareTypeDAL : IDAL
    {
      
        public IList<WareTypeModel> SelectWareTypeAllForParent(ViewWareType2Model viewWareType2Model)
        {
            return Helper.QueryForList<WareTypeModel>("WareTypeMap.SelectWareTypeAllForParent",viewWareType2Model);
        }
        /// <summary>
        /// 插入一个商品类别
        /// </summary>
        /// <param name="model">商品类别表model</param>
        /// <returns></returns>
        public WareTypeModel Insert(WareTypeModel model)
        {
            // The empty model created here is what comes back if the lambda never assigns the
            // reloaded row.
            WareTypeModel wareTypeModel = new WareTypeModel();
            Helper.ExecuteBatch(()=>
            {
                Helper.ExecuteNonQuery("WareTypeMap.InsertOneWareType", model);
                // The new id is also written onto the caller's model before that model is passed
                // to SelectOneWareType for the reload.
                model.WareTypeId = new MaxId(Helper).GetMaxId();
                wareTypeModel = SelectOneWareType(model);
                
            });
            return wareTypeModel;
        }


        /// <summary>
        /// 修改一个商品类别
        /// </summary>
        /// <param name="model">商品类别表</param>
        /// <returns></returns>
        public int Update(WareTypeModel model)
        {
            return Helper.ExecuteNonQuery("WareTypeMap.Update", model);
        }
        /// <summary>
        /// 使用类别Id删除商品类别表
        /// </summary>
        /// <param name="wareTypeId">类别Id</param>
        /// <returns></returns>
        public int Delete(int wareTypeId)
        {
            return Helper.ExecuteNonQuery("WareTypeMap.Delete", wareTypeId);
        }

        /// <summary>
        /// 使用类别Id查询子类别数量
        /// </summary>
        /// <param name="wareTypeId">类别Id</param>
        /// <returns></returns>
        public int SelectWareChildTypeCount(int wareTypeId)
        {
            return Helper.QueryForObject<int>("WareTypeMap.SelectWareChildTypeCount", wareTypeId);
        }

        /// <summary>
        /// 使用类别Id查询子类别
        /// </summary>
        /// <param name="wareTypeId">类别Id</param>
        /// <returns></returns>
        public IList<WareTypeModel> SelectWareChildType(int wareTypeId)
        {
            return Helper.QueryForList<WareTypeModel>("WareTypeMap.SelectWareChildType", wareTypeId);
        }
        /// <summary>
        /// 查询一个商品类比
        /// </summary>
        /// <param name="model">商品类别表</param>
        /// <returns></returns>
        public WareTypeModel SelectOneWareType(WareTypeModel model)
        {
            return Helper.QueryForModel<WareTypeModel>("WareTypeMap.SelectOneWareType", model);
        }
        /// <summary>
        /// 查询商品类别是否存在
        /// </summary>
        /// <param name="model">商品类别表</param>
        /// <returns></returns>
        public bool SelectOneWareTypeName(WareTypeModel model)
        {
            // True when the count statement finds at least one matching category, false for a
            // count of 0.
            return Helper.QueryForObject<int>("WareTypeMap.SelectOneWareTypeName", model)>0;
        }
    }
}
