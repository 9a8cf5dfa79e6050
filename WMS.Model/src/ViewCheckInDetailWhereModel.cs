/*
 * Extends ViewCheckInDetailModel with query filter values: a Top row count, start and end bounds
 * for create date, use date and create number, and three ware type ids. Date bounds default to
 * DateTime.MinValue and ids to 0.
 */
using System;

namespace WMS.Model
{
    public class ViewCheckInDetailWhereModel : ViewCheckInDetailModel
    {
        private int top = 0;
        public int Top
        {
            get { return top; }
            set { top = value; }
        }

        /// <summary>
        /// Each date range is a start/end pair of non-nullable DateTime, so an unset bound reads as
        /// 0001-01-01.
        /// </summary>
        private DateTime createDateStart = default(DateTime);

        public DateTime CreateDateStart
        {
            get { return createDateStart; }
            set { createDateStart = value; }
        }

        private DateTime createDateEnd = default(DateTime);

        public DateTime CreateDateEnd
        {
            get { return createDateEnd; }
            set { createDateEnd = value; }
        }

        private DateTime useDateStart = default(DateTime);

        public DateTime UseDateStart
        {
            get { return useDateStart; }
            set { useDateStart = value; }
        }

        private DateTime useDateEnd = default(DateTime);

        public DateTime UseDateEnd
        {
            get { return useDateEnd; }
            set { useDateEnd = value; }
        }
        /// <summary>
        /// CreateNumber bounds are strings, so any ordering between them is string ordering, not
        /// numeric.
        /// </summary>
        private string createNumberStart;

        public string CreateNumberStart
        {
            get { return createNumberStart; }
            set { createNumberStart = value; }
        }
        private string createNumberEnd;
        public string CreateNumberEnd
        {
            get { return createNumberEnd; }
            set { createNumberEnd = value; }
        }
        /// <summary>
        /// Three separate ware type ids, each starting at 0.
        /// </summary>
        private int wareTypeId1 = 0;

        public int WareTypeId1
        {
            get { return wareTypeId1; }
            set { wareTypeId1 = value; }
        }
        private int wareTypeId2 = 0;

        public int WareTypeId2
        {
            get { return wareTypeId2; }
            set { wareTypeId2 = value; }
        }
        private int wareTypeId3 = 0;

        public int WareTypeId3
        {
            get { return wareTypeId3; }
            set { wareTypeId3 = value; }
        }
    }
}
