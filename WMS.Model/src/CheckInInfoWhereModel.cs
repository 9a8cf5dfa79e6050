/*
 * Extends CheckInInfoModel with query-style fields: supplier, check-in type, two user ids,
 * warehouse, status, an add-date range and a Top row count. Every member is a plain get/set
 * property with no validation. An int that is never assigned stays 0, and an unset date stays
 * DateTime.MinValue. Code reading this object must treat those values as "not set" itself, because
 * nothing here marks them.
 */
using System;

namespace WMS.Model
{
    public class CheckInInfoWhereModel : CheckInInfoModel
    {
        private int supplyId;
        public int SupplyId
        {
            get { return supplyId; }
            set { supplyId = value; }
        }
        private int checkInTypeId;
        public int CheckInTypeId
        {
            get { return checkInTypeId; }
            set { checkInTypeId = value; }
        }
        private int gatherUserId;
        public int GatherUserId
        {
            get { return gatherUserId; }
            set { gatherUserId = value; }
        }
        private int getWareUserId;
        public int GetWareUserId
        {
            get { return getWareUserId; }
            set { getWareUserId = value; }
        }
        /// <summary>
        /// default(DateTime) is DateTime.MinValue, which the field would get anyway without an
        /// initializer, so this line only states the default explicitly.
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

        private int wareHouseId;
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }
        private int checkInStatusId;
        public int CheckInStatusId
        {
            get { return checkInStatusId; }
            set { checkInStatusId = value; }
        }

        /// <summary>
        /// Like the other ints, Top reads 0 until a caller assigns it.
        /// </summary>
        private int top;///返回多少条记录
        public int Top
        {
            get { return top; }
            set { top = value; }
        }
    }
}
