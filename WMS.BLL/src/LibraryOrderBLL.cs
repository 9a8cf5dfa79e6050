/*
 * Manages distribution orders that group several outbound orders. It creates one from a list of
 * outbound numbers, searches them, marks them complete, reads the picker and status, and updates
 * status and print count. All the work is done in LibraryOrderDAL. This class only turns
 * single-row updates into booleans by requiring exactly one affected row, and otherwise returns
 * DAL results as they are.
 */
namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:出库分播操作BLL类
    /// </summary>
    public class LibraryOrderBLL
    {
        /// <summary>
        /// 描述：出库分播操作数据访问层
        /// </summary>
        private readonly LibraryOrderDAL _dal = new LibraryOrderDAL();

        #region 接口方法
        /// <summary>
        /// 描述：插入一个出库分播单
        /// </summary>
        /// <param name="orderList">出库单号集</param>
        /// <param name="libraryOrderNO">分播单号</param>
        /// <returns>返回出库分播单号,如果插入失败返回null</returns>
        public string Insert(IList<string> orderList, string libraryOrderNO)
        {
            // Returns the DAL's string rather than echoing the libraryOrderNO argument, so the
            // value to keep is the one returned.
            return this._dal.Insert(orderList, libraryOrderNO);
        }

        /// <summary>
        /// 描述：检索出库分播单(视图查询)
        /// </summary>
        /// <param name="where">检索条件</param> 
        /// <returns>执行成功返回出库分播单视图模型集,否则返回null</returns>
        public IList<LibraryOrderModel> SelectForWhere(LibraryOrderWhereModel where)
        {
            // The condition model and the returned list pass through without change.
            return this._dal.SelectForWhere(where);
        }

        /// <summary>
        /// 描述：分播完成
        /// </summary>
        /// <param name="libraryOrderModel">分播模型(不为空,LibraryOrderNO属性赋值)</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool DownCellOK(LibraryOrderModel libraryOrderModel)
        {
            // The DAL already returns a boolean, so no row-count test is applied here.
            return this._dal.DownCellOK(libraryOrderModel);
        }

        /// <summary>
        /// 描述：查询分播人员
        /// </summary>
        /// <param name="libraryOrderNO">分播单号</param>
        /// <returns>执行成功返回用户模型,否则返回null</returns>
        public UsersModel SelectDownCellUserNameForLibraryOrderNO(string libraryOrderNO)
        {
            return this._dal.SelectDownCellUserNameForLibraryOrderNO(libraryOrderNO);
        }

        /// <summary>
        /// 描述：更新分播单状态
        /// </summary>
        /// <param name="libraryOrderModel">分播模型(不为空,LibraryOrderNO属性赋值,CheckUser属性赋值)</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool UpdateSatatus(LibraryOrderModel libraryOrderModel)
        {
            // Exactly one updated row is success; zero or several rows give false.
            return this._dal.UpdateSatatus(libraryOrderModel) == 1;
        }

        /// <summary>
        /// 描述：增加打印次数
        /// </summary>
        /// <param name="libraryOrderNO">分播单号</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool UpdatePrintNumber(string libraryOrderNO)
        {
            // Exactly one row must change, so an unknown order number yields false.
            return this._dal.UpdatePrintNumber(libraryOrderNO) == 1;
        }

        /// <summary>
        /// 描述：根据分播单号查询状态
        /// </summary>
        /// <param name="libraryOrderNO">分播单号</param>
        /// <returns>执行成功返回状态,否则返回-1</returns>
        public int SelectStatusForLibraryOrderNO(string libraryOrderNO)
        {
            // The DAL's value is returned as is, including its failure value.
            return this._dal.SelectStatusForLibraryOrderNO(libraryOrderNO);
        }
        #endregion
    }
}
