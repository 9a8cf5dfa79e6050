using System;

namespace WMS.Model
{
    /// <summary>
    /// 出库单类型
    /// </summary>
    [Serializable]
    public class CheckOutType
    {
        //出库单类型ID
        private int checkOutTypeId;
        //出库单类型名称
        private string checkOutTypeName;

        public CheckOutType()
        {
        }

        #region 属性
        /// <summary>
        /// 用于获取或设置出库单类型的ID
        /// </summary>
        public int CheckOutTypeId
        {
            get { return checkOutTypeId; }
            set { checkOutTypeId = value; }
        }
        /// <summary>
        /// 用于获取或设置出库单类型的名称
        /// </summary>
        public string CheckOutTypeName
        {
            get { return checkOutTypeName; }
            set { checkOutTypeName = value; }
        }
        #endregion
    }
}
