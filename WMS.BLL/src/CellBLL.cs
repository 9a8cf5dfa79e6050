namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;


    /// <summary>
    /// 描述:储位业务BLL类
    /// </summary>
    public class CellBLL : IReadMaxBarCode
    {
        /// <summary>
        /// 描述：储位数据访问对像
        /// </summary>
        private readonly CellDAL _dal = new CellDAL();

        #region 接口方法实现
        /// <summary>
        /// 描述：插入一个漂浮储位
        /// </summary>
        /// <param name="model">储位模型(CellNo和WareAreaId属性为空)</param>
        /// <returns>成功执行返回插入后的储位Id,否则返回-1</returns>
        public int InsertOneCell(CellModel model)
        {
            // Returns the new bin id, or -1 on failure; CellNo and WareAreaId are left empty.
            return this._dal.InsertOneCell(model);
        }

        /// <summary>
        /// 描述:批量插入储位
        /// </summary>
        /// <param name="models">储位模型集(模型的WareHouseId和WareScopeId属性为空)</param>
        public int InsertsCell(IList<CellModel> models)
        {
            // Returns the raw count from the data layer.
            return this._dal.InsertsCell(models);
        }

        /// <summary>
        /// 描述:检索一块板上的储位集
        /// </summary>
        /// <param name="palletModel">板模型类</param>
        /// <returns>返回储位集合</returns>
        public IList<CellModel> SelectOneAllCell(PalletModel palletModel)
        {
            // Returns the bins that sit on the given pallet.
            return this._dal.SelectOneAllCell(palletModel);
        }

        /// <summary>
        /// 描述:批量更新储位信息
        /// </summary>
        /// <param name="insertList">插入储位基本模型集</param>
        /// <param name="deleteList">删除储位基本模型集</param>
        /// <param name="updateList">更新储位基本模型集</param>
        /// <returns>成功返回true,否则返回false</returns>
        public bool UpdateCellList(IList<CellModel> insertList, IList<CellModel> deleteList, IList<CellModel> updateList)
        {
            // Inserts, deletes and updates all go through one data-layer call.
            return this._dal.UpdateCellList(insertList, deleteList, updateList);
        }

        /// <summary>
        /// 描述：修改单个储位
        /// </summary>
        /// <param name="cellModel">储位模型</param>
        /// <returns>成功返回true，否则false</returns>
        public bool Update(CellModel cellModel)
        {
            // Exactly one updated row means success.
            return this._dal.Update(cellModel) == 1;
        }

        /// <summary>
        /// 描述：根据储位编码查询储位
        /// </summary>
        /// <param name="cellNO">储位编码</param>
        /// <returns>返回储位模型，如果找不到则返回null</returns>
        public CellModel SelectOneCell(string cellNO)
        {
            // Returns null when the bin code is unknown.
            return this._dal.SelectOneCell(cellNO);
        }

        /// <summary>
        /// 描述：根据储位ID查询储位
        /// </summary>
        /// <param name="cellId">储位ID</param>
        /// <returns>返回储位模型，如果找不到则返回null</returns>
        public CellModel SelectOneCell(int cellId)
        {
            // Returns null when the bin id is unknown.
            return this._dal.SelectOneCell(cellId);
        }

        /// <summary>
        /// 描述：对指定的储位范围下集的储位进行垃圾回收
        /// </summary>
        /// <param name="id">储位ID</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool DeleteCellForWareArea(int id)
        {
            // Any positive row count means success; an area with no bins returns false.
            return this._dal.DeleteCellForWareArea(id) > 0;
        }
        #endregion

        /// <summary>
        /// 描述：查询所有的储位
        /// </summary>
        /// <returns>返回存在的储位</returns>
        public IList<CellModel> SelectAll()
        {
            // Returns every bin.
            return this._dal.SelectAll();
        }

        /// <summary>
        /// 描述：返回最新创建的储位
        /// </summary>
        /// <returns>储位模型</returns>
        public CellModel SelectedLastCreateCell()
        {
            // Returns the most recently created bin, or null.
            return this._dal.SelectedLastCreateCell();
        }

        /// <summary>
        /// 描述：得到最大编码
        /// </summary>
        /// <param name="useType">使用类型(本身不使用)</param>
        /// <returns>返回最大编码</returns>
        public string GetMaxBarCode(int useType)
        {
            // useType is ignored; the number always comes from the newest bin.
            CellModel cellModel = this.SelectedLastCreateCell();
            string str = null;
            if (cellModel != null)
            {
                str = cellModel.CellNO;
            }
            // Falls back to "A110401" when there are no bins or the newest has no CellNO.
            return str != null ? str : "A110401";
        }
    }
}
