 /*
  * Forwards a check-in detail search to CheckInInfoDAL and returns its list of view models
  * unchanged; the class holds no state beyond the data access object.
  */
 namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:进货详细列表BLL类
    /// </summary>
    public class CheckInInfoBLL
    {
        /// <summary>
        /// 描述：数据处理访问层
        /// </summary>
        private readonly CheckInInfoDAL _dal = new CheckInInfoDAL();

        #region 接口方法实现
        /// <summary>
        /// 描述:根据查询条件查询进货详细信息
        /// </summary>
        /// <param name="where">查询条件(必须要有CheckInNo或TaryNo或MaketNo，与其他条件和条件组)</param>
        /// <returns>执行成功返回进货信息视图集,否则返回null</returns>
        public IList<CheckInInfoModel> SelectForWhere(CheckInInfoWhereModel where)
        {
            // No validation happens here, so the caller must set the required order, tray or
            // market number in the condition.
            return this._dal.SelectForWhere(where);
        }
        #endregion

    }
}
