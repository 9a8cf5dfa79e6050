/*
 * Extends ToCellModel with a ware name and a cell number, both null until set.
 */
namespace WMS.Model
{
    public class ToCellDetailModel : ToCellModel
    {
        private string wareName;
        public string WareName
        {
            get { return wareName; }
            set { wareName = value; }
        }
        private string cellNO;
        public string CellNO
        {
            get { return cellNO; }
            set { cellNO = value; }
        }
    }
}
