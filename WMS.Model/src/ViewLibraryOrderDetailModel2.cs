/*
 * Picking row for check-out: one line of a check-out order (its number, barcode, quantity and
 * required batch number) joined with one storage cell's data (cell ID, cell number, batch number,
 * quantity on hand, production and expiry dates), plus a box number and the ware name. It also
 * holds a list of BoxDetail entries, each naming a box, a check-out number and a needed quantity.
 * No property computes anything; the class only carries values between the code that fills it and
 * the code that reads it.
 */
using System;
using System.Collections.Generic;
using WMS.MyAttribute;

namespace WMS.Model
{
    /// <summary>
    /// 出库单订单详细视图实体类
    /// </summary>
    public class ViewLibraryOrderDetailModel2
    {
        private string checkOutNO;
        private string barCode;
        private int checkOutNumber;
        /// <summary>
        /// Two batch numbers are kept side by side, the one the order requires and the one found at
        /// the cell, so a reader can compare them; nothing here compares them itself.
        /// </summary>
        private string checkOutNeedCreateNumber;
        private string locationCreateNumber;
        private int cellId;
        private int locationNumber;
        /// <summary>
        /// These dates are nullable, so a cell without a recorded production or expiry date reads
        /// as null rather than as DateTime.MinValue.
        /// </summary>
        private DateTime? useDate;
        private DateTime? createDate;
        /// <summary>
        /// Starts as an empty list, so BoxDetailList is non-null until a caller assigns null.
        /// </summary>
        private IList<BoxDetail> boxDetailList = new List<BoxDetail>();
        /// <summary>
        /// boxNO holds a single box number next to the list, and each BoxDetail carries its own
        /// BoxNO; nothing keeps them in step.
        /// </summary>
        private int boxNO;
        private string wareName;
        private string cellNO;
        private int downCellCount;

        /// <summary>
        /// 获取要出库的出库编号
        /// </summary>
        public string CheckOutNO
        {
            set { checkOutNO = value; }
            get { return checkOutNO; }
        }

        /// <summary>
        /// 获取或设置商品条码
        /// </summary>
        public string BarCode
        {
            set { barCode = value; }
            get { return barCode; }
        }

        /// <summary>
        /// 获取或设置要出库的数量
        /// </summary>
        public int CheckOutNumber
        {
            set { checkOutNumber = value; }
            get { return checkOutNumber; }
        }

        /// <summary>
        /// 获取或设置要出库商品要求的生产批号
        /// </summary>
        public string CheckOutNeedCreateNumber
        {
            set { checkOutNeedCreateNumber = value; }
            get { return checkOutNeedCreateNumber; }
        }

        /// <summary>
        /// 获取或设置出库货位生产批号
        /// </summary>
        public string LocationCreateNumber
        {
            set { locationCreateNumber = value; }
            get { return locationCreateNumber; }
        }

        /// <summary>
        /// 获取或设置仓储ID
        /// </summary>
        public int CellId
        {
            set { cellId = value; }
            get { return cellId; }
        }


        /// <summary>
        /// 获取或设置当前库位上的数量
        /// </summary>
        public int LocationNumber
        {
            set { locationNumber = value; }
            get { return locationNumber; }
        }

        /// <summary>
        /// 获取或设置当前库位上的商品有效日期
        /// </summary>
        public DateTime? UseDate
        {
            set { useDate = value; }
            get { return useDate; }
        }

        /// <summary>
        /// 获取或设置货箱明细列表
        /// </summary>
        public IList<BoxDetail> BoxDetailList
        {
            get { return boxDetailList; }
            set { boxDetailList = value; }
        }
        /// <summary>
        /// 获取或设置当前库位上要出库商品的生产日期
        /// </summary>
        public DateTime? CreateDate
        {
            set { createDate = value; }
            get { return createDate; }
        }

        /// <summary>
        /// 获取或设置货箱编号
        /// </summary>
        public int BoxNO
        {
            get { return boxNO; }
            set { boxNO = value; }
        }

        /// <summary>
        /// 获取或设置商品名称
        /// </summary>
        public string WareName
        {
            get { return wareName; }
            set { wareName = value; }
        }

        /// <summary>
        /// 获取或设置货位编号
        /// </summary>
        public string CellNO
        {
            get { return cellNO; }
            set { cellNO = value; }
        }

        /// <summary>
        /// 获取或设置向下捡货的货位数量
        /// </summary>
        public int DownCellCount
        {
            get { return downCellCount; }
            set { downCellCount = value; }
        }

       
        
        /// <summary>
        /// 货箱明细实体类
        /// </summary>
        public class BoxDetail
        {
            /// <summary>
            /// Nested, so outside code refers to it as ViewLibraryOrderDetailModel2.BoxDetail; its
            /// check-out number is independent of the outer CheckOutNO.
            /// </summary>
            private int boxNO;
            public int BoxNO
            {
                get { return boxNO; }
                set { boxNO = value; }
            }

            private string checkOutNO;
            public string CheckOutNO
            {
                get { return checkOutNO; }
                set { checkOutNO = value; }
            }

            /// <summary>
            /// needNumber is an int with no bound check, so zero or negative values are stored as
            /// given.
            /// </summary>
            private int needNumber;
            public int NeedNumber
            {
                get { return needNumber; }
                set { needNumber = value; }
            }
        }
    }
}
