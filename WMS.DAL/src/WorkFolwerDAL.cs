/*
 * Updates the current workflow state and looks up the enabled workflow that matches a model,
 * through the WorkFolwerMap statements on the main database helper.
 */
using WMS.Model;

namespace WMS.DAL
{
    public class WorkFolwerDAL:IDAL
    {
        /// <summary>
        /// 更新当前工作状态
        /// </summary>
        /// <returns></returns>
        public int Update(WorkFolwerModel model)
        {
            return Helper.ExecuteNonQuery("WorkFolwerMap.Update",model);
        }
		/// <summary>
		/// 查询启用的工作流
		/// </summary>
		/// <returns></returns>
		public WorkFolwerModel SelectUsed(WorkFolwerModel model)
		{
			return Helper.QueryForModel<WorkFolwerModel>("WorkFolwerMap.SelectUsed",model);
		}
    }
}
