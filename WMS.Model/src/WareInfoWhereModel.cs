/*
 * Extends WareInfoModel with an add-date range and a Top count, and starts the fragile, valuable
 * and hazardous flags at -1 instead of 0.
 */
using System;

using WMS.MyAttribute;
namespace WMS.Model
{
    public class WareInfoWhereModel : WareInfoModel
    {
        public WareInfoWhereModel()
        {
            // Starting these at -1 lets code reading the model tell a flag left untouched from one
            // set to 0.
            IsFragile = -1;
            IsDear = -1;
            IsHazardous = -1;
        }
      
     
        #region model

        private DateTime addDateStart;
        public DateTime AddDateStart
        {
            get {
                // Any earlier value, including the DateTime default of an unset field, is raised
                // to the floor built on this line and written back, so later reads return the
                // floor too.
                DateTime dt = new DateTime(1900, 1, 1);
                if (addDateStart < dt)
                {
                    addDateStart = dt;
                }
                return addDateStart; }
            set { addDateStart = value; }
        }

        private DateTime addDateEnd;
        public DateTime AddDateEnd
        {
            get { 
                 // Same floor and write-back as AddDateStart.
                 DateTime dt = new DateTime(1900,1,1);
                 if (addDateEnd < dt)
                 {
                     addDateEnd = dt;
                 }
                return addDateEnd; }
            set { addDateEnd = value; }
        }
        /// <summary>
        /// Top starts at 100 unless a caller sets another value.
        /// </summary>
        private int top=100;
        public int Top
        {
            get { return top; }
            set { top = value; }
        }
        #endregion model


    }
}
