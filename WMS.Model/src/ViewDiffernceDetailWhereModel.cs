/*
 * Extends ViewDiffernceDetailModel with a difference-quantity range and CheckInNO and TaryNO
 * filters, all starting at 0 or "".
 */
namespace WMS.Model
{
    public class ViewDiffernceDetailWhereModel : ViewDiffernceDetailModel
    {
        private int differnceNumberStart = 0;
        public int DiffernceNumberStart
        {
            get { return differnceNumberStart; }
            set { differnceNumberStart = value; }
        }
        private int differnceNumberEnd = 0;
        public int DiffernceNumberEnd
        {
            get { return differnceNumberEnd; }
            set { differnceNumberEnd = value; }
        }
        private string checkInNO = "";

        public string CheckInNO
        {
            get { return checkInNO; }
            set { checkInNO = value; }
        }

        private string taryNO = "";

        public string TaryNO
        {
            get { return taryNO; }
            set { taryNO = value; }
        }
        /// <summary>
        /// This Status hides the inherited one, so a reference typed as the base class reads and
        /// writes a different field than one typed as this class.
        /// </summary>
        private int status = 0;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
