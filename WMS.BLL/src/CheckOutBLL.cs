 namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:出库操作BLL类
    /// </summary>
    public class CheckOutBLL
    {
        /// <summary>
        /// 描述:出库BLL类数据访问层操作对像
        /// </summary>
        private readonly CheckOutDAL _dal = new CheckOutDAL();

        #region 接口方法实现
        /// <summary>
        /// 描述：插入一个出库单
        /// </summary>
        /// <param name="checkOutModel">出库模型</param>
        /// <param name="checkOutClientModel">出库客户模型</param>
        /// <param name="invoiceModel">出库发票模型</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool Insert(CheckOutModel checkOutModel, CheckOutClientModel checkOutClientModel, InvoiceModel invoiceModel)
        {
            // Success means the data layer reported at least two affected rows; one row alone
            // counts as failure.
            return (this._dal.Insert(checkOutModel, checkOutClientModel, invoiceModel) >= 2);
        }

        /// <summary>
        /// 描述：对出库单检索 （返回查询视图CheckOutModel）
        /// </summary>
        /// <param name="where">检索条件</param>
        /// <returns>执行成功返回查询视图CheckOutModel集，否则返回null</returns>
        public IList<ViewCheckOutModel> SelectForWhere(ViewCheckOutWhereModel where)
        {
            // Passes the result through unchanged, so callers must handle null themselves.
            return this._dal.SelectForWhere(where);
        }

        /// <summary>
        /// 描述：删除一个出库单
        /// </summary>
        /// <param name="checkOutNO">出库单号</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool Delete(string checkOutNO)
        {
            return (this._dal.Delete(checkOutNO) > 0);
        }

        /// <summary>
        /// 描述：删除多个出库单
        /// </summary>
        /// <param name="checkOutNOList">出库单号集</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool Delete(IList<string> checkOutNOList)
        {
            // Any positive row count counts as success, so a partial delete of the list still
            // returns true.
            return (this._dal.Delete(checkOutNOList) > 0);
        }

        /// <summary>
        /// 描述：更新出库单
        /// </summary>
        /// <param name="checkOutModel">出库模型</param>
        /// <param name="checkOutClientModel">出库客户模型</param>
        /// <param name="invoiceModel">出库发票模型</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool Update(CheckOutModel checkOutModel, CheckOutClientModel checkOutClientModel, InvoiceModel invoiceModel)
        {
            // Same two-row threshold as Insert: at least two affected rows are needed for true.
            return (this._dal.Update(checkOutModel, checkOutClientModel, invoiceModel) >= 2);
        }

        /// <summary>
        /// 描述：查询出库模型(主要查询顺便单号和快递单号)
        /// </summary>
        /// <param name="checkOutNO">出库单号</param>
        /// <returns>执行成功返回出库模型,否则返回null</returns>
        public CheckOutModel SelectForCheckOutNO(string checkOutNO)
        {
            // Returns whatever the data layer gives, including null when nothing matches.
            return this._dal.SelectForCheckOutNO(checkOutNO);
        }

        /// <summary>
        /// 描述：根据所属单查询出库模型
        /// </summary>
        /// <param name="model">出库模型,LibraryOrderNo属性必须要有值</param>
        /// <returns>执行成功返回出库模型集，否则返回null</returns>
        public IList<CheckOutModel> SelectForLibraryOrderNO(CheckOutModel model)
        {
            // The model must carry LibraryOrderNo; the result is passed through without checks.
            return this._dal.SelectForLibraryOrderNO(model);
        }

        /// <summary>
        /// 描述：更新出库状态和出库时间
        /// </summary>
        /// <param name="checkOutModel">出库模型,主要要有CheckOutNo、Status、OutTime属性</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool UpdateStatus(CheckOutModel checkOutModel)
        {
            // Exactly one affected row is required; zero or several rows both return false.
            return (this._dal.UpdateStatus(checkOutModel) == 1);
        }

        /// <summary>
        /// 描述：取消出库单
        /// </summary>
        /// <param name="checkOutModel">出库模型</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool Cancel(CheckOutModel checkOutModel)
        {
            // Any positive row count is treated as a successful cancel.
            return (this._dal.Cancel(checkOutModel) > 0);
        }

        /// <summary>
        /// 描述：查询多个出库单
        /// </summary>
        /// <param name="checkOutNOList">出库单号集</param>
        /// <returns>执行成功返回出库单集，否则返回null</returns>
        public IList<CheckOutModel> SelectForModelList(IList<string> checkOutNOList)
        {
            // An empty or null list goes straight to the data layer with no guard here.
            return this._dal.SelectForModelList(checkOutNOList);
        }

        #endregion
    }
}
