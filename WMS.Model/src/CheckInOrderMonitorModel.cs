/*
 * Holds one row of per-warehouse check-in counts: not yet checked, checking, checked, shelving and
 * shelved, plus Pass. Each count is an int starting at 0, and most of them carry a ModelTag label
 * that names the column.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    public class CheckInOrderMonitorModel
    {
        /// <summary>
        /// Identifies the warehouse row; it carries no ModelTag, unlike WareHouseNO.
        /// </summary>
        private int wareHouseId = 0;

        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }

        private string wareHouseNO;
        [ModelTag(Tag = "仓库号")]
        public string WareHouseNO
        {
            get { return wareHouseNO; }
            set { wareHouseNO = value; }
        }

        /// <summary>
        /// Each count below is a plain int set from outside; nothing here checks that they add up.
        /// </summary>
        private int noCheckInOrder = 0;
        [ModelTag(Tag = "未验收")]
        public int NoCheckInOrder
        {
            get { return noCheckInOrder; }
            set { noCheckInOrder = value; }
        }
        /// <summary>
        /// 验收中
        /// </summary>
        private int checkInOrdering = 0;
        [ModelTag(Tag = "验收中")]
        public int CheckInOrdering
        {
            get { return checkInOrdering; }
            set { checkInOrdering = value; }
        }
        /// <summary>
        /// 验收完成
        /// </summary>
        private int checkInOrderEnd = 0;
        [ModelTag(Tag = "验收完成")]
        public int CheckInOrderEnd
        {
            get { return checkInOrderEnd; }
            set { checkInOrderEnd = value; }
        }
        private int toCellIng = 0;
        [ModelTag(Tag = "上架中")]
        public int ToCellIng
        {
            get { return toCellIng; }
            set { toCellIng = value; }
        }
        private int toCellEnd = 0;
        [ModelTag(Tag = "上架完成")]
        public int ToCellEnd
        {
            get { return toCellEnd; }
            set { toCellEnd = value; }
        }

        /// <summary>
        /// Pass has no ModelTag, so it is left out of any tag-based labelling, unlike the counts
        /// above.
        /// </summary>
        private int pass = 0;
        public int Pass
        {
            get { return pass; }
            set { pass = value; }
        }
    }
}
