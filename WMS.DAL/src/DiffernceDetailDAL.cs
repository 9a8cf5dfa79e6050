/*
 * Reads and writes difference-order detail rows through the DiffernceDetailMap statements,
 * returning view models for queries and a double for SelectDiffenrceCount. DeleteNOOK removes a
 * list of detail rows by id and then counts how many details remain under the parent difference
 * order; when none remain it deletes the parent through a DiffernceDAL that shares this object's
 * Helper. The deletes, the count and the parent delete all run inside one ExecuteBatch call.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
	public class DiffernceDetailDAL:IDAL
	{
		/// <summary>
		/// 插入差异单详细
		/// </summary>
		/// <param name="model"></param>
		/// <returns></returns>
		public int Insert(DiffernceDetailModel model)
		{
			return Helper.ExecuteNonQuery("DiffernceDetailMap.Insert", model);
		}
		/// <summary>
		/// 通过差异单号查询差异单详细
		/// </summary>
		/// <param name="differnceModel"></param>
		/// <returns></returns>
		public IList<ViewDiffernceDetailModel> SelectForDiffenrceModel(DiffernceModel differnceModel)
		{
			return Helper.QueryForList<ViewDiffernceDetailModel>("DiffernceDetailMap.SelectForDiffenrceModel", differnceModel);
		}
		/// <summary>
		/// 按照where条件查询
		/// </summary>
		/// <param name="where"></param>
		/// <returns></returns>
		public IList<ViewDiffernceDetailModel> SelectWhere(ViewDiffernceDetailWhereModel where)
		{
			return Helper.QueryForList<ViewDiffernceDetailModel>("DiffernceDetailMap.SelectWhere", where);
		}
		/// <summary>
		/// 查询差异单详细的条目
		/// </summary>
		/// <param name="where"></param>
		/// <returns></returns>
		public double SelectDiffenrceCount(SelectDiffenrceCountWhereModel where)
		{
			return Helper.QueryForObject<double>("DiffernceDetailMap.SelectDiffenrceCount", where);
		}
		/// <summary>
		/// 通过差异单号和差异单详细id删除
		/// </summary>
		/// <param name="differnceDetailIdList"></param>
		/// <param name="differnceId"></param>
		/// <returns></returns>
		public int DeleteNOOK(IList<int> differnceDetailIdList,string differnceId)
		{
			// Sums the counts returned by each per-id delete; the parent delete is not added. An
			// empty id list leaves it at 0, yet the remaining-detail check still runs.
			int row = 0;
			DiffernceDAL differnceDal = new DiffernceDAL();
			// Handing over this Helper makes the parent delete run on the same helper as the
			// detail deletes inside the batch.
			differnceDal.Helper = Helper;
			Helper.ExecuteBatch(delegate()
			{
				foreach (int differnceDetailId in differnceDetailIdList)
				{
					row += Helper.ExecuteNonQuery("DiffernceDetailMap.DeleteNOOK", differnceDetailId);
				}
				if (SelectDiffernceDetailCount(differnceId) == 0)
				{
				    differnceDal.DeleteForDiffernceId(differnceId);
				}
			});
			return row;
		}
		/// <summary>
		/// 查询查询差异单中是否还存在差异单详细，如果不存在差异单详细则应该将该差异单删除
		/// </summary>
		/// <param name="differnceId"></param>
		/// <returns></returns>
        public int SelectDiffernceDetailCount(string differnceId)
        {
            return Helper.QueryForObject<int>("DiffernceDetailMap.SelectDiffernceDetailCount", differnceId);
        }
		/// <summary>
		/// 查询视图信息
		/// </summary>
		/// <param name="where"></param>
		/// <returns></returns>
		public IList<ViewDiffernceDetailModel> SelectViewForDiffernceId(ViewDiffernceDetailWhereModel where)
		{
			return Helper.QueryForList<ViewDiffernceDetailModel>("DiffernceDetailMap.SelectViewForDiffernceId", where);
		}
	}
}
