using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Business wrapper over PackDAL; success means the expected number of affected rows.
    /// </summary>
    public class PackBLL
    {
        /// <summary>
        /// 增加一条记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Insert(PackModel model)
        {
            return _dal.Insert(model) == 1;
        }

        /// <summary>
        /// 增加多条记录
        /// </summary>
        /// <param name="models"></param>
        /// <returns></returns>
        public bool Insert(IList<PackModel> models)
        {
            // Every model must produce one row. An empty list expects 0, so it counts as success.
            return _dal.Insert(models) == models.Count;
        }

        /// <summary>
        /// 按单箱策略作业时用--视图数据下载=打包完成
        /// </summary>
        /// <param name="models">打包信息</param>
        /// <param name="checkOutModel">只有单据号赋值了</param>
        /// <returns></returns>
        public bool DoPack(IList<PackModel> models, CheckOutModel checkOutModel)
        {
            // Expects one row per pack record plus one row for the check-out status update.
            return _dal.DoPack(models, checkOutModel) == models.Count + 1;
        }

        /// <summary>
        /// 重新做一次打包
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        public bool ReDoPack(string checkOutNO)
        {
            // Success when any row is affected.
            return _dal.ReDoPack(checkOutNO) > 0;
        }

        private readonly PackDAL _dal = new PackDAL();
    }
}
