/*
 * Filter values for a stock difference query: a warehouse id and an added-date range. Unset dates
 * stay default(DateTime), which is DateTime.MinValue (0001-01-01).
 */
using System;

namespace WMS.Model
{
    public class CheckStockDiffernceSourceWhereModel
    {
        private int wareHouseId = 0;

        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }
        /// <summary>
        /// Callers can test for default(DateTime) to see whether a bound was supplied.
        /// </summary>
        private DateTime addStartDate = default(DateTime);

        public DateTime AddStartDate
        {
            get { return addStartDate; }
            set { addStartDate = value; }
        }
        private DateTime addEndDate = default(DateTime);

        public DateTime AddEndDate
        {
            get { return addEndDate; }
            set { addEndDate = value; }
        }
    }
}
