/*
 * Extends DifferncePassModel with a user name and a pass-value name, both starting as "".
 */
namespace WMS.Model
{
    public class ViewDifferncePassModel:DifferncePassModel
    {
        private string userName = "";

        public string UserName
        {
            get { return userName; }
            set { userName = value; }
        }
        private string differncePassValueName = "";

        public string DifferncePassValueName
        {
            get { return differncePassValueName; }
            set { differncePassValueName = value; }
        }
    }
}
