using WMS.Model;
namespace WMS.DAL
{
	/// <summary>
	/// 货品类型1DAL
	/// </summary>
    public class WareType1DAL:IDAL
    {
		/// <summary>
		/// 插入数据库
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
        public WareTypeModelBase Insert(WareTypeModelBase model)
		{

			// The insert and the max-id read run in one batch so the id given back belongs to this
			// row, as long as no other insert runs in between.
			Helper.ExecuteBatch(delegate()
			{
				Helper.ExecuteNonQuery("WareType1Map.Insert",model);
				model.WareTypeId = new MaxId(Helper).GetMaxId();
			});
			//保证主键ID是真实的
			return model;
		}

		/// <summary>
		/// 删除一个货品类型
		/// </summary>
		/// <param name="wareTypeId"></param>
		/// <returns></returns>
        public int Delete(int wareTypeId)
		{

			return Helper.ExecuteNonQuery("WareType1Map.Delete", wareTypeId);
		}
		/// <summary>
		/// 查询这个类型是否存在子类型
		/// </summary>
		/// <param name="wareTypeId"></param>
		/// <returns></returns>
		public int IsExitsChildWareType(int wareTypeId)
		{
			// Returns a count, so a value above zero means child types exist.
			return Helper.QueryForObject<int>("WareType1Map.IsExitsChildWareType", wareTypeId);
		}

		
		/// <summary>
		/// 更新货品类型
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public int Update(WareTypeModelBase model)
		{

			return Helper.ExecuteNonQuery("WareType1Map.Update", model);
		}

		/// <summary>
		/// 查询是否存在该名称
		/// </summary>
		/// <returns></returns>
		public int IsExits(WareTypeModelBase model)
		{
			// Returns a count, so a value above zero means the name exists.
			return Helper.QueryForObject<int>("WareType1Map.IsExits",model);
		}
		
    }
}
