/*
 * Holds one row of per-warehouse counts, with one int for each check-out stage. Every property
 * except WareHouseId carries a Chinese ModelTag label. The stage counts are plain ints that start
 * at 0. This class does not compute them or check that they add up to any total.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    public class CheckOutMonitorModel
    {
        private int wareHouseId;
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }

        private string wareHouseNO;

        /// <summary>
        /// The label means warehouse number; WareHouseId has no label.
        /// </summary>
        [ModelTag(Tag="仓库号")]
        public string WareHouseNO
        {
            get { return wareHouseNO; }
            set { wareHouseNO = value; }
        }
        private int noLocation;

        /// <summary>
        /// In order, the count labels read: no storage location assigned, location assigned,
        /// picking list generated, picking complete, checking in progress, checking complete,
        /// packing complete.
        /// </summary>
        [ModelTag(Tag = "未指定储位")]
        public int NOLocation
        {
            get { return noLocation; }
            set { noLocation = value; }
        }
        private int toLocationEnd;
        [ModelTag(Tag = "已指定储位")]
        public int ToLocationEnd
        {
            get { return toLocationEnd; }
            set { toLocationEnd = value; }
        }
        private int libraryEnd;
        [ModelTag(Tag = "拣货单已生成")]
        public int LibraryEnd
        {
            get { return libraryEnd; }
            set { libraryEnd = value; }
        }
        private int toDownCellEnd;
        [ModelTag(Tag = "拣货完成")]
        public int ToDownCellEnd
        {
            get { return toDownCellEnd; }
            set { toDownCellEnd = value; }
        }
        private int checkOrdering;
        [ModelTag(Tag = "核对中")]
        public int CheckOrdering
        {
            get { return checkOrdering; }
            set { checkOrdering = value; }
        }
        private int checkOrderEnd;
        [ModelTag(Tag = "核对完成")]
        public int CheckOrderEnd
        {
            get { return checkOrderEnd; }
            set { checkOrderEnd = value; }
        }
        private int packEnd;
        [ModelTag(Tag = "包装完成")]
        public int PackEnd
        {
            get { return packEnd; }
            set { packEnd = value; }
        }
    }
}
