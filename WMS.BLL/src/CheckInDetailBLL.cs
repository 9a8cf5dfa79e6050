 namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;
 
    /// <summary>
    /// 描述:进货明细操作BLL类
    /// </summary>
    public class CheckInDetailBLL
    {
        /// <summary>
        /// 描述：数据操作访问层
        /// </summary>
        private readonly CheckInDetailDAL _dal = new CheckInDetailDAL();
        
        #region 接口方法实现
        /// <summary>
        /// 描述：根据商品来获取对应计划单号的没有上架的进货明细，数据按先进先出法来处理
        /// </summary>
        /// <param name="barCode">商品条码</param>
        /// <param name="top">条数</param>
        /// <returns>执行成功返回进货单明细集,否则返回null</returns>
        public IList<CheckInDetailModel> SelectForWareBarCode(string barCode,int top)
        {
            // Rows come oldest first; top limits how many are returned.
            return this._dal.SelectForWareBarCode(barCode,top);
        }

        /// <summary>
        /// 描述：实际上架到储位前,添加进货单明细
        /// </summary>
        /// <param name="checkInDetail">进货明细包</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool Insert(CheckInDetailModel checkInDetail)
        {
            // Any positive row count is success.
            return this._dal.Insert(checkInDetail) > 0;
        }

        /// <summary>
        ///  描述：根据进货单删除本身模型的那条记录，本身模型的参数必须有值
        /// </summary>
        /// <param name="model">进货明细模型</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Delete(CheckInDetailModel model)
        {
            // The bool comes straight from the data layer; every property of the model must be
            // set.
            return this._dal.Delete(model) ;
        }

        /// <summary>
        /// 描述：批量删除进货明细
        /// </summary>
        /// <param name="models">进货明细集</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Delete(IList<CheckInDetailModel> models)
        {
            // The bool comes straight from the data layer.
            return this._dal.Delete(models);
        }

        /// <summary>
        /// 描述：更新进货明细
        /// </summary>
        /// <param name="checkInDetail">进货明细包</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Update(CheckInDetailModel checkInDetail)
        {
            // Exactly one updated row means success.
            return this._dal.Update(checkInDetail) == 1 ;
        }

        /// <summary>
        /// 描述：把储位存入进货明细
        /// </summary>
        /// <param name="checkInDetail">进货明细包</param>
        /// <param name="cellId">储位ID包含储残品ID,如果cellId等于10000则是残品ID</param>
        /// <param name="isToCell">储位存入表是否存入</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Update(CheckInDetailModel checkInDetail,int cellId,bool isToCell)
        {
            // A cellId of 10000 marks the defective-goods id instead of a storage bin; isToCell
            // decides whether the bin table is written.
            return this._dal.Update(checkInDetail, cellId, isToCell) > 0 ;
        }

        /// <summary>
        /// 描述：根据进货主表记录编号和条码查询实际进货明细记录是否存在
        /// </summary>
        /// <param name="barCode">条码</param>
        /// <param name="checkInNO">进货主表记录编号</param>
        /// <returns>存在返回对应的进货明细，否则返回null</returns>
        public CheckInDetailModel SelectForBarCodeAndCheckInNO(string barCode, string checkInNO)
        {
            // Returns null when no detail exists for this barcode and check-in number.
            return this._dal.SelectForBarCodeAndCheckInNO(barCode, checkInNO);
        }


        /// <summary>
        /// 描述：对进货操作进行虚拟上架
        /// </summary>
        /// <param name="checkInNO">进货单号</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool VirtualCheckInOrder(string checkInNO)
        {
            // The bool comes straight from the data layer.
            return this._dal.VirtualCheckInOrder(checkInNO);
        }

        /// <summary>
        /// 描述：对进货操作进行虚拟上架
        /// </summary>
        /// <param name="checkInNO">进货单号</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool VirtualToCellAndVirtualCheckInOrder(string checkInNO)
        {
            // Puts stock into bins virtually and completes the check-in in one call; the result
            // comes from the data layer.
            return this._dal.VirtualToCellAndVirtualCheckInOrder(checkInNO);
        }

        /// <summary>
        /// 描述：查询操件所属的记录总数
        /// </summary>
        /// <param name="checkInNO">进货单号</param>
        /// <returns>返回记录总数</returns>
        public int SelectDetailCountForCheckInNO(string checkInNO)
        {
            // Returns the raw count of detail rows for the check-in number.
            return this._dal.SelectDetailCountForCheckInNO(checkInNO);
        }

        /// <summary>
        /// 描述：查询储位ID为空的数量
        /// </summary>
        /// <param name="checkInNO">操作单号</param>
        /// <returns>返回储位ID为空的数量</returns>
        public int SelectCellIdIsNullCountForCheckInNO(string checkInNO)
        {
            // Counts detail rows of the given order that still have no bin assigned.
            return this._dal.SelectCellIdIsNullCountForCheckInNO(checkInNO);
        }

        #endregion
    }
}
