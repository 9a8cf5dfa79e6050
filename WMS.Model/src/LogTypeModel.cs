/*
 * Pairs a log type id with its name through two plain get/set properties, with no validation or
 * defaults beyond 0 and null.
 */
namespace WMS.Model
{
    public class LogTypeModel
    {
        #region model
        private int logTypeId;
        public int LogTypeId
        {
            get { return logTypeId; }
            set { logTypeId = value; }
        }

        private string logTypeName;
        public string LogTypeName
        {
            get { return logTypeName; }
            set { logTypeName = value; }
        }
        #endregion model
    }
}
