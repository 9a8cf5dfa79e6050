/*
 * Ware shape whose own ID and name fall back to the Id and Name inherited from BaseTypeModel; they
 * are copied in the constructor and again by each getter while the own value is 0 or blank.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 容器（商品）形态
    /// </summary>
    [Serializable]
    public class WareShapeModel : BaseTypeModel
    {
        private int wareShapeId;

        private string wareShapeName;

        public WareShapeModel()
        {
            wareShapeId = Id;
            wareShapeName = Name;
        }

        #region 属性

        /// <summary>  
        /// 获取或设置容器（商品）形态的ID  
        /// </summary>  
        public int WareShapeId
        {
            get
            {
                // Own value 0 with Id 3 returns 3 and keeps it, so later changes to Id no longer
                // show here; assigning 0 restores the fallback.
                if (wareShapeId == 0 && Id != 0)
                {
                    wareShapeId = Id;
                }
                return wareShapeId;
            }
            set
            {
                wareShapeId = value;
            }
        }

        /// <summary>  
        /// 获取或设置容器（商品）形态的名称  
        /// </summary>  
        public string WareShapeName
        { 
            get
            {
                if (wareShapeName == null || wareShapeName.Trim() == "")
                {
                    // Name is trimmed here, so it must be non-null; a blank own name with a blank
                    // Name returns the own value unchanged.
                    if (Name.Trim() != "")
                    {
                        wareShapeName = Name;
                    }
                }
                return wareShapeName;
            }
            set
            {
                wareShapeName = value;
            }
        }
        #endregion
    }
}
