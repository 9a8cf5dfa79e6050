/*
 * Describes one selectable column: its name and code, a select code, integer flags for use,
 * filtering and display, input rules (type, format, max length), a where-symbol string and an enum
 * table name. No field has an initializer, so ints start at 0 and strings at null.
 */
namespace WMS.Model
{
    public class SelectCellsModel
    {
        private string cellName;

        public string CellName
        {
            get { return cellName; }
            set { cellName = value; }
        }
        private string cellCode;

        public string CellCode
        {
            get { return cellCode; }
            set { cellCode = value; }
        }
        private int selectCode;

        public int SelectCode
        {
            get { return selectCode; }
            set { selectCode = value; }
        }
        /// <summary>
        /// IsUse, IsWhereNeed and IsShowNeed are ints, not bools, so any integer is stored as
        /// given.
        /// </summary>
        private int isUse;

        public int IsUse
        {
            get { return isUse; }
            set { isUse = value; }
        }
        private string inputValueType;

        public string InputValueType
        {
            get { return inputValueType; }
            set { inputValueType = value; }
        }
        private string inputValueFormat;

        public string InputValueFormat
        {
            get { return inputValueFormat; }
            set { inputValueFormat = value; }
        }
        /// <summary>
        /// 0 until set; nothing here enforces the limit on any input.
        /// </summary>
        private int inputMaxLength;

        public int InputMaxLength
        {
            get { return inputMaxLength; }
            set { inputMaxLength = value; }
        }
        /// <summary>
        /// The operator or symbol text kept as given, with no checks.
        /// </summary>
        private string whereSybol;

        public string WhereSybol
        {
            get { return whereSybol; }
            set { whereSybol = value; }
        }
        private string enumTableName;

        public string EnumTableName
        {
            get { return enumTableName; }
            set { enumTableName = value; }
        }
        private int isWhereNeed;

        public int IsWhereNeed
        {
            get { return isWhereNeed; }
            set { isWhereNeed = value; }
        }
        private int isShowNeed;

        public int IsShowNeed
        {
            get { return isShowNeed; }
            set { isShowNeed = value; }
        }
    }
}
