 namespace WMS.BLL
{
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:进货操作BLL类
    /// </summary>
    public class CheckInBLL
    {
        /// <summary>
        /// 描述：数据操作层对像
        /// </summary>
        private readonly CheckInDAL _dal = new CheckInDAL();

        #region 接口方法实现
        /// <summary>
        /// 描述：创建一个进货操作
        /// </summary>
        /// <param name="model">进货操作模型(不能为空,必须对属性赋值,CheckInNO进货单号,UseTimeSpan配送到达指定时间)</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Insert(CheckInModel model)
        {
            // Exactly one inserted row means success.
            return this._dal.Insert(model) == 1;
        }

        /// <summary>
        ///  描述：垃圾回收进货操作的数据
        /// </summary>
        /// <param name="checkInNO">进货单号</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Delete(string checkInNO)
        {
            // Exactly one deleted row means success; a missing number returns false.
            return this._dal.Delete(checkInNO) == 1;
        }

        /// <summary>
        /// 描述：检索一个进货操作
        /// </summary>
        /// <param name="checkInNO">进货单号</param>
        /// <returns>执行成功返回进货操作模型,否则返回null</returns>
        public CheckInModel SelectOne(string checkInNO)
        {
            // Returns null when the check-in number is not found.
            return this._dal.SelectOne(checkInNO);
        }

        /// <summary>
        /// 描述：更新进货操作信息
        /// </summary>
        /// <param name="model">进货模型(不能为空,必须对属性赋值,CheckInNO进货单号)</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Update(CheckInModel model)
        {
            // Exactly one updated row is required; zero rows returns false.
            return this._dal.Update(model) == 1;
        }

        /// <summary>
        /// 描述：根据进货单号或采购单号查询进货模型
        /// </summary>
        /// <param name="checkInNO">进货单号或采购单号</param>
        /// <returns>执行成功返回进货模型,否则返回null</returns>
        public CheckInModel SelectForChceckInNOOrProcuremenNO(string checkInNO)
        {
            // One argument matches either the check-in number or the procurement number.
            return this._dal.SelectForChceckInNOOrProcuremenNO(checkInNO);
        }

        /// <summary>
        /// 描述：更新进货模型状态
        /// </summary>
        /// <param name="model">进货模型(不为空,CheckInNo进货单号不为空,Status状态不为空)</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool UpdateStatus(CheckInModel model)
        {
            // CheckInNo and Status must both be set; exactly one updated row means success.
            return this._dal.UpdateStatus(model) == 1;
        }
        #endregion
    }
}
