/*
 * Holds a single SSID string in a field named ssId.
 */
namespace WMS.Model
{
    public class DBIDModel
    {
        private string ssId;
        public string SSID
        {
            get { return ssId; }
            set { ssId = value; }
        }
    }
}
