using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Business wrapper over CheckStockDetailDAL for stock-count detail lines.
    /// </summary>
    public class CheckStockDetailBLL
    {
        /// <summary>
        /// 增加一条数据
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public int Insert(CheckStockDetailModel model)
        {
            return _dal.Insert(model);
        }

        /// <summary>
        /// 增加多条数据
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public bool Inserts(IList<ViewStockForCheckStockModel> modelList)
        {
            // Reports success when at least one row is inserted, so a partial insert still returns
            // true.
            return _dal.Inserts(modelList) > 0;
        }

        /// <summary>
        /// 根据单据号查询该单据下的商品条数
        /// </summary>
        /// <returns></returns>
        public int SelectCountForCheckStockNO(string checkStockNO)
        {
            return _dal.SelectCountForCheckStockNO(checkStockNO);
        }

        /// <summary>
        /// 根据单据号查询此单据下面的详细条目
        /// </summary>
        /// <param name="checkStockNO"></param>
        /// <returns></returns>
        public IList<ViewCheckStockDetailModel> SelectForCheckStockNO(string checkStockNO)
        {
            return _dal.SelectForCheckStockNO(checkStockNO);
        }

        /// <summary>
        /// 删除数据
        /// </summary>
        /// <returns></returns>
        public int Deletes(IList<int> idList)
        {
            // Returns the affected row count unchanged; callers compare it themselves.
            return _dal.Deletes(idList);
        }

        /// <summary>
        /// 根据盘点详细ID删除数据
        /// </summary>
        /// <returns></returns>
        public int Delete(int id)
        {
            // Returns the affected row count; 0 means no detail with that ID.
            return _dal.Delete(id);
        }

        /// <summary>
        /// 盘点录入确认时更新盘点详细的数量
        /// </summary>
        /// <param name="list"></param>
        /// <param name="checkStockModel"></param>
        /// <returns></returns>
        public bool InputOK(IList<ViewCheckStockDetailModel> list, CheckStockModel checkStockModel)
        {
            // Reports success when any row changed; the count is not checked against list.Count.
            return _dal.InputOK(list, checkStockModel) > 0;
        }

        /// <summary>
        /// 按条件查询本身表
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public IList<ViewCheckStockDetailModel> SelectForWhere(ViewCheckStockDetailWhereModel where)
        {
            return _dal.SelectForWhere(where);
        }

        /// <summary>
        /// 修改盘点详细中的盘点数量
        /// </summary>
        /// <param name="checkStockDetailModel"></param>
        /// <returns></returns>
        public bool UpdateCheckStockNumber(CheckStockDetailModel checkStockDetailModel)
        {
            // Success only when exactly one detail row is updated.
            return _dal.UpdateCheckStockNumber(checkStockDetailModel) == 1;
        }

        private readonly CheckStockDetailDAL _dal = new CheckStockDetailDAL();
    }
}
