 /*
  * Handles discrepancy sheets by forwarding inserts, submission and lookups to DiffernceDAL.
  * Insert reports success on any positive row count, so a header-only insert and a detail-only
  * insert are judged the same way. Submit must affect exactly one row. Lookups return the DAL's
  * results unchanged.
  */
 namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:差异单业务类
    /// </summary>
    public class DiffernceBLL
    {
        /// <summary>
        /// 描述：差异单数据访问层
        /// </summary>
        private readonly DiffernceDAL _dal = new DiffernceDAL();

        #region 接口方法实现
        /// <summary>
        /// 描述：插入一个差异或一个差异单明细
        /// </summary>
        /// <param name="differnceModel">差异模型</param>
        /// <param name="differnceDetailModel">差异明细模型(如果为null,则只插入差异模型,如果有值则差异模型会从库中取出,只插入差异明细模型)</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Insert(DiffernceModel differnceModel, DiffernceDetailModel differnceDetailModel)
        {
            // differnceDetailModel may be null; this method does not branch on it and leaves the
            // choice between header and detail to the DAL.
            return this._dal.Insert(differnceModel, differnceDetailModel) > 0;
        }

        /// <summary>
        /// 描述：处理差异单
        /// </summary>
        /// <param name="differnceModel">差异单模型</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool Submit(DiffernceModel differnceModel)
        {
            // Exactly one affected row is success; zero or several rows give false.
            return this._dal.Submit(differnceModel) == 1;
        }

        /// <summary>
        /// 描述：检索差异单
        /// </summary>
        /// <param name="where">检索条件</param>
        /// <returns>执行成功返回差异单集,否则返回null</returns>
        public IList<ViewDiffernceModel> SelectWhere(ViewDiffernceWhereModel where)
        {
            // The view list is returned as the DAL builds it from the condition model.
            return this._dal.SelectWhere(where);
        }

        /// <summary>
        /// 描述：根据进货单号和板号查询差异单
        /// </summary>
        /// <param name="differnceModel">差异模型</param>
        /// <returns>执行成功返回差异模型,否则返回null</returns>
        public DiffernceModel SelectForCheckInNOAndTaryNO(DiffernceModel differnceModel)
        {
            return this._dal.SelectForCheckInNOAndTaryNO(differnceModel);
        }

        /// <summary>
        /// 描述:根据差异单号查询差异单
        /// </summary>
        /// <param name="differnceId">差异单号</param>
        /// <returns>执行成功返回差异单模型,否则返回null</returns>
        public DiffernceModel SelectForDiffernceId(string differnceId)
        {
            // The ID is a string here, matching the string differnceId that DiffernceDetailBLL
            // passes when deleting details.
            return this._dal.SelectForDiffernceId(differnceId);
        }
        #endregion
    }
}
