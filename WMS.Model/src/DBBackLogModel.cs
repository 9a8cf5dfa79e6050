/*
 * Holds one backup log entry: an int id, an SSID string, a type id, the backup date and size, two
 * name strings and a message.
 */
using System;

namespace WMS.Model
{
    public class DBBackLogModel
    {
        private int backId;

        public int BackId
        {
            get { return backId; }
            set { backId = value; }
        }
        /// <summary>
        /// The field is ssId but the property is SSID, so code that binds by name must use the
        /// upper-case form.
        /// </summary>
        private string ssId;

        public string SSID
        {
            get { return ssId; }
            set { ssId = value; }
        }
        private int typeId;

        public int TypeId
        {
            get { return typeId; }
            set { typeId = value; }
        }
        private DateTime backDate;

        public DateTime BackDate
        {
            get { return backDate; }
            set { backDate = value; }
        }
        /// <summary>
        /// BackSize is a float, which keeps about seven significant digits; for example, 12345678.9
        /// is stored as 12345679.
        /// </summary>
        private float backSize;

        public float BackSize
        {
            get { return backSize; }
            set { backSize = value; }
        }

        private string beginName;
        public string BeginName
        {
            get { return beginName; }
            set { beginName = value; }
        }

        private string backName;

        public string BackName
        {
            get { return backName; }
            set { backName = value; }
        }
        private string message;

        public string Message
        {
            get { return message; }
            set { message = value; }
        }
     }
}
