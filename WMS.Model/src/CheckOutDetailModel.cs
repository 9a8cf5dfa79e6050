/*
 * Serializable line item of a check-out order, holding the order number, the barcode, the
 * quantity, three price figures and a production batch number. Every property reads and writes its
 * backing field directly. No total or discount is computed from Price, Preferential and Rebate in
 * this class.
 */
using System;

using WMS.Library;

namespace WMS.Model
{
    /// <summary>
    /// 出库单明细实体类
    /// </summary>
     [Serializable]
    public class CheckOutDetailModel
    {
        //出库单明细Id
        private int checkOutDetailId;
        //出库单编号
        private string checkOutNO;
        //容器(商品）条码
        private string barCode;
        //出库数量
        private int checkOutNumber;
        //零售价
        private double price;
        //优惠
        private double preferential;
        //折扣
        private double rebate;
        //批号（生产批号）
        private string createNumber;

        #region  属性
        /// <summary>
        /// 用于获取和设置出库单明细Id
        /// </summary>
        public int CheckOutDetailId
        {
            set { checkOutDetailId = value; }
            get { return checkOutDetailId; }
        }
        /// <summary>
        /// 用于获取和设置出库单编号
        /// </summary>
        public string CheckOutNO
        {
            // The parent check-out order is linked only by its number as text; this class holds no
            // reference to an order object.
            get { return checkOutNO; }
            set { checkOutNO = value; }
        }
        /// <summary>
        /// 用于获取和设置容器(商品）条码
        /// </summary>
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
        /// <summary>
        /// 用于获取和设置出库数量
        /// </summary>
        public int CheckOutNumber
        {
            // Quantity is an int with no lower bound enforced, so zero or negative values pass
            // through unchanged.
            get { return checkOutNumber; }
            set { checkOutNumber = value; }
        }

        /// <summary>
        /// 用于获取和设置零售价
        /// </summary>
        public double Price
        {
            // Price, Preferential and Rebate are doubles, so amounts carry binary floating-point
            // rounding.
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// 用于获取和设置优惠
        /// </summary>
        public double Preferential
        {
            get { return preferential; }
            set { preferential = value; }
        }

        /// <summary>
        /// 用于获取和设置折扣
        /// </summary>
        public double Rebate
        {
            get { return rebate; }
            set { rebate = value; }
        }
        /// <summary>
        /// 用于获取和设置批号（生产批号）
        /// </summary>
        public string CreateNumber
        {
            get { return createNumber; }
            set { createNumber = value; }
        }
        #endregion
    }
}
