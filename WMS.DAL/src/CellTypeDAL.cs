/*
 * Wraps the CellTypeMap statements for storage-cell partition types: insert, update, delete, list
 * all, an existence count and reading the first cell type, all through the Helper inherited from
 * IDAL. SelectFirstCellType reads the first row and, when none comes back, inserts a default row
 * and reads again, so an empty table gets a default row before the second read.
 */
using System.Collections.Generic;
using WMS.Model;
namespace WMS.DAL
{
    /// <summary>
    /// 库位分区类型单位DAL
    /// </summary>
    public class CellTypeDAL:IDAL
    {
        /// <summary>
        /// 插入一个类型到数据库
        /// </summary>
        /// <param name="model"></param>
        /// <returns>影响行数</returns>
        public int Insert(StockCellTypeBaseModel model)
        {
            return Helper.ExecuteNonQuery("CellTypeMap.InsertOne", model);
        }
        /// <summary>
        /// 更新库位分区类型单位
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Update(StockCellTypeBaseModel model)
        {
            return Helper.ExecuteNonQuery("CellTypeMap.Update", model);
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="typeId"></param>
        /// <returns></returns>
        public int Delete(int typeId)
        {
            return Helper.ExecuteNonQuery("CellTypeMap.Delete", typeId);
        }
        /// <summary>
        /// 查询所有
        /// </summary>
        /// <returns></returns>
        public IList<StockCellTypeBaseModel> GetUnitAll()
        {
            return Helper.QueryForList<StockCellTypeBaseModel>("CellTypeMap.SelectTypeAll", null);
        }
        /// <summary>
        /// 是否已存在
        /// </summary>
        /// <param name="typeModel"></param>
        /// <returns></returns>
        public int IsExits(StockCellTypeBaseModel typeModel)
        {
            return Helper.QueryForObject<int>("CellTypeMap.SelectOneType", typeModel);
        }
		/// <summary>
		/// 查询第一条库位条码
		/// </summary>
		/// <returns></returns>
		public CellTypeModel SelectFirstCellType()
		{

			// Declared outside the delegate so the closure can assign it and the value is still
			// there to return after ExecuteBatch.
			CellTypeModel model = null;

			Helper.ExecuteBatch(delegate()
			{
				model = Helper.QueryForModel<CellTypeModel>("CellTypeMap.SelectFirstCellType",null);
				if (model == null)
				{
						Helper.ExecuteNonQuery("CellTypeMap.InsertDefaultCell", null);
				}
				// Re-read unconditionally: when the first read found a row this repeats it, and
				// when it found none this picks up the default row just inserted.
				model = Helper.QueryForModel<CellTypeModel>("CellTypeMap.SelectFirstCellType", null);
			
			});
			return model;
		}
    }
}
