 /*
  * Reads and removes the detail lines of discrepancy sheets through DiffernceDetailDAL. The count
  * query clamps negative results to zero and truncates to int. The two DeleteNOOK overloads share
  * one DAL call, and the single-ID form wraps its ID in a one-element list. The batch form
  * succeeds when at least as many rows are affected as IDs given, while the single form needs
  * exactly one.
  */
 namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:差异单明细业务类
    /// </summary>
    public class DiffernceDetailBLL
    {
        /// <summary>
        /// 描述：差异单明细数据访问层对像
        /// </summary>
        private readonly DiffernceDetailDAL _dal = new DiffernceDetailDAL();

        #region 接口方法实现
        /// <summary>
        /// 描述：根据差异单查询差异单明细
        /// </summary>
        /// <param name="differnceModel">差异单模型</param>
        /// <returns>执行成功返回差异单明细集,否则返回null</returns>
        public IList<ViewDiffernceDetailModel> SelectForDiffenrceModel(DiffernceModel differnceModel)
        {
           return this._dal.SelectForDiffenrceModel(differnceModel);
        }

        /// <summary>
        /// 描述：查询差异的明细笔数
        /// </summary>
        /// <param name="where">查询条件</param>
        /// <returns>明细笔数</returns>
        public int SelectDiffenrceCount(SelectDiffenrceCountWhereModel where)
        {
            // The DAL returns a double. A negative result such as -1 becomes 0, and the cast then
            // drops any fraction, so 2.7 returns 2.
            double count = this._dal.SelectDiffenrceCount(where);
            if(count < 0) {
                count = 0;
            }
            return (int)count;
        }

        /// <summary> 
        /// 描述：检索差异单明细
        /// </summary>
        /// <param name="where">检索条件</param>
        /// <returns>执行成功返回差异单明细集,否则返回null</returns>
        public IList<ViewDiffernceDetailModel> SelectWhere(ViewDiffernceDetailWhereModel where){
            // The detail views are returned exactly as the DAL builds them.
            return this._dal.SelectWhere(where);
        }

        /// <summary>
        /// 描述：批量垃圾回收差异的残品明细(实际上为仓库残品明细表，也不能差异单来操作)
        /// </summary>
        /// <param name="differnceDetailIdList">差异单明细ID集</param>
        /// <param name="differnceId">差异单ID</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool DeleteNOOK(IList<int> differnceDetailIdList,string differnceId)
        {
           // Uses >= rather than ==, so with 3 IDs a result of 3 or 4 gives true and 2 gives
           // false. Count is read after the DAL call, so a null list ends in an exception.
           return this._dal.DeleteNOOK(differnceDetailIdList,differnceId) >= differnceDetailIdList.Count;
        }

        /// <summary>
        /// 描述：删除差异残次品明细信息
        /// </summary>
        /// <param name="differnceDetailId">差异残次品明细ID</param>
        /// <param name="differnceId">差异单ID</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool DeleteNOOK(int differnceDetailId, string differnceId)
        {
            // Reuses the batch DAL call by wrapping the single ID in a one-element list.
            IList<int> differnceDetailIdList = new List<int>();
            differnceDetailIdList.Add(differnceDetailId);
            // Unlike the batch overload, exactly one affected row is required here.
            return this._dal.DeleteNOOK(differnceDetailIdList,differnceId) == 1;
        }
        
        /// <summary>
        /// 描述：根据差异单号检索差异单明细
        /// </summary>
        /// <param name="where">检索条件</param>
        /// <returns>执行成功返回差异单明细集,否则返回null</returns>
        public IList<ViewDiffernceDetailModel> SelectViewForDiffernceId(ViewDiffernceDetailWhereModel where)
        {
            return this._dal.SelectViewForDiffernceId(where);
        }
        #endregion
    }
}
