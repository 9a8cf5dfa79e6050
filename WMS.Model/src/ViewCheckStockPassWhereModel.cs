/*
 * Extends ViewCheckStockPassModel with a Top count and a StartAddDate/EndAddDate range. The dates
 * start explicitly at default(DateTime), which is DateTime.MinValue, and Top starts at 0.
 */
using System;

namespace WMS.Model
{
    public class ViewCheckStockPassWhereModel:ViewCheckStockPassModel
    {
        private int top;
        public int Top
        {
            get { return top; }
            set { top = value; }
        }
        private DateTime startAddDate = default(DateTime);
        public DateTime StartAddDate
        {
            get { return startAddDate; }
            set { startAddDate = value; }
        }

        private DateTime endAddDate = default(DateTime);
        public DateTime EndAddDate
        {
            get { return endAddDate; }
            set { endAddDate = value; }
        }
    }
}
