/*
 * Holds one barcode type record: an int id, a name and an int IsUsed flag. Each value sits in a
 * private field behind a plain get/set property that does no checking.
 */
using System;

namespace WMS.Model
{
    [Serializable]
    public class BarCodeTypeModel
    {
        public BarCodeTypeModel() { }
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
        private int isUsed;

        public int IsUsed
        {
            get { return isUsed; }
            set { isUsed = value; }
        }
    }
}
