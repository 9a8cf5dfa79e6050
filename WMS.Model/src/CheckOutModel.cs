/*
 * Holds a check-out record as private fields behind plain get/set properties. Unlike CheckInModel,
 * CheckOutNO has no initial value, so it is null until assigned. OutUserId and BuyUserId are
 * nullable. Status is stored as an int and StatusName as a separate string, and nothing in this
 * class keeps the two in step.
 */
using System;
using WMS.MyAttribute;

namespace WMS.Model
{
    [Serializable]
    public class CheckOutModel
    {
        private string checkOutNO;
        private int wareHouseId;
        /// <summary>
        /// Nullable so that a record can carry no user; null and 0 are different values here.
        /// </summary>
        private int? outUserId;
        private int checkOutTypeId;
        private int? buyUserId;
        /// <summary>
        /// BuyDate, OutDate and AddDate each read DateTime.Now when the instance is constructed. An
        /// object that is built and never assigned reports its construction time for all three,
        /// possibly a tick or so apart.
        /// </summary>
        private DateTime buyDate = DateTime.Now;
        private DateTime outDate = DateTime.Now;
        private DateTime addDate = DateTime.Now;
        /// <summary>
        /// Status and StatusName are set independently. A caller that changes Status must also set
        /// StatusName if that text is read later.
        /// </summary>
        private int status;
        private string libraryOrderNO;
        private string statusName;
        /// <summary>
        /// BoxNO is an int, unlike the string number fields, so it defaults to 0 instead of null.
        /// </summary>
        private int boxNO;
        public string CheckOutNO
        {
            get
            {
                return checkOutNO;
            }

            set
            {
                checkOutNO = value;
            }
        }

        public int WareHouseId
        {
            get
            {
                return wareHouseId;
            }

            set
            {
                wareHouseId = value;
            }
        }

        public int? OutUserId
        {
            get
            {
                return outUserId;
            }

            set
            {
                outUserId = value;
            }
        }

        public int CheckOutTypeId
        {
            get
            {
                return checkOutTypeId;
            }

            set
            {
                checkOutTypeId = value;
            }
        }

        public int? BuyUserId
        {
            get
            {
                return buyUserId;
            }

            set
            {
                buyUserId = value;
            }
        }

        public DateTime BuyDate
        {
            get
            {
                return buyDate;
            }

            set
            {
                buyDate = value;
            }
        }

        public DateTime OutDate
        {
            get
            {
                return outDate;
            }

            set
            {
                outDate = value;
            }
        }

        public DateTime AddDate
        {
            get
            {
                return addDate;
            }

            set
            {
                addDate = value;
            }
        }
        public int Status
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public string LibraryOrderNO
        {
            get { return libraryOrderNO; }
            set { libraryOrderNO = value; }
        }
        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }

        public int BoxNO
        {
            get { return boxNO; }
            set { boxNO = value; }
        }


    }
}
