using WMS.MyAttribute;

namespace WMS.Model
{
    /// <summary>
    /// Holds per-warehouse totals in which the shelved amount is not stored but worked out from the
    /// checked amount and the difference.
    /// </summary>
    public class ToCellDiffernceModel
    {
        private int checkInOrderNumber = 0;
         [ModelTag(Tag = "验收总量")]
        public int CheckInOrderNumber
        {
            get { return checkInOrderNumber; }
            set { checkInOrderNumber = value; }
        }
        /// <summary>
        /// Read-only and recomputed on each read: with 100 checked and 3 in difference, it gives
        /// 97. A difference larger than the checked total gives a negative result.
        /// </summary>
        [ModelTag(Tag = "上架总量")]
        public int ToCellNumber
        {
            get { return CheckInOrderNumber - DiffernceNumber; }
        }

        private int differnceNumber = 0;
        [ModelTag(Tag = "差异总量")]
        public int DiffernceNumber
        {
            get { return differnceNumber; }
            set { differnceNumber = value; }
        }

        /// <summary>
        /// WareHouseId has no tag; WareHouseNO carries the shown label.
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
    }
}
