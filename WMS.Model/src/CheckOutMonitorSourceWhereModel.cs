/*
 * Holds a warehouse id and an add-date range as plain properties. With no initializers, an unset
 * WareHouseId is 0 and unset dates are DateTime.MinValue. Nothing checks that AddStartDate comes
 * before AddEndDate.
 */
using System;

namespace WMS.Model
{
    public class CheckOutMonitorSourceWhereModel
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
            set { addStartDate=value; }
        }
        private DateTime addEndDate;
        public DateTime AddEndDate
        {
            get { return addEndDate; }
            set { addEndDate=value; }
        }
    }
}
