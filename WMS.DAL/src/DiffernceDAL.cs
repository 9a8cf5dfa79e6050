/*
 * Stores discrepancy documents, each a header with detail rows. The two-argument Insert runs in
 * one batch. It looks for an existing header matching the given model. If none is found, it
 * creates one whose number comes from DateNumberDAL counter type 9. The detail row is then
 * attached to either the new or the existing header. The other methods pass models or ids straight
 * to the DiffernceMap statements.
 */
using System.Collections.Generic;
using System.Data;
using WMS.Library;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 差异单子
    /// </summary>
    public class DiffernceDAL:IDAL
    {
        /// <summary>
        /// 插入
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Insert(DiffernceModel model)
        {
            return this.Helper.ExecuteNonQuery("DiffernceMap.Insert", model);
        }

        /// <summary>
        ///  查询是否已有入库单号和收货货位的差异单子
        /// </summary>
        /// <param name="differnceModel"></param>
        /// <returns></returns>
        public DiffernceModel SelectForCheckInNOAndTaryNO(DiffernceModel differnceModel)
        {
            return this.Helper.QueryForModel<DiffernceModel>("DiffernceMap.SelectForCheckInNOAndTaryNO", differnceModel);
        }

        /// <summary>
        /// 保存生成差异单
        /// </summary>
        /// <param name="differnceModel"></param>
        /// <param name="differnceDetailModel"></param>
        /// <returns>影响的行数</returns>
        public int Insert(DiffernceModel differnceModel, DiffernceDetailModel differnceDetailModel)
        {
            int row = 0;
            // Set before the lookup and the insert, so a newly created header is always stored
            // with status 1.
            differnceModel.Status = 1;
            DiffernceDetailDAL differnceDetailDal = new DiffernceDetailDAL();
            // Shares this Helper, so the detail insert runs inside the same batch as the header
            // work.
            differnceDetailDal.Helper = this.Helper;

            DiffernceModel tempModel = null;

            DateNumberDAL dateNumberDal = new DateNumberDAL();
            // The counter is advanced on the same Helper, inside the batch below.
            dateNumberDal.Helper = Helper;

            this.Helper.ExecuteBatch(
                delegate()
                {
                    // The whole incoming model is the lookup parameter. Which fields are matched
                    // is decided by the mapped statement.
                    tempModel = this.SelectForCheckInNOAndTaryNO(differnceModel);
                    if (tempModel == null)
                    {
                        //如果没有则新增差异单子和差异明细
                        differnceModel.DiffernceId = dateNumberDal.GetMaxNO(9, true);
                        // The detail must carry the header's id before either insert runs.
                        differnceDetailModel.DiffernceId = differnceModel.DiffernceId;

                        // Assigns rather than adds, which is fine because row is still 0 here.
                        row = this.Insert(differnceModel);
                    }
                    else
                    {
                        //有则增加差异单子明细
                        differnceDetailModel.DiffernceId = tempModel.DiffernceId;
                    }

                    // The total counts both inserts. A new header plus a detail gives 1 + 1 = 2,
                    // and a detail added to an existing header gives 1, assuming one row each.
                    row += differnceDetailDal.Insert(differnceDetailModel);
                });
            return row;
        }

        /// <summary>
        /// 生成单号 如0000000001
        /// </summary>
        /// <param name="no"></param>
        /// <param name="maxLong"></param>
        /// <returns></returns>
        private string GetFormatNO(int no, int maxLong)
        {
            // Zero-pads like DateNumberDAL's copy. For example, 5 with maxLong 3 gives "005".
            string noStr = no.ToString();
            int noLen = no.ToString().Length;
            if (noLen < maxLong)
            {
                for (int i = noLen; i < maxLong; i++)
                {
                    noStr = string.Format("{0}{1}", 0, noStr);
                }
            }
            return noStr;
        }

        /// <summary>
        /// 提交更新差异明细处理方式和类型
        /// </summary>
        /// <param name="differnceModel"></param>
        /// <returns></returns>
        public int Submit(DiffernceModel differnceModel)
        {
            // Returns the affected row count. Which columns change is defined by the mapped
            // statement.
            return this.Helper.ExecuteNonQuery("DiffernceMap.Submit", differnceModel);
        }

        /// <summary>
        /// 更新差异单状态
        /// </summary>
        /// <param name="differnceModel"></param>
        /// <returns></returns>
        public int UpdateStatus(DiffernceModel differnceModel)
        {
            // Takes the new status from the passed model.
            return this.Helper.ExecuteNonQuery("DiffernceMap.UpdateStatus", differnceModel);
        }

        /// <summary>
        /// 根据生成差异单查询条件
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public IList<ViewDiffernceModel> SelectWhere(ViewDiffernceWhereModel where)
        {
            // The where-model is handed to the mapped statement as its parameter.
            return this.Helper.QueryForList<ViewDiffernceModel>("DiffernceMap.SelectWhere", where);
        }

        /// <summary>
        /// 根据差异单号查询差异单model
        /// </summary>
        /// <param name="differnceId"></param>
        /// <returns></returns>
        public DiffernceModel SelectForDiffernceId(string differnceId)
        {
            // Looks up one header by its document number string.
            return this.Helper.QueryForModel<DiffernceModel>("DiffernceMap.SelectForDiffernceId", differnceId);
        }

        /// <summary>
        /// 删除差异单
        /// </summary>
        /// <param name="differnceId"></param>
        /// <returns></returns>
        public int DeleteForDiffernceId(string differnceId)
        {
            // Returns the number of rows the mapped delete affected.
            return this.Helper.ExecuteNonQuery("DiffernceMap.DeleteForDiffernceId", differnceId);
        }
    }
}
