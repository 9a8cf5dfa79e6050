/*
 * Base for product type models such as WareType2Model. It holds a type Id, a name, a parent Id and
 * name, and a note, and bases equality on the Id alone.
 */
namespace WMS.Model
{
    public class WareTypeModelBase
    {
        private int wareTypeId;
        /// <summary>
        /// 商品商品类型Id
        /// </summary>
        public int WareTypeId
        {
            get { return wareTypeId; }
            set { wareTypeId = value; }
        }


        private string wareTypeName;
        /// <summary>
        /// 商品名称
        /// </summary>
        public string WareTypeName
        {
            get { return wareTypeName; }
            set { wareTypeName = value; }
        }

        private int parentid;

        /// <summary>
        /// 父类Id
        /// </summary>
        public int ParentId
        {
            get { return parentid; }
            set { parentid = value; }
        }
        /// <summary>
        /// Starts as empty text, so ParentName is non-null for a new instance even when no parent
        /// is set.
        /// </summary>
        private string parentName = "";
        /// <summary>
        /// 父类名
        /// </summary>
        public string ParentName
        {
            get { return parentName; }
            set { parentName = value; }
        }

        private string message;
        /// <summary>
        /// 备注
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }

        /// <summary>
        /// Only wareTypeId is compared, so two instances with Id 5 but different names or parents
        /// are equal. A WareType2Model can equal a plain WareTypeModelBase with the same Id, and
        /// null or an unrelated type gives false.
        /// </summary>
        public override bool Equals(object obj)
        {
            WareTypeModelBase model = obj as WareTypeModelBase;
            if (model != null && model.wareTypeId == this.wareTypeId)
            {
                return true;
            }
            return false;
        }
    }
}
