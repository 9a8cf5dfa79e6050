 namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:仓库业务BLL类
    /// </summary>
    public class WareHouseBLL:StockCellBaseBLL
    {
        /// <summary>
        /// 描述：仓库数据访问层
        /// </summary>
        private readonly WareHouseDAL _dal = new WareHouseDAL();

        #region 接口方法实现

        /// <summary>
        /// 描述:新建仓库
        /// </summary>
        /// <param name="model">仓库模型</param>
        /// <returns>成功返回新建仓库是否成功</returns>
        public bool Insert(WareHouseModel model)
        {
            // A returned WareHouseId of 0 means the insert failed; a null result would throw here.
            return this._dal.Insert(model).WareHouseId != 0;
        }

        /// <summary>
        /// 描述:修改仓库名
        /// </summary>
        /// <param name="model">仓库模型(不能为空)</param>
        /// <returns>返回修改是否成功</returns>
        public bool Update(WareHouseModel model)
        {
            // Exactly one updated row means success.
            return this._dal.Update(model) == 1;
        }

        /// <summary>
        /// 判断该名称的仓库是否已经存在
        /// </summary>
        /// <param name="model">仓库模型(不能为空)</param>
        /// <returns>如果存在返回true,否则返回false</returns>
        public bool CharIsExits(WareHouseModel model)
        {
            // A name count above zero means the warehouse already exists.
            return this._dal.CharCount(model) > 0;
        }

        /// <summary>
        /// 描述:检索一个仓库
        /// </summary>
        /// <param name="wareHouseId">仓库ID</param>
        /// <returns>成功返回仓库模型,否则返回null</returns>
        public WareHouseModel SelectOneWareHouse(int wareHouseId)
        {
            // Returns null when the warehouse id is unknown.
            return this._dal.SelectOneWareHouse(wareHouseId);
        }

        /// <summary>
        /// 描述:是否存在下级
        /// </summary>
        /// <param name="id">仓库ID</param>
        /// <returns>成功返回true,否则返回false</returns>

        public override bool IsExitsChild(int id)
        {
            // A warehouse counts as having children when it has at least one area.
            return new WareAreaDAL().SelectAreaCountForWareHouse(id) > 0;
        }

        /// <summary>
        /// 描述:删除仓库
        /// </summary>
        /// <param name="id">仓库ID</param>
        /// <returns>返回删除是否成功</returns>
        public override bool Delete(int id)
        {
            // Exactly one deleted row means success.
            return this._dal.Delete(id) == 1;
        }

        /// <summary>
        /// 描述:检索所有仓库
        /// </summary>
        /// <returns>成功返回仓库集,否则返回null</returns>
        public IList<WareHouseModel> SelectWareHouseAll()
        {
            // Returns every warehouse, or null.
            return this._dal.SelectWareHouseAll();
        }
        #endregion
    }
}
