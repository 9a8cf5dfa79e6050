/*
 * A serializable record of an id, a name and a type name. The two strings start as empty strings,
 * not null, and the id starts at zero until it is set.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 商品单位、形状、重量单位、体积单位的公共基类，TypeName区分类型
    /// </summary>
    [Serializable]
    public class BaseTypeModel
    {
        private int id;
        public int Id
        {
            get { return id; }
            set { id = value; }
        }

        private string name = "";
        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        private string typeName = "";
        public string TypeName
        {
            get { return typeName; }
            set { typeName = value; }
        }
    }
}
