/*
 * An id/name pair for a status; StatusId starts at 0 and StatusName at null.
 */
namespace WMS.Model
{
    public class StatusModel
    {
        private int statusId = 0;

        public int StatusId
        {
            get { return statusId; }
            set { statusId = value; }
        }
        private string statusName;

        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }
    }
}
