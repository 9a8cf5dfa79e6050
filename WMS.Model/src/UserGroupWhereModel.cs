/*
 * Extends UserGroupModel with a start and end add date; both are non-nullable and read as
 * DateTime.MinValue until set.
 */
using System;

namespace WMS.Model
{
   public class UserGroupWhereModel:UserGroupModel
    {
        #region model
        private DateTime addDateStart;
        public DateTime AddDateStart
        {
            get { return addDateStart; }
            set { addDateStart = value; }
        }
        private DateTime addDateEnd;
        public DateTime AddDateEnd
        {
            get { return addDateEnd; }
            set { addDateEnd = value; }
        }
        #endregion model
    }
}
