namespace WMS.BLL
{
    using WMS.DAL;
    using WMS.Model;
 
    
    /// <summary>
    /// 描述:商品种类BLL类
    /// <para>描述:WareTypeBLLBase抽像方法实现类</para>
    /// </summary>
    public class WareType2BLL : WareTypeBLLBase
    {
        /// <summary>
        /// 描述：数据访问层对像
        /// </summary>
        private readonly WareType2DAL _dal = new WareType2DAL();

        #region 接口方法
        /// <summary>
        /// 描述：添加一个商品类别
        /// </summary>
        /// <param name="model">商品类别模型</param>
        /// <returns>执行成功返回添加的商品类别对像,否则返回null</returns>
        public override WareTypeModelBase Insert(WareTypeModelBase model)
        {
            // Returns the stored category, or null.
            return this._dal.Insert(model);
        }

        /// <summary>
        /// 描述：删除一个商品类别
        /// </summary>
        /// <param name="wareTypeId">商品类别ID</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public override bool Delete(int wareTypeId)
        {
            // Exactly one deleted row means success.
            return this._dal.Delete(wareTypeId) == 1;
        }

        /// <summary>
        /// 描述：是否存在指定商品类别的下级类别
        /// </summary>
        /// <param name="wareTypeId">商品类别对像</param>
        /// <returns>存在下级类别返回true,否则返回false</returns>
        public override bool IsExitsChildWareType(int wareTypeId)
        {
            // Any positive child count means child categories exist.
            return this._dal.IsExitsChildWareType(wareTypeId) > 0;
        }

        /// <summary>
        /// 描述：编辑一个商品类别模型
        /// </summary>
        /// <param name="model">商品类别模型(WareTypeId属性不能为-1)</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public override bool Update(WareTypeModelBase model)
        {
            // WareTypeId must not be -1; exactly one updated row means success.
            return this._dal.Update(model) == 1;
        }

        /// <summary>
        /// 描述：查询一个商品类别是否存在
        /// </summary>
        /// <param name="model">商品类别参数(CategoryName属性必须有值,WareTypeId属性也必须有值,但不能为-1)</param>
        /// <returns>存在返回true,否则返回false</returns>
        public override bool IsExits(WareTypeModelBase model)
        {
            // CategoryName must be set and WareTypeId must not be -1; a count above zero means it
            // exists.
            return this._dal.IsExits(model) > 0;
        }
        #endregion
    }
}
