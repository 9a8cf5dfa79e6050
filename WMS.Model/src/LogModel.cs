/*
 * A log entry model plus a query model derived from it. LogModel holds the log type, an optional
 * order-log type, message, time, order number, and the acting user as both Id and name.
 * ViewLogWhereModel inherits all of these and adds a start time, an end time and a row count, so
 * one object carries both field filters and range limits.
 */
using System;

namespace WMS.Model
{
    public class LogModel
    {
        private int logTypeId;
        /// <summary>
        /// 日志类型Id
        /// </summary>
        public int LogTypeId
        {
            get { return logTypeId; }
            set { logTypeId = value; }
        } 
        /// <summary>
        /// Nullable, so entries without an order-log type can leave it null, which is its starting
        /// value.
        /// </summary>
        private int? logOrderTypeId;
        /// <summary>
        /// 订单日志类型Id
        /// </summary>
        public int? LogOrderTypeId
        {
            get { return logOrderTypeId; }
            set { logOrderTypeId = value; }
        }
        

        private string message;
        /// <summary>
        /// 详细日志
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        private DateTime addDate;
        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }
        
        private string orderNO;
        /// <summary>
        /// 订单号
        /// </summary>
        public string OrderNO
        {
            get { return orderNO; }
            set { orderNO = value; }
        }

        private int userId; 
        /// <summary>
        /// 操作用户
        /// </summary>
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        /// <summary>
        /// Stored beside UserId with no link between them, so setting one does not fill the other.
        /// </summary>
        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
    }
    /// <summary>
    /// 历史日志查询条件
    /// </summary>
    public class ViewLogWhereModel : LogModel
    {
        /// <summary>
        /// 开始时间
        /// </summary>
        private DateTime addDateStart;

        public DateTime AddDateStart
        {
            get { return addDateStart; }
            set { addDateStart = value; }
        }
        /// <summary>
        /// 结束时间
        /// </summary>
        private DateTime addDateEnd;

        public DateTime AddDateEnd
        {
            get { return addDateEnd; }
            set { addDateEnd = value; }
        }

        /// <summary>
        /// Number of rows requested by the query. It is 0, the int default, when not assigned.
        /// </summary>
        private int top; 
        /// <summary>
        /// 条数
        /// </summary>
        public int Top
        {
            get { return top; }
            set { top = value; }
        }
    }
}
