/*
 * One line of a picking view: bar code, product name, picked quantity, outbound detail Id, and the
 * quantity that line requires. CheckNumber and CheckOutNumber are stored separately, and nothing
 * here compares them.
 */
namespace WMS.Model
{
    public class ViewCheckOrderDetail
    {
        private string barCode;
        /// <summary>
        /// 编号
        /// </summary>
        public string BarCode
        {
            get { return barCode; }
            set { barCode = value; }
        }
        private string wareName;
        /// <summary>
        /// 商品名
        /// </summary>
        public string WareName
        {
            get { return wareName; }
            set { wareName = value; }
        }

        private int checkNumber;
        /// <summary>
        /// 配货数量
        /// </summary>
        public int CheckNumber
        {
            get { return checkNumber; }
            set { checkNumber = value; }
        }

        /// <summary>
        /// Explicitly 0, the same as the int default, until a detail Id is assigned.
        /// </summary>
        private int checkOutDetailId = 0;
        /// <summary>
        /// 出库商品Id
        /// </summary>
        public int CheckOutDetailId
        {
            get { return checkOutDetailId; }
            set { checkOutDetailId = value; }
        }
        private int checkOutNumber;
        /// <summary>
        /// 出库单明细需求数量
        /// </summary>
        public int CheckOutNumber
        {
            get { return checkOutNumber; }
            set { checkOutNumber = value; }
        }
    }
}
