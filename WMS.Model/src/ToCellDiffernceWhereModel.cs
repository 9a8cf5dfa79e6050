/*
 * Holds a warehouse id and an add-date range with no initializers, so unset values are 0 and
 * DateTime.MinValue. It has the same shape as CheckOutMonitorSourceWhereModel but is a separate
 * class.
 */
using System;

namespace WMS.Model
{
    public class ToCellDiffernceWhereModel
    {
        private int wareHouseId;
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }
        private DateTime addStartDate;
        public DateTime AddStartDate
        {
            get { return addStartDate; }
            set { addStartDate = value; }
        }
        private DateTime addEndDate;
        public DateTime AddEndDate
        {
            get { return addEndDate; }
            set { addEndDate = value; }
        }
    }
}
