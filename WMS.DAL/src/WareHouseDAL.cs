using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
	/// <summary>
	/// 仓库表
	/// </summary>
    public class WareHouseDAL:IDAL
    {
		/// <summary>
		/// 插入一个仓库信息
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
        public WareHouseModel Insert(WareHouseModel model)
        {
			// The id is read as the maximum in the same batch as the insert and written back to
			// the model.
			Helper.ExecuteBatch(delegate()
			{
				Helper.ExecuteNonQuery("WareHouseMap.InsertOneWareHouse", model);
				model.WareHouseId = new MaxId(Helper).GetMaxId();

			});
			//保证主键ID是真实的
			return model; 
		
        }
		/// <summary>
		/// 更新单个仓库
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public int Update(WareHouseModel model)
		{
			 return Helper.ExecuteNonQuery("WareHouseMap.Update", model);
		}

		/// <summary>
		/// 插叙数据的条数
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
        public int CharCount(WareHouseModel model)
        {
            // Returns a count of matching rows from the map.
            return Helper.QueryForObject<int>("WareHouseMap.SelectCharCount", model);
        }

		/// <summary>
		/// 查询单个仓库
		/// </summary>
		/// <param name="wareHouseId"></param>
		/// <returns></returns>
        public WareHouseModel SelectOneWareHouse(int  wareHouseId)
        {
            return Helper.QueryForModel<WareHouseModel>("WareHouseMap.SelectOneWareHouse", wareHouseId);
        }
		/// <summary>
		/// 删除一个仓库
		/// </summary>
		/// <param name="id"></param>
		/// <returns></returns>
		public int Delete(int id)
		{
			// Deletes by id. A return of 0 means nothing was deleted.
			return Helper.ExecuteNonQuery("WareHouseMap.Delete", id);
		}

		/// <summary>
		/// 所有记录
		/// </summary>
		/// <returns></returns>
		public IList<WareHouseModel> SelectWareHouseAll()
		{
			return Helper.QueryForList<WareHouseModel>("WareHouseMap.SelectWareHouseAll", null);
		}
    }
}
