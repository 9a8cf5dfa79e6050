/*
 * A serializable placement record that ties a check-out detail and a stock row to a cell with a
 * quantity, plus optional create, use and add dates and a creator string.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class ToLocationModel
    {
        
          private int locationId=0;

        public int LocationId
        {
            get { return locationId; }
            set { locationId = value; }
        }
        /// <summary>
        /// The id fields start at 0. Unlike CheckInDetailModel.CellId, CellId here is not nullable,
        /// so "no cell" can only be 0.
        /// </summary>
        private int checkOutDetailId = 0;

        public int CheckOutDetailId
        {
            get { return checkOutDetailId; }
            set { checkOutDetailId = value; }
        }
        private int cellId = 0;

        public int CellId
        {
            get { return cellId; }
            set { cellId = value; }
        }
        /// <summary>
        /// The quantity placed; nothing here limits its range.
        /// </summary>
        private int locationNumber = 0;

        public int LocationNumber
        {
            get { return locationNumber; }
            set { locationNumber = value; }
        }

        /// <summary>
        /// The dates are nullable and stay null until set, unlike the MinValue defaults used in the
        /// filter models.
        /// </summary>
        private DateTime? createDate = null;

        public DateTime? CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
        private string createNumber = null;

        public string CreateNumber
        {
            get { return createNumber; }
            set { createNumber = value; }
        }

        private DateTime? useDate = null;

        public DateTime? UseDate
        {
            get { return useDate; }
            set { useDate = value; }
        }
        private int stockId = 0;

        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }

        private DateTime? addDate = null;

        public DateTime? AddDate
        {
            get { return addDate; }
            set { addDate = value; }
        }
    }
}
