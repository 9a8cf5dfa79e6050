/*
 * A raw grouped count: how many items (NumberCount) a warehouse has in a given check-in status.
 * All three fields start at 0.
 */
namespace WMS.Model
{
    public class CheckInOrderMonitorSourceModel
    {
        private int wareHouseId = 0;

        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }

        /// <summary>
        /// A status id; how the ids map to stages is not defined here.
        /// </summary>
        private int checkInStatusId = 0;

        public int CheckInStatusId
        {
            get { return checkInStatusId; }
            set { checkInStatusId = value; }
        }

        private int numberCount = 0;

        public int NumberCount
        {
            get { return numberCount; }
            set { numberCount = value; }
        }
    }
}
