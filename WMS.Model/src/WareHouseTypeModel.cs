/*
 * Warehouse type whose own ID and name fall back to the Id and Name inherited from
 * StockCellTypeBaseModel; they are copied once in the constructor and again by each getter while
 * its own value is 0 or blank.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 仓库类型
    /// </summary>
    [Serializable]
    public class WareHouseTypeModel : StockCellTypeBaseModel
    {
        private int wareHouseTypeId;

        private string wareHouseTypeName;

        public WareHouseTypeModel()
        {
            wareHouseTypeId = Id;
            wareHouseTypeName = Name;
        }

        #region 属性

        /// <summary>  
        /// 获取或设置仓库类型的ID  
        /// </summary>  
        public int WareHouseTypeId
        { 
            get
            {
                // Own value 0 with Id 5 returns 5 and stores it, so a later Id of 7 still reads 5;
                // assigning 0 turns the fallback back on for the next read.
                if (wareHouseTypeId == 0 && Id != 0)
                {
                    wareHouseTypeId = Id;
                }
                return wareHouseTypeId;
            }
            set
            {
                wareHouseTypeId = value;
            }
        }

        /// <summary>  
        /// 获取或设置仓库类型的名称  
        /// </summary>  
        public string WareHouseTypeName
        {
            get
            {
                if (wareHouseTypeName == null || wareHouseTypeName.Trim() == "")
                {
                    // Trim is called on Name here, so Name must be non-null; if Name is blank too,
                    // the own null or blank value comes back unchanged.
                    if (Name.Trim() != "")
                    {
                        wareHouseTypeName = Name;
                    }
                }
                return wareHouseTypeName;
            }
            set 
            {
                wareHouseTypeName = value; 
            }
        }
       
        #endregion
    }
}
