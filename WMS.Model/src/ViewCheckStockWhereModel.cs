/*
 * Extends ViewCheckStockModel with a Top count and an AddStartDate/AddEndDate range, both starting
 * at DateTime.MinValue. The range names follow a different order from StartAddDate in
 * ViewCheckStockPassWhereModel.
 */
using System;

namespace WMS.Model
{
    public class ViewCheckStockWhereModel:ViewCheckStockModel
    {
        private int top;
        public int Top
        {
            get { return top; }
            set { top = value; }
        }
        private DateTime addStartDate = default(DateTime);
        public DateTime AddStartDate
        {
            get { return addStartDate; }
            set { addStartDate = value; }
        }

        private DateTime addEndDate = default(DateTime);
        public DateTime AddEndDate
        {
            get { return addEndDate; }
            set { addEndDate = value; }
        }

    }
}
