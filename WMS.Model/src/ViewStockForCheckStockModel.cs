/*
 * Extends ViewStockModel with a list of stock ids, a check-stock number, an optional counted
 * quantity and an optional IsUserInsert flag.
 */
using System.Collections.Generic;

namespace WMS.Model
{
    public class ViewStockForCheckStockModel : ViewStockModel
    {
        /// <summary>
        /// Null until assigned; callers must set a list before adding to it.
        /// </summary>
        private IList<int> stockIds;
        /// <summary>
        /// 库存ID列表
        /// </summary>
        public IList<int> StockIds
        {
            get { return stockIds; }
            set { stockIds = value; }
        }
        private string checkStockNO;
        /// <summary>
        /// 盘点单号
        /// </summary>
        public string CheckStockNO
        {
            get { return checkStockNO; }
            set { checkStockNO = value; }
        }
        /// <summary>
        /// Nullable, so "not counted yet" (null) stays apart from a count of 0.
        /// </summary>
        private int? checkStockNumber;

        public int? CheckStockNumber
        {
            get { return checkStockNumber; }
            set { checkStockNumber = value; }
        }
        private int? isUserInsert;

        public int? IsUserInsert
        {
            get { return isUserInsert; }
            set { isUserInsert = value; }
        }

    }


}
