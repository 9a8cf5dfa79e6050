/*
 * Passes outbound-order detail operations through to CheckOutDetailDAL and adds only a success
 * test for writes. Single-row insert, update and delete succeed when exactly one row is affected.
 * The batch delete succeeds when the affected count equals the number of IDs given, and the delete
 * by order number succeeds when any row goes. Queries and the two virtual outbound operations
 * return the DAL's results directly, so their null and failure behaviour is whatever the DAL
 * returns.
 */
namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;
 
    /// <summary>
    /// 描述:出库单明细业务BLL类
    /// </summary>
    public class CheckOutDetailBLL
    {
        /// <summary>
        /// 描述：出库单数据访问层对像
        /// </summary>
        private readonly CheckOutDetailDAL _dal = new CheckOutDetailDAL();
        
        #region 接口方法实现
        /// <summary>
        /// 描述：交付拣选时使用生成一个出库明细,不核实可用量
        /// </summary>
        /// <param name="model">出库单明细</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Insert(CheckOutDetailModel model)
        {
            // Exactly one inserted row counts as success; zero or more than one is failure. No
            // available-quantity check is made before inserting.
            return this._dal.Insert(model) == 1;
        }

        /// <summary>
        /// 描述：检索出库明细(视图)
        /// </summary>
        /// <param name="where">检索条件</param>
        /// <returns>执行成功返回出库明细集,否则返回null</returns>
        public IList<ViewCheckOutDetailModel> SelectForWhere(ViewCheckOutDetailWhereModel where)
        {
            // The detail views come back exactly as the DAL builds them from the condition model.
            return this._dal.SelectForWhere(where);
        }

        /// <summary>
        ///  描述：查询操件所属的记录总数
        /// </summary>
        /// <param name="checkOutNO">出库操作号</param>
        /// <returns>返回记录总数,如果失败返回-1</returns>
        public int SelectDetailCountForCheckOutNO(string checkOutNO)
        {
            // The DAL's count is returned unchanged, so a failure value from the DAL reaches the
            // caller as is.
            return this._dal.SelectDetailCountForCheckOutNO(checkOutNO);
        }

        /// <summary>
        /// 描述：根据出库单号查询出库明细
        /// </summary>
        /// <param name="checkOutNO">出库单号</param>
        /// <returns>返回在后台找的出库明细，如果没有找到，返回null</returns>
        public  IList<ViewCheckOutDetailModel> SelectViewForCheckOutNO(string checkOutNO)
        {
            return this._dal.SelectViewForCheckOutNO(checkOutNO);
        }

        /// <summary>
        /// 描述：批量删除出库单明细
        /// </summary>
        /// <param name="checkOutDetailIdList">出库单明细ID</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Delete(IList<int> checkOutDetailIdList)
        {
            // The affected count must match the list length: deleting 3 IDs where only 2 rows are
            // removed returns false. Count is read after the DAL call, so a null list ends in an
            // exception.
            return this._dal.Delete(checkOutDetailIdList) == checkOutDetailIdList.Count;
        }

        /// <summary>
        /// 描述：垃圾回收一个出库单明细
        /// </summary>
        /// <param name="checkOutDetailId">出库单明细ID</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Delete(int checkOutDetailId)
        {
            // Exactly one removed row is success, so an ID with no matching row returns false.
            return this._dal.Delete(checkOutDetailId) == 1;
        }

        /// <summary>
        /// 描述：根据出库单号批量删除出库单明细
        /// </summary>
        /// <param name="checkOutNO">出库单号</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool DeleteForCheckOutNO(string checkOutNO)
        {
            // Any positive count is success, so an order number with no details left to remove
            // returns false.
            return this._dal.DeleteForCheckOutNO(checkOutNO) > 0;
        }

        /// <summary>
        /// 描述：根据商品条码和出库单明细号查询
        /// </summary>
        /// <param name="model">出库明细模型,两个属性都要有值</param>
        /// <returns>执行成功返回出库明细模型,否则返回null</returns>
        public CheckOutDetailModel SelectDetailForBarCodeAndCheckOutNO(CheckOutDetailModel model)
        {
            // Both the barcode and the outbound order number must already be set on the model
            // passed in.
            return this._dal.SelectDetailForBarCodeAndCheckOutNO(model);
        }

        /// <summary>
        /// 描述：根据条码查询指定条数的出库明细,如果条数为0则返回全部记录
        /// </summary>        
        /// <param name="barCode">商品条码</param>
        /// <param name="top">条数或顶数</param>
        /// <returns>执行成功返回出库明细集,否则返回null</returns>
        public IList<CheckOutDetailModel> SelectCheckOutDetailForBarCode(string barCode, int top)
        {
            return this._dal.SelectCheckOutDetailForBarCode(barCode,top);
        }


        /// <summary>
        /// 描述：更新实际数量和可用库存量和实际明细ID
        /// </summary>
        /// <param name="model">出库明细模型</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Update(CheckOutDetailModel model) 
        {
            // Exactly one updated row is success; zero affected rows, for example an unknown
            // detail ID, gives false.
            return this._dal.Update(model) == 1;
        }

        /// <summary>
        /// 描述：查询分播商品明细
        /// </summary>
        /// <param name="libraryOrderNO">分播单号</param>
        /// <returns>执行成功返回分播商品明细集,否则返回null</returns>
        public IList<ViewOrderInfo> SelectForLibraryOrderNO(string libraryOrderNO)
        {
            // The distribution order number is passed through unchanged, and the view list comes
            // back as the DAL returns it.
            return this._dal.SelectForLibraryOrderNO(libraryOrderNO);
        }

        /// <summary>
        /// 描述：对出库操作进行虚拟出库(流程出库先用的)
        /// </summary>
        /// <param name="viewCheckOutModel">视图出库模型(不可为空,CheckOutNO出库编码OperationType操作类型ClientCode客户编码LibraryOrderNO分播编码)</param>
        /// <param name="userId">操作员ID</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool VirtualCheckOutAllWorkFlower(ViewCheckOutModel viewCheckOutModel, int userId)
        {
            // The DAL's boolean is returned directly; this layer checks neither the model's fields
            // nor userId.
            return this._dal.VirtualCheckOutAllWorkFlower(viewCheckOutModel, userId);
        }

        /// <summary>
        /// 描述：对分播操作进行虚拟下架
        /// </summary>
        /// <param name="viewCheckOutModel">视图出库模型(不可为空,CheckOutNO出库编码OperationType操作类型ClientCode客户编码LibraryOrderNO分播编码)</param>
        ///<param name="userId">操作员ID,如果ID为0则取分播单的分播人员,否则取值该ID的操作员</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool VirtualLibraryAndDownCell(ViewCheckOutModel viewCheckOutModel, int userId)
        {
            // userId, including 0, is forwarded unchanged together with the view model.
            return this._dal.VirtualLibraryAndDownCell(viewCheckOutModel, userId);
        }
        #endregion
    }
}
