/*
 * Serializable row of the stock view: one stock record for one ware at one cell, with total and
 * available quantities, production and expiry dates, batch number, the number that created the
 * record, and the date it was added. Displayed fields carry ModelTag captions; StockId, CellId,
 * CellNO, CreateOrderId and AddDate do not. Every property is a direct wrapper, and
 * ViewStockWhereModel derives from this class to add filters.
 */
using System;
using WMS.MyAttribute;

namespace WMS.Model
{
    /// <summary>
    /// 库存视图实体类
    /// </summary>
    [Serializable]
    public class ViewStockModel
    {
        private int stockId;

        private string barCode;
        private string wareName;
        /// <summary>
        /// stockNumber and stockUseNumber are separate ints; the model neither derives one from the
        /// other nor keeps the available amount within the total.
        /// </summary>
        private int stockNumber;
        private int stockUseNumber;
        /// <summary>
        /// Production and expiry dates are nullable while addDate is not, so an unset addDate reads
        /// as DateTime.MinValue instead of null.
        /// </summary>
        private DateTime? createDate;
        private DateTime? useDate;
        private string createNumber;
        /// <summary>
        /// cellId and cellNO describe the cell by ID and by number, and nothing here checks that
        /// they match.
        /// </summary>
        private int cellId;
        private string cellNO;
        /// <summary>
        /// Holds the number that created this stock record, kept as text.
        /// </summary>
        private string createOrderId;
        private DateTime addDate;

       
        /// <summary>
        /// 获取或设置库存ID
        /// </summary>
        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }

        /// <summary>
        /// 获取或设置容器(商品)条码
        /// </summary>
        [ModelTag(Tag = "商品条码")]
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }

        /// <summary>
        /// 获取或设置容器(商品)名称
        /// </summary>
        [ModelTag(Tag = "商品名称")]
        public string WareName
        {
            get { return wareName; }
            set { wareName = value; }
        }

        /// <summary>
        /// 获取或设置容器(商品)库存
        /// </summary>
        [ModelTag(Tag = "库存")]
        public int StockNumber
        {
            get { return stockNumber; }
            set { stockNumber = value; }
        }

        /// <summary>
        /// 获取或设置容器(商品)可用数量
        /// </summary>
        [ModelTag(Tag = "可用量")]
        public int StockUseNumber
        {
            get { return stockUseNumber; }
            set { stockUseNumber = value; }
        }

        /// <summary>
        /// 获取或设置商品生产日期
        /// </summary>
        [ModelTag(Tag = "生产日期")]
        public DateTime? CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }

        /// <summary>
        /// 获取或设置商品有效日期
        /// </summary>
        [ModelTag(Tag = "有效日期")]
        public DateTime? UseDate
        {
            get { return useDate; }
            set { useDate = value; }
        }

        /// <summary>
        /// 获取或设置商品生产批号
        /// </summary>
        [ModelTag(Tag = "生产批号")]
        public string CreateNumber
        {
            get { return createNumber; }
            set { createNumber = value; }
        }

        /// <summary>
        /// 获取或设置容器(货位)ID
        /// </summary>
        public int CellId
        {
            get { return cellId; }
            set { cellId = value; }
        }

        /// <summary>
        /// 获取或设置容器(货位)编号
        /// </summary>
        public string CellNO
        {
            get { return cellNO; }
            set { cellNO = value; }
        }

        /// <summary>
        /// 生成此库存记录的编号
        /// </summary>
        public string CreateOrderId
        {
            get { return createOrderId; }
            set { createOrderId = value; }
        }

        /// <summary>
        /// 获取或设置添加库存记录日期
        /// </summary>
        public DateTime AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }

    }

  
}
