/*
 * Extends CheckStockPassModel with UserName and PassName strings. Unlike ViewCheckStockModel, it
 * attaches no ModelTag labels, although it imports that namespace.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    public class ViewCheckStockPassModel:CheckStockPassModel
    {
        private string userName;
        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string passName;
        public string PassName
        {
            get { return passName; }
            set { passName = value; }
        }
    }
}
