/*
 * Holds a warehouse record: id, number, add date, message, warehouse type id, area and cell-area
 * count. All are plain properties with no checks.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class WareHouseModel
    {
        private int wareHouseId;
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }
        /// <summary>
        /// The field is spelled wareHouseNo but the property is WareHouseNO, matching the
        /// upper-case property in CheckOutMonitorModel and ViewCheckStockModel.
        /// </summary>
        private string wareHouseNo;
        public string WareHouseNO
        {
            get { return wareHouseNo; }
            set { wareHouseNo = value; }
        }
        /// <summary>
        /// Initialized to DateTime.Now at construction, so a new warehouse record carries its
        /// creation time unless overwritten.
        /// </summary>
        private DateTime addDate=DateTime.Now;
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }
        private string message;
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
        private int wareHouseTypeId;
        public int WareHouseTypeId
        {
            get
            {
                return wareHouseTypeId;
            }
            set
            {
                wareHouseTypeId = value;
            }
        }

        private int area;
        public int Area
        {
            get { return area; }
            set { area = value; }
        }
        private int cellAreaNumber;
        public int CellAreaNumber
        {
            get { return cellAreaNumber; }
            set { cellAreaNumber = value; }
        }
    }
}
