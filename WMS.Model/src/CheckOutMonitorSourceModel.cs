/*
 * Holds a warehouse id, a check-out status id and a count, all ints that default to 0, forming one
 * row of counts keyed by warehouse and status.
 */
namespace WMS.Model
{
    public class CheckOutMonitorSourceModel
    {
        private int wareHouseId;
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }
        private int checkOutStatusId;
        public int CheckOutStatusId
        {
            get { return checkOutStatusId; }
            set { checkOutStatusId = value; }
        }
        private int numberCount;
        public int NumberCount
        {
            get { return numberCount; }
            set { numberCount = value; }
        }
    }
}
