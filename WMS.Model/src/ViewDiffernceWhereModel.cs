/*
 * Extends DiffernceModel with add-date and submit-date ranges and a Top count. Unset bounds stay
 * DateTime.MinValue and Top stays 0.
 */
using System;

namespace WMS.Model
{
    public class ViewDiffernceWhereModel : DiffernceModel
    {
        private DateTime addDateStart = default(DateTime);

        public DateTime AddDateStart
        {
            get { return addDateStart; }
            set { addDateStart = value; }
        }

        private DateTime addDateEnd = default(DateTime);

        public DateTime AddDateEnd
        {
            get { return addDateEnd; }
            set { addDateEnd = value; }
        }
        private DateTime submitDateStart = default(DateTime);

        public DateTime SubmitDateStart
        {
            get { return submitDateStart; }
            set { submitDateStart = value; }
        }

        private DateTime submitDateEnd = default(DateTime);

        public DateTime SubmitDateEnd
        {
            get { return submitDateEnd; }
            set { submitDateEnd = value; }
        }
        private int top = 0;

        public int Top
        {
            get { return top; }
            set { top = value; }
        }
    }
}
