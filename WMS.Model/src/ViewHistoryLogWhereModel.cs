/*
 * Filter for history log searches: a start and end time, a history type Id and a message text.
 */
using System;

namespace WMS.Model
{
    public class ViewHistoryLogWhereModel
    {
        /// <summary>
        /// Both dates start as DateTime.MinValue, set via new DateTime(), until assigned.
        /// </summary>
        private DateTime startDate = new DateTime();
        /// <summary>
        /// 开始时间
        /// </summary>
        public DateTime StartDate
        {
            get { return startDate; }
            set { startDate = value; }
        }

        private DateTime endDate = new DateTime();
        /// <summary>
        /// 结束时间
        /// </summary>
        public DateTime EndDate
        {
            get { return endDate; }
            set { endDate = value; }
        }
        /// <summary>
        /// Starts at -1 rather than the int default 0. The message below also starts as empty text
        /// rather than null.
        /// </summary>
        private int historyTypeId = -1;
        /// <summary>
        /// 类型
        /// </summary>
        public int HistoryTypeId
        {
            get { return historyTypeId; }
            set { historyTypeId = value; }
        }
        private string message = "";
        /// <summary>
        /// 消息
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        } 
    }
}
