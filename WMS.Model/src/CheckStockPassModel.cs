/*
 * Holds one pass record for a stock check: pass id, check-stock number, user, pass value and add
 * date. All are get/set properties with no checks.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class CheckStockPassModel
    {
        private int passId;
        public int PassId
        {
            get { return passId; }
            set { passId = value; }
        }

        private string checkStockNO;
        public string CheckStockNO
        {
            get { return checkStockNO; }
            set { checkStockNO = value; }
        }

        private int userId;
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }

        /// <summary>
        /// Set from DateTime.Now when the object is constructed, so a new record carries its
        /// creation time unless a caller overwrites it.
        /// </summary>
        private DateTime addDate = DateTime.Now;
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }
        private int passValue;
        public int PassValue
        {
            get { return passValue; }
            set { passValue = value; }
        }
    }
}
