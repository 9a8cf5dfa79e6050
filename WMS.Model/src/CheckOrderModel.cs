/*
 * Pairs an order number (CheckOutNO) with the Id of the user currently picking it. Both are plain
 * values that start as null and 0.
 */
namespace WMS.Model
{
    public class CheckOrderModel
    {
        private string checkOutNO;
        /// <summary>
        /// 单号
        /// </summary>
        public string CheckOutNO
        {
            get { return checkOutNO; }
            set { checkOutNO = value; }
        }
         
        private int userId;
        /// <summary>
        /// 当前配货员Id
        /// </summary>
        public int UserId
        {
            get { return userId; }
            set { userId = value; }
        }
    }
}
