/*
 * Extends DiffernceModel with a requester name and a status name, both tagged and both starting as
 * "".
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    public class ViewDiffernceModel : DiffernceModel
    {
        private string requestUserName = "";
        [ModelTag(Tag = "申请人")]
        public string RequestUserName
        {
            get { return requestUserName; }
            set { requestUserName = value; }
        }

        private string statusName = "";
        [ModelTag(Tag = "状态")]
        public string StatusName
        {
            get { return statusName; }
            set { statusName = value; }
        }
    }
}
