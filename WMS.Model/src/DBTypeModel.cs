/*
 * Pairs a type id with a type name through two unchecked get/set properties.
 */
using WMS.MyAttribute;
namespace WMS.Model
{
    public class DBTypeModel
    {
        #region model
        private int typeId;
        public int TypeId
        {
            get { return typeId; }
            set { typeId = value; }
        }
        private string typeName;
        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
        #endregion model 
    }
}
