/*
 * Holds one cell move: a MoveCellNO string, a stock id, a target cell id and two ints, MoveNumber
 * and RowNumber. All are stored as given, with no checks.
 */
namespace WMS.Model
{
    public class MoveCellModel
    {
        private string moveCellNO;
        public string MoveCellNO
        {
            get { return moveCellNO; }
            set { moveCellNO = value; }
        }
        private int stockId;
        public int StockId
        {
            get { return stockId; }
            set { stockId = value; }
        }
        private int toCellId;
        public int ToCellId
        {
            get { return toCellId; }
            set { toCellId = value; }
        }
        private int moveNumber;
        public int MoveNumber
        {
            get { return moveNumber; }
            set { moveNumber = value; }
        }
        /// <summary>
        /// RowNumber starts at 0 like the other ints, and nothing here ties it to MoveNumber.
        /// </summary>
        private int rowNumber;
        public int RowNumber
        {
            get { return rowNumber; }
            set { rowNumber = value; }
        }
    }
}
