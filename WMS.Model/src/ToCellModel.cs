/*
 * Holds a ToCell record that links a check-in order to an optional cell. It also carries an
 * up-cell count, an int status, Server, a type, a date, a barcode, an IsInit flag and a TaryNO.
 * All properties are plain get/set with no checks.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class ToCellModel
    {
        private int toCellId;
        public int ToCellId
        {
            get { return toCellId; }
            set { toCellId = value; }
        }
        private int checkInOrderId;
        public int CheckInOrderId
        {
            get { return checkInOrderId; }
            set { checkInOrderId = value; }
        }

        /// <summary>
        /// Nullable and explicitly null, so a record can exist before any cell is chosen; a CellId
        /// of 0 and null are different values.
        /// </summary>
        private int? cellId = null;
        public int? CellId
        {
            get { return cellId; }
            set { cellId = value; }
        }
        private int upCellNumber;
        public int UpCellNumber
        {
            get { return upCellNumber; }
            set { upCellNumber = value; }
        }

        private int status;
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

        private int server;
        public int Server
        {
            get
            {
                return server;
            }

            set
            {
                server = value;
            }
        }
        private int toCellType;
        public int ToCellType
        {
            get { return toCellType; }
            set { toCellType = value; }
        }
        /// <summary>
        /// Set to DateTime.Now at construction, so a new record carries its creation time until
        /// assigned.
        /// </summary>
        private DateTime toCellDate=DateTime.Now;
        public DateTime ToCellDate
        {
            get { return toCellDate; }
            set { toCellDate = value; }
        }
        private string barCode;
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        /// <summary>
        /// IsInit is an int, not a bool, so any value can be stored; nothing here limits it to 0 or
        /// 1.
        /// </summary>
        private int isInit;
        public int IsInit
        {
            get { return isInit; }
            set { isInit = value; }
        }
        private string taryNO;
        public string TaryNO
        {
            get { return taryNO; }
            set { taryNO = value; }
        }

    }
}
