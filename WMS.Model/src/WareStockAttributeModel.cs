/*
 * Serializable stock limits for one ware: a record ID, the ware's barcode, and the maximum and
 * minimum stock, as plain get/set properties.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 容器（商品）库存属性实体类；
    /// </summary>
    [Serializable]
    public class WareStockAttributeModel
    {
        private int wareStockAttributeId;

        private string barCode;

        /// <summary>
        /// maxStock and minStock are independent ints defaulting to 0; nothing here requires
        /// MinStock to be at most MaxStock or either to be non-negative.
        /// </summary>
        private int maxStock;

        private int minStock;


        #region 属性

        /// <summary>  
        /// 获取或设置容器（商品）的ID  
        /// </summary>  
        public int WareStockAttributeId
        { 
            get{return wareStockAttributeId;} 
            set{wareStockAttributeId=value;} 
        }

        /// <summary>  
        /// 获取或设置容器（商品）的最大库存  
        /// </summary>  
        public int MaxStock
        { 
            get{return maxStock;} 
            set{maxStock=value;} 
        }

        /// <summary>  
        /// 获取或设置容器（商品）的最小库存  
        /// </summary>  
        public int MinStock
        { 
            get{return minStock;} 
            set{minStock=value;} 
        }

        /// <summary>  
        /// 获取或设置容器（商品）的条码  
        /// </summary>  
        public string BarCode
        { 
            get{return barCode;}
            set{barCode=value;} 
        }
        #endregion
    }
}
