using WMS.Library;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// CheckIn
    /// </summary>
    public class CheckInDAL : IDAL
    {
		/// <summary>
		/// 插入一条入库对象
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public int Insert(CheckInModel model)
        {
            // Returns the number of rows inserted.
            return Helper.ExecuteNonQuery("CheckInMap.Insert", model);
        }

		/// <summary>
		/// 删除入库单
		/// </summary>
		/// <param name="checkInNO"></param>
		/// <returns></returns>
		public int Delete(string checkInNO)
        {
            return Helper.ExecuteNonQuery("CheckInMap.Delete", checkInNO);
        }
		/// <summary>
		/// 查询一条数据
		/// </summary>
		/// <param name="checkInNO"></param>
		/// <returns></returns>
		public CheckInModel SelectOne(string checkInNO)
        {
            return Helper.QueryForModel<CheckInModel>("CheckInMap.SelectOne", checkInNO);
        }

		/// <summary>
		/// 按照采购单或入库单进行查询
		/// </summary>
		/// <param name="checkInNO"></param>
		/// <returns></returns>
		public CheckInModel SelectForChceckInNOOrProcuremenNO(string checkInNO)
		{
			// One number is matched against both the check-in number and the procurement number.
			return Helper.QueryForModel<CheckInModel>("CheckInMap.SelectForChceckInNOOrProcuremenNO", checkInNO);
		}

		/// <summary>
		/// 更新入库单
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public int Update(CheckInModel model)
		{
			return Helper.ExecuteNonQuery("CheckInMap.Update", model);
		}

		/// <summary>
		/// 更新入库单状况
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public int UpdateStatus(CheckInModel model)
		{
			// Changes only the status columns, from the model.
			return Helper.ExecuteNonQuery("CheckInMap.UpdateStatus",model);
		}


    }
}
