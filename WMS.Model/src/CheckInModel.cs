/*
 * Holds a check-in record as private fields behind get/set properties that do no checking or
 * conversion. Several fields start with set values instead of the type defaults. CheckInNO starts
 * as the string "0", and the three dates take the clock time when the object is built.
 * GatherUserId and SupplyId are nullable, so they can be left unset as null instead of 0.
 */
using System;
using WMS.MyAttribute;

namespace WMS.Model
{
    [Serializable]
    public class CheckInModel
    {
        /// <summary>
        /// A new instance reports CheckInNO as "0", not null, until a caller assigns it.
        /// </summary>
        private string checkInNO ="0";
        private int addUserId;
        private int wareHouseId;
        private int getWareUserId;
        /// <summary>
        /// A null here means no value, while 0 is a distinct, set value; the same holds for
        /// supplyId.
        /// </summary>
        private int? gatherUserId;
        private int checkInTypeId;
        private int? supplyId;
        /// <summary>
        /// Each of these three initializers calls DateTime.Now on its own when the object is
        /// constructed. The three dates are therefore local time and can differ by a few ticks. A
        /// caller that needs them to be equal must assign them explicitly.
        /// </summary>
        private DateTime checkInDate = DateTime.Now;
        private DateTime gatherDate = DateTime.Now;
        private DateTime addDate = DateTime.Now;
        private int checkInStatusId;

        private string message;
        private string procuremenNO;

        public CheckInModel() { }

        public string CheckInNO
        {
            get { return checkInNO; }
            set { checkInNO = value; }
        }

        public int AddUserId
        {
            get { return addUserId; }
            set { addUserId = value; }
        }

        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }
        
        public int GetWareUserId
        {
            get { return getWareUserId; }
            set { getWareUserId = value; }
        }

        public int? GatherUserId
        {
            get { return gatherUserId; }
            set { gatherUserId = value; }
        }

        public int CheckInTypeId
        {
            get { return checkInTypeId; }
            set { checkInTypeId = value; }
        }

        public int? SupplyId
        {
            get { return supplyId; }
            set { supplyId = value; }
        }

        public DateTime CheckInDate
        {
            get { return checkInDate; }
            set { checkInDate = value; }
        }

        public DateTime GatherDate
        {
            get
            {
                return gatherDate;
            }

            set
            {
                gatherDate = value;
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

        public int CheckInStatusId
        {
            get
            {
                return checkInStatusId;
            }

            set
            {
                checkInStatusId = value;
            }
        }
        public string Message
        {
            get
            {
                return message;
            }

            set
            {
                message = value;
            }
        }


        public string ProcuremenNO
        {
            get
            {
                return procuremenNO;
            }

            set
            {
                procuremenNO = value;
            }
        }
    }
}
