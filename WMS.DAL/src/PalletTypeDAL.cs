/*
 * Inserts, updates, deletes and queries storage-cell type records as StockCellTypeBaseModel. Each
 * method forwards its argument to a PalletTypeMap statement on the shared Helper.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    public class PalletTypeDAL : IDAL
    {
        #region 插入和修改
        /// <summary>
        /// 把新的货位型态插入库
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Insert(StockCellTypeBaseModel model)
        {
            // Returns the affected row count. No generated id is read back, unlike the batch
            // inserts elsewhere.
            return this.Helper.ExecuteNonQuery("PalletTypeMap.InsertOne",model);
        }
        /// <summary>
        /// 把新的货位型态修改
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(StockCellTypeBaseModel model)
        {
            return this.Helper.ExecuteNonQuery("PalletTypeMap.Update", model);
        }
        /// <summary>
        /// 根据货位型态的ID值来删除数据
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public int Delete(int typeId)
        {
            // Deletes by the integer type id.
            return this.Helper.ExecuteNonQuery("PalletTypeMap.Delete", typeId);
        }
        #endregion
        #region 查询
        /// <summary>
        /// Passes a null parameter, so the statement is unfiltered.
        /// </summary>
        public IList<StockCellTypeBaseModel> GetUnitAll()
        {
            return this.Helper.QueryForList<StockCellTypeBaseModel>("PalletTypeMap.SelectTypeAll", null);
        }
        /// <summary>
        /// 依据货位型态的编号和名称其中的一个
        /// </summary>
        /// <param name="typeModel"></param>
        /// <returns></returns>
        public int IsExits(StockCellTypeBaseModel typeModel)
        {
            // Returns the statement's single result read as an int. The model supplies the number
            // or name to check against.
            return this.Helper.QueryForObject<int>("PalletTypeMap.SelectOneType", typeModel);
        }
        #endregion
    }
}
