/*
 * Serializable pair of an id and a name, exposed as lower-camel properties over underscore fields
 * with no checks; both start at 0 and null.
 */
using System;

namespace WMS.Model
{
       [Serializable]
  public class ToWareType
    {
           #region model
        private int _towaretypeid;
        private string _towaretypename;
        public int toWareTypeId
        {
            set
            {
                this._towaretypeid = value;
            }
            get
            {
                return this._towaretypeid;
            }
        }
        public string toWareTypeName
        {
            set
            {
                this._towaretypename = value;
            }
            get
            {
                return this._towaretypename;
            }
        }
        #endregion
    }
}
