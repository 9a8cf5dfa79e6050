/*
 * A serializable id/name pair for a supply type. Like CheckInTypeModel, it exposes lower camel
 * property names.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class SupplyType
    {
        private int _supplytypeid;
        private string _supplytypename;

        public SupplyType()
        { }
        public int supplyTypeId
        {
            set { _supplytypeid = value; }
            get { return _supplytypeid; }
        }
        public string supplyTypeName
        {
            set { _supplytypename = value; }
            get { return _supplytypename; }
        }
    }
}
