/*
 * Holds the parameters and text of a history log entry: a time window, a history type id, a where
 * string and a message. ViewHistoryLogModel extends it with a type name.
 */
using System;

namespace WMS.Model
{
    public class HistoryLogModel
    {
        /// <summary>
        /// Both bounds default to DateTime.MinValue until set.
        /// </summary>
        private DateTime startTime = default(DateTime);

        public DateTime StartTime
        {
            get { return startTime; }
            set { startTime = value; }
        }

        private DateTime endTime = default(DateTime);

        public DateTime EndTime
        {
            get { return endTime; }
            set { endTime = value; }
        }

        private int historyTypeId = 0;

        public int HistoryTypeId
        {
            get { return historyTypeId; }
            set { historyTypeId = value; }
        }

        /// <summary>
        /// A free-form where string carried as plain text; nothing here checks or escapes it.
        /// </summary>
        private string toHistoryWhere;

        public string ToHistoryWhere
        {
            get { return toHistoryWhere; }
            set { toHistoryWhere = value; }
        }

        private string message;

        public string Message
        {
            get { return message; }
            set { message = value; }
        }

    }
}
