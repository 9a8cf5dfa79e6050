/*
 * Extends DiffernceDetailModel with a tagged WareName, which starts as "", and an untagged integer
 * Status.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    public class ViewDiffernceDetailModel : DiffernceDetailModel
    {
        private string wareName = "";
        [ModelTag(Tag = "商品名")]
        public string WareName
        {
            get { return wareName; }
            set { wareName = value; }
        }
        private int status = 0;
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
    }
}
