/*
 * Holds a check-stock status id and its name. The spelling Satatus is part of the property names,
 * so any code that binds by name must use it exactly.
 */
namespace WMS.Model
{
    public class CheckStockStatusModel
    {
        private int checkStockSatatusId;
        public int CheckStockSatatusId
        {
            get { return checkStockSatatusId; }
            set { checkStockSatatusId = value; }
        }
        private string checkStockSatatusName;
        public string CheckStockSatatusName
        {
            get { return checkStockSatatusName; }
            set { checkStockSatatusName = value; }
        }
    }
}
