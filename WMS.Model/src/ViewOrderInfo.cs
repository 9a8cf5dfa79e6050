using System;

namespace WMS.Model
{
    /// <summary>
    /// 订单的信息
    /// </summary>
    public class ViewOrderInfo
    {
        #region 表头部分

        /// <summary>
        /// 订单序列号
        /// </summary>
        private string checkOutNO;
        /// <summary>
        /// 订单序列号
        /// </summary>
        public string CheckOutNO
        {
            // This class holds both the order header fields and one line item's fields. When an
            // order with several lines is listed, each line's instance carries its own copy of the
            // same header values.
            get { return checkOutNO; }
            set { checkOutNO = value; }
        }

        /// <summary>
        /// 客户地址
        /// </summary>
        private string clientAddress;
        /// <summary>
        /// 客户地址
        /// </summary>
        public string ClientAddress
        {
            get { return clientAddress; }
            set { clientAddress = value; }
        }

        /// <summary>
        /// 客户名
        /// </summary>
        private string clientName;
        /// <summary>
        /// 客户名
        /// </summary>
        public string ClientName
        {
            get { return clientName; }
            set { clientName = value; }
        }

        /// <summary>
        /// 去向类型名称
        /// </summary>
        private string toWareTypeName;
        /// <summary>
        /// 去向类型名称
        /// </summary>
        public string ToWareTypeName
        {
            get { return toWareTypeName; }
            set { toWareTypeName = value; }
        }

        /// <summary>
        /// 去向方法名称
        /// </summary>
        private string toMoneyTypeName;
        /// <summary>
        /// 去向方法名称
        /// </summary>
        public string ToMoneyTypeName
        {
            get { return toMoneyTypeName; }
            set { toMoneyTypeName = value; }
        }


        /// <summary>
        /// 员工名
        /// </summary>
        private string siteName;
        /// <summary>
        /// 员工名
        /// </summary>
        public string SiteName
        {
            get { return siteName; }
            set { siteName = value; }
        }


        /// <summary>
        /// 订单名
        /// </summary>
        private string invoiceNO;
        /// <summary>
        /// 订单名
        /// </summary>
        public string InvoiceNO
        {
            get { return invoiceNO; }
            set { invoiceNO = value; }
        }

        /// <summary>
        /// 订单日期
        /// </summary>
        private DateTime buyDate;
        /// <summary>
        /// 订单日期
        /// </summary>
        public DateTime BuyDate
        {
            // This is a value type, so an unset date reads as DateTime.MinValue rather than null.
            // Printing code sees that value when no date was assigned.
            get { return buyDate; }
            set { buyDate = value; }
        }

        #endregion

        #region 表体部分

        /// <summary>
        /// 条码
        /// </summary>
        private string barCode;
        /// <summary>
        /// 条码
        /// </summary>
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        /// <summary>
        /// 商品名
        /// </summary>
        private string wareName;

        /// <summary>
        /// 商品名
        /// </summary>
        public string WareName
        {
            get { return wareName; }
            set { wareName = value; }
        }

        /// <summary>
        /// 数量
        /// </summary>
        private int checkOutNumber;
        /// <summary>
        /// 数量
        /// </summary>
        public int CheckOutNumber
        {
            // This is a whole-unit count. It has no lower bound, so zero or negative quantities
            // are stored as given.
            get { return checkOutNumber; }
            set { checkOutNumber = value; }
        }

        /// <summary>
        /// 单价
        /// </summary>
        private double price;
        /// <summary>
        /// 单价
        /// </summary>
        public double Price
        {
            // Price, Preferential and Rebate are stored as doubles. Amounts derived from them may
            // carry binary rounding error, so they should be rounded before display.
            get { return price; }
            set { price = value; }
        }

        /// <summary>
        /// 箱号
        /// </summary>
        private int boxNO;

        /// <summary>
        /// 箱号
        /// </summary>
        public int BoxNO
        {
            // This is an int, so an unassigned box number reads as 0.
            get { return boxNO; }
            set { boxNO = value; }
        }

        /// <summary>
        /// 优惠
        /// </summary>
        private double preferential;

        /// <summary>
        /// 优惠
        /// </summary>
        public double Preferential
        {
            get { return preferential; }
            set { preferential = value; }
        }

        /// <summary>
        /// 折扣
        /// </summary>
        private double rebate;
        /// <summary>
        /// 折扣
        /// </summary>
        public double Rebate
        {
            get { return rebate; }
            set { rebate = value; }
        }
        #endregion
    }
}
