/*
 * Unit-of-measure model built on BaseTypeModel. Its Id and name fall back to the inherited Id and
 * Name while unset, the same pattern CellAreaTypeModel uses.
 */
using System;


namespace WMS.Model
{
    /// <summary>
    ///商品计量单位类  2012-8-17
    /// </summary>
    [Serializable]
    public class WareWeightUnitModel : BaseTypeModel
    {
        public WareWeightUnitModel()
        {
            this.wareWeightUnitId = this.Id;
            this.wareWeightUnitName = this.Name;

        }
        private int wareWeightUnitId;
        /// <summary>
        /// 商品计量单位Id
        /// </summary>
        public int WareWeightUnitId
        {
            get {

                // Zero means unset. With wareWeightUnitId 0 and Id 4, the getter caches and
                // returns 4, so assigning 0 is undone on the next read whenever Id is nonzero.
                if (this.wareWeightUnitId == 0 && this.Id != 0)
                {
                    this.wareWeightUnitId = this.Id;
                }
                return wareWeightUnitId; 
            }
            set {
               
             
                wareWeightUnitId = value; 
            }
        }

        private string wareWeightUnitName;
        /// <summary>
        /// 商品计量单位
        /// </summary>
        public string WareWeightUnitName
        {
            get
            {
                // Null or blank text counts as unset. It is replaced by the inherited Name only
                // when that has non-blank text.
                if (this.wareWeightUnitName == null || this.wareWeightUnitName.Trim() == "")
                {
                    if (this.Name.Trim() != "")
                    {

                        this.wareWeightUnitName = this.Name;
                    }
                }
                return wareWeightUnitName;
            }
            set { wareWeightUnitName = value; }
        }

    }
}
