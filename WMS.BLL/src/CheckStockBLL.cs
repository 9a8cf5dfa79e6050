using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Business wrapper over CheckStockDAL for stock-count orders.
    /// </summary>
    public class CheckStockBLL
    {
        /// <summary>
        /// 增加edit状态的盘点
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool Insert(CheckStockModel model)
        {
            // Success only when exactly one order row is inserted.
            return _dal.Insert(model) == 1;
        }

        /// <summary>
        /// 修改盘点单的状态为结束
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool UpdateStatus(CheckStockModel model)
        {
            // Success only when exactly one order row changes status.
            return _dal.UpdateStatus(model) == 1;
        }

        /// <summary>
        /// 根据盘点单号查询数据
        /// </summary>
        /// <param name="checkStockNO"></param>
        /// <returns></returns>
        public CheckStockModel SelectForCheckStockNO(string checkStockNO)
        {
            return _dal.SelectForCheckStockNO(checkStockNO);
        }
        
        /// <summary>
        /// 根据条件查询视图数据库数据
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public IList<ViewCheckStockModel> SelectForWhere(ViewCheckStockWhereModel where)
        {
            return _dal.SelectForWhere(where);
        }

        /// <summary>
        /// 删除正在编辑状态的盘点单
        /// </summary>
        /// <returns></returns>
        public bool Delete(string checkStockNO)
        {
            // The data layer decides success; this wrapper adds no row-count check.
            return _dal.Delete(checkStockNO);
        }

        private readonly CheckStockDAL _dal = new CheckStockDAL();
    }
}
