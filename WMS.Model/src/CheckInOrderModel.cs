/*
 * A data holder for a check-in order line: its own id, the detail id it belongs to, TaryNO,
 * BarCode, a quantity, optional dates, a creator string, an order date and an integer status. The
 * properties only pass values through to their fields; CheckInOrderDetailModel builds on this
 * class.
 */
using System;

namespace WMS.Model
{
    public class CheckInOrderModel
    {
        private int checkInOrderId = 0;

        public int CheckInOrderId
        {
            get { return checkInOrderId; }
            set { checkInOrderId = value; }
        }

        /// <summary>
        /// Links the order line to a check-in detail row; 0 until set.
        /// </summary>
        private int checkInDetailId = 0;

        public int CheckInDetailId
        {
            get { return checkInDetailId; }
            set { checkInDetailId = value; }
        }
        private string taryNO = null;

        public string TaryNO
        {
            get { return taryNO; }
            set { taryNO = value; }
        }
        private string barCode = null;

        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
        /// <summary>
        /// The quantity for this order line, starting at 0.
        /// </summary>
        private int checkInOrderNumber = 0;

        public int CheckInOrderNumber
        {
            get { return checkInOrderNumber; }
            set { checkInOrderNumber = value; }
        }
        /// <summary>
        /// Nullable, so a missing date stays null instead of DateTime.MinValue;
        /// CheckInOrderDetailModel relies on this for its text forms.
        /// </summary>
        private DateTime? createDate = null;

        public DateTime? CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        private DateTime? useDate = null;

        public DateTime? UseDate
        {
            get { return useDate; }
            set { useDate = value; }
        }
        private string createNumber = null;

        public string CreateNumber
        {
            get { return createNumber; }
            set { createNumber = value; }
        }


        /// <summary>
        /// Set to the local clock when the object is constructed, so every new instance starts with
        /// its creation moment rather than MinValue.
        /// </summary>
        private DateTime checkInOrderDate = DateTime.Now;

        public DateTime CheckInOrderDate
        {
            get { return checkInOrderDate; }
            set { checkInOrderDate = value; }
        }
        /// <summary>
        /// An integer status starting at 0; the meaning of each value is not defined in this class.
        /// </summary>
        private int status = 0;

        public int Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
