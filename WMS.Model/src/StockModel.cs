/*
 * Serializable stock record for one item in one storage cell: stock and cell Ids, bar code,
 * quantity on hand, and quantity tied up by unfinished outbound work. It also holds creation and
 * use times, a production batch number, and the order, order line and creation type it came from.
 * No property derives from another, so every value is whatever the caller last assigned.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class StockModel
    {
        /// <summary>
        /// 库存模型
        /// </summary>
        public StockModel()
        { }
        private int stockId;
        /// <summary>
        /// 库存Id
        /// </summary>
        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        private int cellId;
        /// <summary>
        /// 货位Id
        /// </summary>
        public int CellId
        {
            get { return cellId; }
            set { cellId = value; }
        }
        private string barCode;
        /// <summary>
        /// 编号
        /// </summary>
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        private int stockNumber;
        /// <summary>
        /// 商品数量
        /// </summary>
        public int StockNumber
        {
            get { return stockNumber; }
            set { stockNumber = value; }
        }
        /// <summary>
        /// Explicitly 0, so a new record starts with nothing reserved. Its doc comment says it
        /// tracks the total of unfinished outbound operations, but this class does not adjust it
        /// when StockNumber changes.
        /// </summary>
        private int stockUseNumber = 0;
        /// <summary>
        /// 使用状态  未完成的出库操作数之和在库存变化时将会改变
        /// </summary>
        public int StockUseNumber
        {
            get { return stockUseNumber; }
            set { stockUseNumber = value; }
        }

        /// <summary>
        /// Both nullable times start as null, which lets callers tell "never set" apart from a real
        /// time.
        /// </summary>
        private DateTime? createDate = null;
        /// <summary>
        /// 入库建立时间
        /// </summary>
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

        /// <summary>
        /// 生产批号
        /// </summary>
        private string createNumber;

        public string CreateNumber
        {
            get { return createNumber; }
            set { createNumber = value; }
        }
        /// <summary>
        /// 创建订单Id
        /// </summary>
        private string createOrderId;

        /// <summary>
        /// CreateOrderId is a string while CreateOrderDetailId below is an int, so the order
        /// reference is not required to be numeric.
        /// </summary>
        public string CreateOrderId
        {
            get { return createOrderId; }
            set { createOrderId = value; }
        }

        /// <summary>
        /// 创建订单明细Id
        /// </summary>
        private int createOrderDetailId;

        public int CreateOrderDetailId
        {
            get { return createOrderDetailId; }
            set { createOrderDetailId = value; }
        }
        /// <summary>
        /// 库存创建类型
        /// </summary>
        private int createType;

        /// <summary>
        /// Creation type code held as an int. This class does not restrict its values.
        /// </summary>
        public int CreateType
        {
            get { return createType; }
            set { createType = value; }
        }

    }
}
