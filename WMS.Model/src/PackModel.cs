/*
 * Records one packing job: its pack number, the outbound order it belongs to, and the packing
 * user's Id. It also holds a float Width value, a package count and an int CreateDate. Each
 * property only stores and returns its field, so strings start null and numbers start at zero.
 */
namespace WMS.Model
{
    public class PackModel
    {
        private string packNO;
        /// <summary>
        /// 打包单号
        /// </summary>
        public string PackNO
        {
            get { return packNO; }
            set { packNO = value; }
        }
        private string checkOutNO;
        /// <summary>
        /// 出库单号
        /// </summary>
        public string CheckOutNO
        {
            get { return checkOutNO; }
            set { checkOutNO = value; }
        }
        private int userId;
        /// <summary>
        /// 打包员
        /// </summary>
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
        private float width;
        /// <summary>
        /// 包重
        /// </summary>
        public float Width
        {
            get { return width; }
            set { width = value; }
        }
        private int packOrderNumber;
        /// <summary>
        /// 包裹数
        /// </summary>
        public int PackOrderNumber
        {
            get { return packOrderNumber; }
            set { packOrderNumber = value; }
        }
        private int createDate;
        /// <summary>
        /// 打包时间
        /// </summary>
        public int CreateDate
        {
            get { return createDate; }
            set { createDate = value; }
        }
    }
}
