/*
 * Volume unit used to display ware volume, whose own ID and name fall back to the Id and Name
 * inherited from BaseTypeModel, both in the constructor and in each getter while the own value is
 * 0 or blank.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 获取或设置容器（商品）显示体积的单位名称(如cm3)。 /// </summary>
    [Serializable]
    public class WareVolumeUnitModel : BaseTypeModel
    {
        private int wareVolumeUnitId;

        private string wareVolumeUnitName;

        public WareVolumeUnitModel()
        {
            wareVolumeUnitId = Id;
            wareVolumeUnitName = Name;
        }

        #region 属性

        /// <summary>  
        /// 获取或设置容器（商品）体积单位的ID  
        /// </summary>  
        public int WareVolumeUnitId
        { 
            get
            {
                // Own value 0 with Id 2 returns 2 and stores it; later changes to Id are not seen
                // until 0 is assigned again.
                if (wareVolumeUnitId == 0 && Id != 0)
                {
                    wareVolumeUnitId = Id;
                }
                return wareVolumeUnitId;
            }
            set { wareVolumeUnitId = value; }
        }

        /// <summary>  
        /// 获取或设置容器（商品）体积单位名称  
        /// </summary>  
        public string WareVolumeUnitName
        { 
            get
            {
                if (wareVolumeUnitName == null || wareVolumeUnitName.Trim() == "")
                {
                    if (Name.Trim() != "")
                    {
                        // This assigns through the property setter rather than the field, which
                        // has the same effect because the setter only stores the value; Name must
                        // be non-null for the Trim above.
                        WareVolumeUnitName = Name;
                    }
                }
                return wareVolumeUnitName;
            }
            set
            {
                wareVolumeUnitName = value;
            }
        }
        #endregion
    }
}
