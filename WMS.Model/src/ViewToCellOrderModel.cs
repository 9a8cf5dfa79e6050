/*
 * Holds one flat row combining check-in order, detail, Tary, ware and cell values: ids, TaryNO,
 * barcode, counts, create and use dates, CreateNumber, ware name, cell number, IsInit, up-cell
 * number and check-in number. It has no base class and no logic; each property stores and returns
 * its value as given.
 */
using System;

namespace WMS.Model
{
    public class ViewToCellOrderModel
    {
        private int checkInOrderId;
        public int CheckInOrderId
        {
            get { return checkInOrderId; }
            set { checkInOrderId = value; }
        }
        private int checkInDetailId;
        public int CheckInDetailId
        {
            get { return checkInDetailId; }
            set { checkInDetailId = value; }
        }
        private string taryNO;
        public string TaryNO
        {
            get { return taryNO; }
            set { taryNO = value; }
        }
        private string barCode;
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
        private int checkInOrderNumber;
        public int CheckInOrderNumber
        {
            get { return checkInOrderNumber; }
            set { checkInOrderNumber = value; }
        }
        /// <summary>
        /// CreateDate and UseDate are nullable with no initializer, so they read null, not
        /// DateTime.MinValue, until set.
        /// </summary>
        private DateTime? createDate;
        public DateTime? CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        private DateTime? useDate;
        public DateTime? UseDate
        {
            get { return useDate; }
            set { useDate = value; }
        }
        /// <summary>
        /// CreateNumber is a string while the other count-like members are ints, so it is null, not
        /// 0, when unset.
        /// </summary>
        private string createNumber;
        public string CreateNumber
        {
            get { return createNumber; }
            set { createNumber = value; }
        }
        private string wareName;
        public string WareName
        {
            get { return wareName; }
            set { wareName = value; }
        }
        private string cellNO;
        public string CellNO
        {
            get { return cellNO; }
            set { cellNO = value; }
        }
        /// <summary>
        /// Like ToCellModel.IsInit, this is an int, and nothing here restricts its values.
        /// </summary>
        private int isInit;
        public int IsInit
        {
            get { return isInit; }
            set { isInit = value; }
        }
        private int upCellNumber;
        public int UpCellNumber
        {
            get { return upCellNumber; }
            set { upCellNumber = value; }
        }
        private string checkInNO;
        public string CheckInNO
        {
            get { return checkInNO; }
            set { checkInNO = value; }
        }
        private int checkInNumber;
        public int CheckInNumber
        {
            get { return checkInNumber; }
            set { checkInNumber = value; }
        }
    }
}
