/*
 * Filter for counting stock-check differences by CheckInNO, TaryNO, BarCode and Status, plus a
 * TypeSqlNOSymbol value. Strings start as empty text, Status starts at 0 and Symbol starts as a
 * new instance, so no property reads null before assignment.
 */
using WMS.Library;

namespace WMS.Model
{
    /// <summary>
    /// 查询盘点差异数量的过滤条件
    /// </summary>
    public class SelectDiffenrceCountWhereModel
    {
        public string CheckInNO
        {
            get { return checkInNO; }
            set { checkInNO = value; }
        }

        private string checkInNO = "";
        public string TaryNO
        {
            get { return taryNO; }
            set { taryNO = value; }
        }

        private string taryNO = "";
        private int status = 0;
        public int Status
        {
            get { return status; }
            set { status = value; }
        }
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
        private string barCode = "";
        public TypeSqlNOSymbol Symbol
        {
            get { return symbol; }
            set { symbol = value; }
        }

        private TypeSqlNOSymbol symbol = new TypeSqlNOSymbol();
		 
    }
}
