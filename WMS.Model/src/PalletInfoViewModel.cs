/*
 * Query-side view of a pallet location: warehouse number, shelf area number, pallet number, pallet
 * Id and a sort order. It only stores values, with strings null and ints 0 until set. Unlike
 * PalletModel, it carries the warehouse and area numbers instead of an area Id.
 */
namespace WMS.Model
{
    /// <summary>
    /// 查询用
    /// </summary>
    public class PalletInfoViewModel
    {
        private string wareHouseNO;
        /// <summary>
        /// 仓库编号
        /// </summary>
        public string WareHouseNO
        {
            get { return wareHouseNO; }
            set { wareHouseNO = value; }
        }
        private string areaNO;
        /// <summary>
        /// 货架区域编号
        /// </summary>
        public string AreaNO
        {
            get { return areaNO; }
            set { areaNO = value; }
        }
        /// <summary>
        /// 货位编号
        /// </summary>
        private string palletNO;
        public string PalletNO
        {
            get { return palletNO; }
            set { palletNO = value; }
        }
        /// <summary>
        /// 货位架Id
        /// </summary>
        private int palletId;

        public int PalletId
        {
            get { return palletId; }
            set { palletId = value; }
        }
        /// <summary>
        /// 排序
        /// </summary>
        private int orderBy;

        public int OrderBy
        {
            get { return orderBy; }
            set { orderBy = value; }
        }
    }
}
