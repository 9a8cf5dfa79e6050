/*
 * Extends InvoiceModel with a user name and CheckOutNO, both null until set.
 */
namespace WMS.Model
{
    public class ViewInvoiceModel : InvoiceModel
    {
        private string userName;

        public string UserName
        {

            get { return userName; }
            set { userName = value; }
        }

        private string checkOutNO;

        public string CheckOutNO
        {
            get { return checkOutNO; }
            set { checkOutNO = value; }
        }
    }
}
