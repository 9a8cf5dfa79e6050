namespace WMS.BLL
{
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:流水号BLL类
    /// </summary>
    public class WorkFolwerBLL
    {
        /// <summary>
        /// 描述:流水号数据访问层对像
        /// </summary>
        private readonly WorkFolwerDAL _dal = new WorkFolwerDAL();

        #region 接口方法
        /// <summary>
        /// 描述：更新流水记录
        /// </summary>
        /// <param name="model">流水模型</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Update(WorkFolwerModel model)
        {
            // Exactly one updated row means success.
            return this._dal.Update(model) == 1;
        }

        /// <summary>
        /// 描述：查询当前时间TypeID进度数
        /// </summary>
        /// <param name="model">查询模型,要保证有TypeID属性值</param>
        /// <returns>执行成功返回流水模型,否则返回null</returns>
        public WorkFolwerModel SelectUsed(WorkFolwerModel model)
        {
            // The model must carry TypeID; null is passed back unchanged.
            return this._dal.SelectUsed(model);
        }
        #endregion

    }
}
