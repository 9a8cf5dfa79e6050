/*
 * Groups three TypeSqlNOSymbol values called Key, Value and Table. Each one is a new instance per
 * object, so they are never null unless null is assigned.
 */
using WMS.Library;

namespace WMS.Model
{
    public class PublicModel
    {
        public TypeSqlNOSymbol Key
        {
            get { return key; }

            set { key = value; }
        }

        public TypeSqlNOSymbol Value
        {
            // The getter has no implicit value parameter, so this reads the field; the setter
            // below needs this.value to get past the parameter.
            get { return value; }

            set { this.value = value; }
        }

        public TypeSqlNOSymbol Table
        {
            get { return table; }

            set { table = value; }
        }

        private TypeSqlNOSymbol key = new TypeSqlNOSymbol();
        private TypeSqlNOSymbol value = new TypeSqlNOSymbol();
        private TypeSqlNOSymbol table = new TypeSqlNOSymbol();
    }
}
