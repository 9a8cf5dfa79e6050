/*
 * Holds one line of a difference document: the parent DiffernceId, BarCode, a signed difference
 * quantity, a reason Message and a CheckInOrderId link. Most fields carry ModelTag labels.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    public class DiffernceDetailModel
    {
        private int differnceDetailId = 0;
        public int DiffernceDetailId
        {
            get { return differnceDetailId; }
            set { differnceDetailId = value; }
        }


        private string differnceId = null;
        [ModelTag(Tag = "差异单号")]
        public string DiffernceId
        {
            get { return differnceId; }
            set { differnceId = value; }
        }

        /// <summary>
        /// Starts as "" rather than null, so string operations on an unset BarCode do not throw.
        /// </summary>
        private string barCode = "";
        [ModelTag(Tag = "商品条码")]
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        /// <summary>
        /// An int, so it can hold negative as well as positive differences; nothing here restricts
        /// the sign.
        /// </summary>
        private int differnceNumber = 0;
        [ModelTag(Tag = "差异量")]
        public int DiffernceNumber
        {
            get { return differnceNumber; }
            set { differnceNumber = value; }
        }
        private string message = "";

        [ModelTag(Tag = "差异原因")]
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// Links the line back to a check-in order; it is untagged, like DiffernceDetailId.
        /// </summary>
        private int checkInOrderId = 0;
        public int CheckInOrderId
        {
            get { return checkInOrderId; }
            set { checkInOrderId = value; }
        }
    }
}
