/*
 * Extends LibraryOrderModel with a start DateTime, an end DateTime and a Top int. All three keep
 * their defaults, DateTime.MinValue and 0, until assigned.
 */
using System;

namespace WMS.Model
{
    public class LibraryOrderWhereModel:LibraryOrderModel
    {
        private DateTime startDateTime;
        public DateTime StartDateTime
        {
            get { return startDateTime; }
            set { startDateTime = value; }
        }
        private DateTime endDateTime;
        public DateTime EndDateTime
        {
            get { return endDateTime; }
            set { endDateTime = value; }
        }
        private int top;
        public int Top
        {
         get { return top; }
            set { top= value; }
        }
    }
}
