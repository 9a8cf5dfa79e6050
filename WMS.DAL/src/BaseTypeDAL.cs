/*
 * Maps create, update, delete and lookup calls for base type records onto BaseTypeMap statement
 * ids. Each method makes a single call to the inherited Helper and passes the model through
 * unchanged as the parameter object. No method depends on another.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
	/// <summary>
	/// DAL:BaseType
	/// </summary>
	public class BaseTypeDAL : IDAL
	{			
		public int Insert(Model.BaseTypeModel model)
		{
			return base.Helper.ExecuteNonQuery("BaseTypeMap.InsertOne", model);
		}
		
		public int Update(Model.BaseTypeModel model)
		{
			return base.Helper.ExecuteNonQuery("BaseTypeMap.Update", model);
		}
		
		public int Delete(Model.BaseTypeModel model)
		{
			return base.Helper.ExecuteNonQuery("BaseTypeMap.Delete", model);
		}
		
		public IList<Model.BaseTypeModel> SelectAll(Model.BaseTypeModel model)
		{
			return base.Helper.QueryForList<Model.BaseTypeModel>("BaseTypeMap.SelectAll", model);
		}
		
		public Model.BaseTypeModel SelectOne(Model.BaseTypeModel model)
		{
			return base.Helper.QueryForModel<Model.BaseTypeModel>("BaseTypeMap.SelectOne", model);
		}
		
		/// <summary>
		/// Returns whatever int the SelectIsExits statement yields rather than a bool, so callers
		/// must interpret the number themselves.
		/// </summary>
		public int IsExits(Model.BaseTypeModel model)
		{
			return base.Helper.QueryForObject<int>("BaseTypeMap.SelectIsExits", model);
		}
	}	
	
}
