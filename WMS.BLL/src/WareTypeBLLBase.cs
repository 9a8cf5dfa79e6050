namespace WMS.BLL
{
    using WMS.DAL;
    using WMS.Model;
    
    /// <summary>
    /// 描述:商品种类业务BLL基类(抽像类)
    /// </summary>
    public abstract class WareTypeBLLBase
    {
        #region 接口方法
        /// <summary>
        /// 描述：添加一个商品类别
        /// </summary>
        /// <param name="model">商品类别模型</param>
        /// <returns>执行成功返回添加的商品类别对像,否则返回null</returns>
        public abstract WareTypeModelBase Insert(WareTypeModelBase model);

        /// <summary>
        /// 描述：删除一个商品类别
        /// </summary>
        /// <param name="wareTypeId">商品类别ID</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public abstract bool Delete(int wareTypeId);

        /// <summary>
        /// 描述：是否存在指定商品类别的下级类别
        /// </summary>
        /// <param name="wareTypeId">商品类别对像</param>
        /// <returns>存在下级类别返回true,否则返回false</returns>
        public abstract bool IsExitsChildWareType(int wareTypeId);

        /// <summary>
        /// 描述：更新一个商品类别模型
        /// </summary>
        /// <param name="model">商品类别模型</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public abstract bool Update(WareTypeModelBase model);


        /// <summary>
        /// 描述：是否存在一个商品类别和他的父类
        /// </summary>
        /// <param name="model">商品类别</param>
        /// <returns>存在返回true,否则返回false</returns>
        public abstract bool IsExits(WareTypeModelBase model);
        #endregion
    }
}
