/*
 * Holds one log row for display: id, type name, order type name, order number, user, time and
 * message, each labelled through ModelTag except LogId.
 */
using System;
using WMS.MyAttribute;

namespace WMS.Model
{
    public class ViewLogModel
    {

        private int logId = 0;
        public int LogId
        {
            get { return logId; }
            set { logId = value; }
        }
        private string logTypeName;
        [ModelTag(Tag = "日志类别")]
        public string LogTypeName
        {
            get { return logTypeName; }
            set { logTypeName = value; }
        }
        private string logOrderTypeName;
        [ModelTag(Tag = "单据类型")]
        public string LogOrderTypeName
        {
            get { return logOrderTypeName; }
            set { logOrderTypeName = value; }
        }
        private string orderNO;
        [ModelTag(Tag = "订单号")]
        public string OrderNO
        {
            get { return orderNO; }
            set { orderNO = value; }
        }
        private string userName;
        [ModelTag(Tag = "操作人")]
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        /// <summary>
        /// It has no initializer, so it reads DateTime.MinValue until set.
        /// </summary>
        private DateTime addDate;
        [ModelTag(Tag = "生成时间")]
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }
        private string message;
        [ModelTag(Tag = "日志内容")]
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
