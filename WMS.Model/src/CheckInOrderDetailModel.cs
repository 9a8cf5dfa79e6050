/*
 * Extends CheckInOrderModel with WareName and text forms of CreateDate and UseDate that show an
 * empty string for any date before 1 Jan 2000.
 */
using System;

namespace WMS.Model
{
    public class CheckInOrderDetailModel:CheckInOrderModel
    {
        private string wareName;

        public string WareName
        {
            get { return wareName; }
            set { wareName = value; }
        }
        public string CreateDateString
        {
            get {
                // If CreateDate is 1900-01-01, the test is true and "" comes back. If CreateDate
                // is null, the lifted comparison is false, and ToString on the empty Nullable also
                // gives "".
                if (CreateDate<new DateTime(2000,1,1))
                {
                    return "";
                }
                // Formats with the current culture's default date and time pattern.
                return CreateDate.ToString(); 
            }
        }
        public string UseDateString
        {
            get
            {
                // Same cutoff as CreateDateString; a null UseDate also yields "".
                if (UseDate < new DateTime(2000, 1, 1))
                {
                    return "";
                }
                return UseDate.ToString();
            }
        }
    }
}
