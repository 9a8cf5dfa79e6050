/*
 * Filter values for monitoring stock counts: a warehouse Id and a start/end time window. Nothing
 * is initialised, so the Id is 0 and both dates are DateTime.MinValue until the caller sets them.
 */
using System;

namespace WMS.Model
{
    public class CheckStockMonitorSourceWhereModel
    {
        private int wareHouseId;
        /// <summary>
        /// 当前仓库Id
        /// </summary>
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }
        private DateTime addStartDate;
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime AddStartDate
        {
            get { return addStartDate; }
            set { addStartDate = value; }
        }
        private DateTime addEndDate;
        /// <summary>
        /// 查询结束时间
        /// </summary>
        public DateTime AddEndDate
        {
            get { return addEndDate; }
            set { addEndDate = value; }
        }
    }
}
