/*
 * Extends TaryModel with Top, a row count that starts at 0.
 */
namespace WMS.Model
{
    public class TaryWhereModel : TaryModel
    {
        private int top = 0;
        public int Top
        {
            get { return top; }
            set { top = value; }
        }
    }
}
