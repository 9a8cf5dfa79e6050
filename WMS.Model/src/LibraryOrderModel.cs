/*
 * Holds a LibraryOrder record: its number, creation date, an int Status with a separate StatusName
 * string, a print count and a user id. All are plain properties.
 */
using System;


namespace WMS.Model
{
    [Serializable]
    public class LibraryOrderModel
    {
        private string libraryOrderNO;
        public string LibraryOrderNO
        {
            get { return libraryOrderNO; }
            set { libraryOrderNO = value; }
        }
        /// <summary>
        /// Starts at DateTime.MinValue, not the current time, so a new instance has no real
        /// creation date until one is set.
        /// </summary>
        private DateTime createDate = default(DateTime);
        public DateTime CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        private int status;
        public int Status
        {
            get { return status; }
            set { status = value; }
        }

        private int printCount;
        public int PrintCount
        {
            get { return printCount; }
            set { printCount = value; }
        }
        /// <summary>
        /// StatusName is not derived from Status; both must be set for them to agree.
        /// </summary>
        private string statusName;
        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }
        private int userId;
        public int UserId
        {
          get { return userId; }
          set { userId = value; }
        }
    }
}
