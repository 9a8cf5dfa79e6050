/*
 * Wraps raw SQL text that parameter filling inserts unquoted, with &Quotes& turned into single
 * quotes.
 */
namespace WMS.Library
{
    public class TypeSqlNOSymbol
    {
        private string str = "";

        public string Str
        {
            set { str = value; }
            get { return str; }
        }

        public override string ToString()
        {
            return str;
        }
    }
}
