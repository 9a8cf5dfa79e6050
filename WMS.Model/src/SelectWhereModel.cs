/*
 * Pairs a ShowText string with a CodeValue string. Both are null until set, and no link between
 * them is enforced.
 */
namespace WMS.Model
{
    public class SelectWhereModel
    {
        private string showText;
        public string ShowText
        {
            get { return showText; }
            set { showText = value; }
        }

        private string codeValue;
        public string CodeValue
        {
            get { return codeValue; }
            set { codeValue = value; }
        }
    }
}
