/*
 * Holds one storage cell record: its id, type, pallet, code string, spare message and integer
 * status flags, all plain get/set pairs, plus one read-only label derived from IsUsed. The class
 * is marked Serializable so instances can pass through .NET serialization, and ModelTag attributes
 * attach a caption to the two display properties.
 */
using System;

using WMS.MyAttribute;
namespace WMS.Model
{
    [Serializable]
    public class CellModel
    {
        #region 构造函数
        public CellModel()
        { }
        #endregion
        #region 私有字段
        /// <summary>
        /// Backing fields start at 0 or null, so a fresh cell reads as IsUsed 0, which IsUsedStr
        /// shows as the available label.
        /// </summary>
        private int cellId;
        private int cellTypeId;
        private int isTaskCell;
        private int palletId;
        private string cellNO;
        private string message;
        private int isUsed;
        private int isNullOccupy;//是否闲置不可用
        #endregion

        #region 公共属性

        /// <summary>
        /// 储位ID
        /// </summary>
        public int CellId
        {
            get { return cellId; }
            set { cellId = value; }
        }

        /// <summary>
        /// 是否空位储位  -1：是此位置无储格  0：正常储格
        /// </summary>
        public int IsTaskCell
        {
            get { return isTaskCell; }
            set { isTaskCell = value; }
        }

        /// <summary>
        /// 是否被占用  0：可用  1：不可用 2:出错
        /// </summary>
        public int IsUsed
        {
            get { return isUsed; }
            set { isUsed = value; }
        }
        /// <summary>
        /// Any IsUsed value other than 0, including 1 and the error code 2, yields the unavailable
        /// label; for example IsUsed = 2 gives 不可用, not a separate error text.
        /// </summary>
        [ModelTag(Tag = "储位状态")]
        public string IsUsedStr
        {
            get
            {
                if (isUsed == 0)
                {
                    return "可用";
                }

                return "不可用";
            }
        }

        /// <summary>
        /// 库格类型ID
        /// </summary>
        public int CellTypeId
        {
            get { return cellTypeId; }
            set { cellTypeId = value; }
        }

        /// <summary>
        /// 托盘号
        /// </summary>
        public int PalletId
        {
            get { return palletId; }
            set { palletId = value; }
        }

        /// <summary>
        /// 储位编号  0  0  0  0  : 楼层０  货架0  储位０：０   
        /// </summary>
        [ModelTag(Tag = "储位编号")]
        public string CellNO
        {
            get { return cellNO; }
            set { cellNO = value; }
        }

        /// <summary>
        /// 备用字段
        /// </summary>
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        /// <summary>
        ///  是否闲置不可用 1：闲置不可用  0：闲置可用
        /// </summary> 
        public int IsNullOccupy
        {
            get { return isNullOccupy; }
            set { isNullOccupy = value; }
        }
        #endregion

    }
}
