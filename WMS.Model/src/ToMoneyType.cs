/*
 * A serializable id/name pair for a money type, with PascalCase property names.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class ToMoneyType
    {
        private int _tomoneytypeid;
        private string _tomoneytypename;
        public ToMoneyType()
        { }
        public int ToMoneyTypeId
        {
            get { return _tomoneytypeid; }
            set { _tomoneytypeid = value; }
        }
        public string ToMoneyTypeName
        {
            get { return _tomoneytypename; }
            set { _tomoneytypename = value; }
        }
    }
}
