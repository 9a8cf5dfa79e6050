/*
 * Extends ViewCheckStockDetailModel with extra filter switches: show only rows whose counted
 * quantity is null, and integer Losses and Profit values.
 */
namespace WMS.Model
{
    public class ViewCheckStockDetailWhereModel : ViewCheckStockDetailModel
    {
        //盘点数量为null
        private bool isOnlyShowNull = false;
        //获取盘亏的数据
        private int losses = 0;

        public int Losses
        {
            get { return losses; }
            set { losses = value; }
        }
        /// <summary>
        /// Losses and Profit are ints starting at 0; nothing here stops both from being set at
        /// once.
        /// </summary>
        private int profit = 0;

        public int Profit
        {
            get { return profit; }
            set { profit = value; }
        }
        public bool IsOnlyShowNull
        {
            get { return isOnlyShowNull; }
            set { isOnlyShowNull = value; }
        }
    }
}
