using System.Collections.Generic;
using WMS.Model;
namespace WMS.DAL
{
    /// <summary>
    /// 库区类型单位DAL
    /// </summary>
    public class CellAreaTypeDAL:IDAL
    {
        /// <summary>
        /// 插入一个类型到数据库
        /// </summary>
        /// <param name="model"></param>
        /// <returns>影响行数</returns>
        public int Insert(StockCellTypeBaseModel model)
        {
            // Returns the number of rows inserted.
            return Helper.ExecuteNonQuery("CellAreaTypeMap.InsertOne", model);
        }
        /// <summary>
        /// 更新库区类型单位
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(StockCellTypeBaseModel model)
        {
            return Helper.ExecuteNonQuery("CellAreaTypeMap.Update", model);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public int Delete(int typeId)
        {
            // Deletes by id. A return of 0 means nothing matched.
            return Helper.ExecuteNonQuery("CellAreaTypeMap.Delete", typeId);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public IList<StockCellTypeBaseModel> GetUnitAll()
        {
            // Lists all area types. Passes null because the query takes no parameters.
            return Helper.QueryForList<StockCellTypeBaseModel>("CellAreaTypeMap.SelectTypeAll", null);
        }
        /// <summary>
        /// 是否已存在
        /// </summary>
        /// <param name="typeModel"></param>
        /// <returns></returns>
        public int IsExits(StockCellTypeBaseModel typeModel)
        {
            // Returns a count, so a value above zero means the type already exists.
            return Helper.QueryForObject<int>("CellAreaTypeMap.SelectOneType", typeModel);
        }
    }
}
