/*
 * Query criteria for the check-in order monitor source: a warehouse ID and an add-date range, each
 * stored as given in a private field with no checks between them.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 入库单监控数据源查询模型
    /// 该数据源为按百分比显示的监控方式。
    /// </summary>
    public class CheckInOrderMonitorSourceWhereModel
    {
        private int wareHouseId;
        /// <summary>
        /// Both dates default to DateTime.MinValue when unset, and nothing here requires the start
        /// to come before the end.
        /// </summary>
        private DateTime addStartDate;
        private DateTime addEndDate;

        /// <summary>  
        /// 获取或设置仓库ID  
        /// </summary>  
        public int WareHouseId
        { 
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }

        /// <summary>  
        /// 获取或设置开始日期  
        /// </summary>  
        public DateTime AddStartDate
        { 
            get { return addStartDate; }
            set { addStartDate = value; }
        }

        /// <summary>  
        /// 获取或设置结束日期  
        /// </summary>  
        public DateTime AddEndDate
        { 
            get { return addEndDate; }
            set { addEndDate = value; }
        }
    }
}
