 namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;
  
    /// <summary>
    /// 描述:商品类别业务BLL类
    /// </summary>
    public class WareTypeBLL 
    {
        /// <summary>
        /// 描述：商品类别数据操作层对像
        /// </summary>
        private readonly WareTypeDAL _dal = new WareTypeDAL();
       
        #region 接口方法实现
        /// <summary>
        /// 描述：查询路径集
        /// </summary>
        /// <param name="viewWareType2Model">路径查询模型</param>
        /// <returns>执行成功返回路径集,否则返回null</returns>
        public IList<WareTypeModel> SelectWareTypeAllForParent(ViewWareType2Model viewWareType2Model)
        {
            // Returns the category path, or null, straight from the data layer.
            return this._dal.SelectWareTypeAllForParent(viewWareType2Model);
        }

        /// <summary>
        /// 描述：添加一个商品类别
        /// </summary>
        /// <param name="model">商品模型</param>
        /// <returns>执行成功返回商品模型,否则返回null</returns>
        public WareTypeModel Insert(WareTypeModel model)
        {
            // Returns the stored category, or null if the insert failed.
            return this._dal.Insert(model);
        }

        /// <summary>
        /// 描述：删除一个商品类别
        /// </summary>
        /// <param name="wareTypeId">商品类别ID</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Delete(int wareTypeId)
        {
            // Any positive row count counts as a successful delete.
            return this._dal.Delete(wareTypeId) > 0;
        }

        /// <summary>
        /// 描述：编辑一个商品类别模型
        /// </summary>
        /// <param name="model">商品类别模型</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Update(WareTypeModel model)
        {
            // Any positive row count counts as a successful update.
            return this._dal.Update(model) > 0;
        }

        /// <summary>
        /// 描述：查询指定的商品类别是否有子节点
        /// </summary>
        /// <param name="wareTypeId">商品类别ID</param>
        /// <returns>有子节点返回true,否则返回false</returns>
        public bool SelectWareChildTypeCount(int wareTypeId)
        {
            // Turns the child count into a flag: any count above zero means child categories
            // exist.
            return this._dal.SelectWareChildTypeCount(wareTypeId) > 0;
        }

        /// <summary>
        /// 描述：查询指定类别的下级类别集
        /// </summary>
        /// <param name="wareTypeId">商品类型ID</param>
        /// <returns>执行成功返回商品类别集集,否则返回null</returns>
        public IList<WareTypeModel> SelectWareChildType(int wareTypeId)
        {
            // Returns the direct child categories, or null, as the data layer gives them.
            return this._dal.SelectWareChildType(wareTypeId);
        }

        /// <summary>
        /// 描述：按条件查询一个商品
        /// </summary>
        /// <param name="model">商品模型</param>
        /// <returns>执行成功返回商品对像,否则返回null</returns>
        public WareTypeModel SelectOneWareType(WareTypeModel model)
        {
            // Returns null when no category matches the model.
            return this._dal.SelectOneWareType(model);
        }

        /// <summary>
        /// 描述：检索一个商品
        /// </summary>
        /// <param name="model">商品模型(由于是层级检索,所以Parent,WareTypeName属性必须对像,WareTypeId可以设为-1)</param>
        /// <returns>返回布尔值True或False</returns>
        public bool SelectOneWareTypeName(WareTypeModel model)
        {
            // Parent and WareTypeName must be set; WareTypeId may be -1.
            return this._dal.SelectOneWareTypeName(model);
        }
        #endregion
    }
}
