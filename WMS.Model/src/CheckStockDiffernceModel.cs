/*
 * Row model for a per-warehouse stock-check difference summary: quantity counts for loss, gain,
 * entered gain, balanced and unchecked items, plus money totals for losses, gains and entered
 * goods valued at both check-in and check-out prices. Each property is a direct wrapper over its
 * field, and every property except WareHouseId carries a ModelTag attribute whose Tag holds its
 * Chinese caption. No figure is computed from another here, so the totals must arrive already
 * summed from whatever fills the model. This class is not marked Serializable.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    /// <summary>
    /// 仓库盘点差异统计视图实体类
    /// </summary>
    public class CheckStockDiffernceModel
    {

        private int wareHouseId;
        private string wareHouseNO;
        /// <summary>
        /// Counts are ints and amounts are doubles, all defaulting to 0, so a warehouse with no
        /// check data reads as zeros rather than as missing values.
        /// </summary>
        private int lossNumber;
        private int stockNumber;
        /// <summary>
        /// The entered gain count and the plain gain count are independent fields; nothing here
        /// ties one to the other or to stockNumber.
        /// </summary>
        private int insertNumber;
        private int addNumber;
        private int nothingNumber;
        /// <summary>
        /// Each money total comes in two versions, one valued at the check-in price and one at the
        /// check-out price, so the same gain or loss quantity can appear as two different amounts.
        /// </summary>
        private double lossPriceForCheckInPrice;
        private double addPriceForCheckInPrice;
        private double lossPriceForCheckOutPrice;
        private double addPriceForCheckOutPrice;
        private double insertCheckInPrice;
        private double insertCheckOutPrice;
        private int notCheckNumber;

        /// <summary>  
        /// 获取或设置仓库ID  
        /// </summary>  
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }

        /// <summary>  
        /// 获取或设置仓库号  
        /// </summary>  
        [ModelTag(Tag ="仓库号")]
        public string WareHouseNO
        {
            get { return wareHouseNO; }
            set { wareHouseNO = value; }
        }

        /// <summary>  
        /// 获取或设置盘亏量  
        /// </summary>  
        [ModelTag(Tag = "盘亏量")]
        public int LossNumber
        {
            get { return lossNumber; }
            set { lossNumber = value; }
        }

        /// <summary>  
        /// 获取或设置某个时间段内的库存总量，包括历史库存，新库存  
        /// </summary>  
        [ModelTag(Tag = "库存总量")]
        public int StockNumber
        {
            // The summary says this total spans historical and new stock for a time period, but
            // the period itself is not stored in this model.
            get { return stockNumber; }
            set { stockNumber = value; }
        }

        /// <summary>  
        /// 获取或设置录入盘盈量  
        /// </summary>  
        [ModelTag(Tag = "录入盘盈量")]
        public int InsertNumber
        {
            get { return insertNumber; }
            set { insertNumber = value; }
        }


        /// <summary>  
        /// 获取或设置盘盈量  
        /// </summary>  
        [ModelTag(Tag = "盘盈量")]
        public int AddNumber
        {
            get { return addNumber; }
            set { addNumber = value; }
        }

        /// <summary>  
        /// 获取或设置盘平量  
        /// </summary>  
        [ModelTag(Tag = "盘平量")]
        public int NothingNumber
        {
            get { return nothingNumber; }
            set { nothingNumber = value; }
        }

        /// <summary>  
        /// 获取未执行盘点量  
        /// </summary>  
        [ModelTag(Tag ="未执行盘点量")]
        public int NotCheckNumber
        {
            // Although the summary mentions only getting, the property has a public setter like
            // the others.
            get { return notCheckNumber; }
            set { notCheckNumber = value; }
        }

        /// <summary>  
        /// 获取或设置盘亏金额统计(入库价)  
        /// </summary>  
        [ModelTag(Tag = "盘亏金额统计(入库价)")]
        public double LossPriceForCheckInPrice
        {
            get { return lossPriceForCheckInPrice; }
            set { lossPriceForCheckInPrice = value; }
        }

        /// <summary>  
        /// 获取或设置盘盈金额统计(入库价)  
        /// </summary>  
        [ModelTag(Tag = "盘盈金额统计(入库价)")]
        public double AddPriceForCheckInPrice
        {
            get { return addPriceForCheckInPrice; }
            set { addPriceForCheckInPrice = value; }
        }


        /// <summary>  
        /// 获取或设置盘亏金额统计(出库价)  
        /// </summary>  
        [ModelTag(Tag = "盘亏金额统计(出库价)")]
        public double LossPriceForCheckOutPrice
        {
            get { return lossPriceForCheckOutPrice; }
            set { lossPriceForCheckOutPrice = value; }
        }

        /// <summary>  
        /// 获取或设置盘盈金额统计(出库价)  
        /// </summary>  
        [ModelTag(Tag = "盘盈金额统计(出库价)")]
        public double AddPriceForCheckOutPrice
        {
            get { return addPriceForCheckOutPrice; }
            set { addPriceForCheckOutPrice = value; }
        }

        /// <summary>  
        /// 获取或设置录入商品金额统计(入库价)  
        /// </summary>  
        [ModelTag(Tag = "录入商品金额统计(入库价)")]
        public double InsertCheckInPrice
        {
            get { return insertCheckInPrice; }
            set { insertCheckInPrice = value; }
        }

        /// <summary>  
        /// 获取或设置录入商品金额统计(出库价)  
        /// </summary>  
        [ModelTag(Tag = "录入商品金额统计(出库价)")]
        public double InsertCheckOutPrice
        {
            get { return insertCheckOutPrice; }
            set { insertCheckOutPrice = value; }
        }
    }
}
