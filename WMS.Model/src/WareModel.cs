/*
 * Holds one ware record: id, barcode string, type id, optional unit and cell ids, name, factory,
 * check-in and check-out prices, alias, add date and a UseDays count. Values are stored as given,
 * and nothing derives one price from the other.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class WareModel
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        private string barCode;
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
        private int wareTypeId;
        public int WareTypeId
        {
            get { return wareTypeId; }
            set { wareTypeId = value; }
        }

        /// <summary>
        /// WareUnitId and CellId are nullable, so a ware can exist without a unit or cell; null and
        /// 0 are different values.
        /// </summary>
        private int? wareUnitId = null;
        public int? WareUnitId
        {
            get { return wareUnitId; }
            set { wareUnitId = value; }
        }

        private int? cellId;
        public int? CellId
        {
            get { return cellId; }
            set { cellId = value; }
        }
        private string wareName;
        public string WareName
        {
            get { return wareName; }
            set { wareName = value; }
        }

        private string createFactory;
        public string CreateFactory
        {
            get { return createFactory; }
            set { createFactory = value; }
        }
        /// <summary>
        /// Prices are binary floating-point doubles, so decimal amounts such as 0.1 are held
        /// approximately and sums can differ from exact decimal arithmetic.
        /// </summary>
        private double checkInPrice;
        public double CheckInPrice
        {
            get { return checkInPrice; }
            set { checkInPrice = value; }
        }
        private double checkOutPrice;
        public double CheckOutPrice
        {
            get { return checkOutPrice; }
            set { checkOutPrice = value; }
        }

        private string wareAlias;
        public string WareAlias
        {
            get { return wareAlias; }
            set { wareAlias = value; }
        }

        private DateTime addDate = DateTime.Now;///添加时间
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }
        /// <summary>
        /// UseDays is a plain int that starts at 0.
        /// </summary>
        private int useDays;
        public int UseDays
        {
            get { return useDays; }
            set { useDays = value; }
        }
    }
}
