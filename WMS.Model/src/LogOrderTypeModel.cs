/*
 * Holds a log order type id and its name as two get/set properties with no checks.
 */
namespace WMS.Model
{
    public class LogOrderTypeModel
    {
        private int logOrderTypeId;
        public int LogOrderTypeId
        {
            get { return logOrderTypeId; }
            set { logOrderTypeId = value; }
        }
        private string logOrderTypeName;
        public string LogOrderTypeName
        {
            get { return logOrderTypeName; }
            set { logOrderTypeName = value; }
        }
    }
}
