/*
 * Serializable attribute record for a ware, keyed by barcode: optional IDs for its attribute row,
 * volume unit, weight unit and shape, a color, a numeric volume and weight, and five int flags.
 * Each property reads and writes its field with no checks, and every default comes from a field
 * initializer.
 */
using System;

namespace WMS.Model
{
   //容器（商品）属性
    [Serializable]
    public class WareAttributeModel
    {
        /// <summary>
        /// The ID fields are int? and explicitly start as null, so a missing ID reads as null
        /// rather than 0.
        /// </summary>
        private int? wareAttributeId=null;
        private int? wareVolumeUnitId = null;
        private int? wareWeightUnitId = null;
        private int? wareShapeId = null;
        private string barCode;
        private string wareColor;
        /// <summary>
        /// Volume and weight are doubles starting at 0; their unit IDs are separate fields, so a
        /// value may be set while its unit ID is still null.
        /// </summary>
        private double wareVolume = 0;
        private double wareWeight = 0;

        /// <summary>  
        /// 获取或设置是否是易燃品  
        /// </summary> 
        private int isDear = 0;
        /// <summary>
        /// The flags are ints starting at 0 rather than bools, so any integer can be stored; the
        /// class does not limit them to 0 and 1.
        /// </summary>
        public int IsDear
        {
            get { return isDear; }
            set { isDear = value; }
        }

        /// <summary>  
        /// 获取或设置是否是易碎品  
        /// </summary> 
        private int isFragile = 0;
        public int IsFragile
        {
            get { return isFragile; }
            set { isFragile = value; }
        }

        /// <summary>  
        /// 获取或设置是否是易碎危险品  
        /// </summary> 
        private int isHazardous = 0;
        /// <summary>
        /// Its summary describes a fragile hazardous item, and it is kept as a flag of its own,
        /// independent of IsFragile.
        /// </summary>
        public int IsHazardous
        {
            get { return isHazardous; }
            set { isHazardous = value; }
        }

        /// <summary>  
        /// 获取或设置是否检查商品批号  
        /// </summary> 
        private int isCreateNumber = 0;
        /// <summary>
        /// IsCreateNumber and IsUseDate say whether the batch number and expiry date are checked
        /// for this ware; this class only stores the switches and performs no check.
        /// </summary>
        public int IsCreateNumber
        {
            get { return isCreateNumber; }
            set { isCreateNumber = value; }
        }

        /// <summary>  
        /// 获取或设置是否检查商品有效日期  
        /// </summary> 
        private int isUseDate = 0;
        public int IsUseDate
        {
            get { return isUseDate; }
            set { isUseDate = value; }
        }
        #region 属性

        /// <summary>  
        /// 获取或设置容器（商品）属性的ID  
        /// </summary>  
        public int? WareAttributeId
        {
            get { return wareAttributeId; }
            set { wareAttributeId = value; }
        }

        /// <summary>  
        /// 获取或设置容器（商品）体积单位ID  
        /// </summary>  
        public int? WareVolumeUnitId
        {
            get { return wareVolumeUnitId; }
            set { wareVolumeUnitId = value; }
        }

        /// <summary>  
        /// 获取或设置容器（商品）重量单位ID  
        /// </summary>  
        public int? WareWeightUnitId
        {
            get { return wareWeightUnitId; }
            set { wareWeightUnitId = value; }
        }

        /// <summary>  
        /// 获取或设置容器（商品）形态ID  
        /// </summary>  
        public int? WareShapeId
        {
            get { return wareShapeId; }
            set { wareShapeId = value; }
        }

        /// <summary>  
        /// 获取或设置容器（商品）条码  
        /// </summary>  
        public string BarCode
        { 
            get { return barCode;}
            set { barCode=value;}
        }

        /// <summary>  
        /// 获取或设置容器（商品）颜色  
        /// </summary>  
        public string WareColor
        { 
            get { return wareColor;}
            set { wareColor=value;}
        }

        /// <summary>  
        /// 获取或设置容器（商品）体积
        /// </summary>  
        public double WareVolume
        { 
            get { return wareVolume;}
            set { wareVolume=value;}
        }

        /// <summary>  
        /// 获取或设置容器（商品）重量  
        /// </summary>  
        public double WareWeight
        { 
            get { return wareWeight;}
            set { wareWeight=value;}
        }

        #endregion
    }
}
