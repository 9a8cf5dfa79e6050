/*
 * Extends CheckStockModel with four display strings: type name, executing user's name, status name
 * and warehouse number. Each is tagged with a Chinese ModelTag label.
 */
using WMS.MyAttribute;

namespace WMS.Model
{
    public class ViewCheckStockModel:CheckStockModel
    {
        private string checkStockTypeName;
        /// <summary>
        /// The labels read check-stock type, check-stock executor, check-stock order status and
        /// warehouse number.
        /// </summary>
        [ModelTag(Tag = "盘点类型")]
        public string CheckStockTypeName
        {
            get { return checkStockTypeName; }
            set { checkStockTypeName = value; }
        }
        private string checkStockUserName;
        [ModelTag(Tag = "盘点执行人")]
        public string CheckStockUserName
        {
            get { return checkStockUserName; }
            set { checkStockUserName = value; }
        }
        private string checkStockStatusName;
        [ModelTag(Tag = "盘点单状态")]
        public string CheckStockStatusName
        {
            get { return checkStockStatusName; }
            set { checkStockStatusName = value; }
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
