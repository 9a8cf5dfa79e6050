/*
 * Extends StockCellTypeBaseModel with its own type Id and name. Both fall back to the inherited Id
 * and Name while unset, so readers get a value even when only the base fields were filled.
 */
using System;

namespace WMS.Model
{
    /// <summary>
    /// 商品区材类型表
    /// </summary>
    [Serializable]
    public class CellAreaTypeModel:StockCellTypeBaseModel
    {
        /// <summary>
        /// The constructor copies the inherited values at creation. The getters below repeat the
        /// copy on read, which covers base values assigned after construction.
        /// </summary>
        public CellAreaTypeModel()
        {
            this.cellAreaTypeId = this.Id;
            this.cellAreaTypeName = this.Name;
        }
        private int cellAreaTypeId;
        /// <summary>
        /// 区材类型
        /// </summary>
        public int CellAreaTypeId
        {
            get
            {
                // Zero counts as unset. With cellAreaTypeId 0 and Id 7, the getter stores and
                // returns 7, and an explicit set to 0 is replaced by Id again on the next read.
                if (this.cellAreaTypeId == 0 && this.Id != 0)
                {
                    this.cellAreaTypeId = this.Id;
                }
                return cellAreaTypeId;
            }
            set { cellAreaTypeId = value; }
        }

        private string cellAreaTypeName ;
        /// <summary>
        ///区材类型名称
        /// </summary>
        public string CellAreaTypeName
        {
            get
            {
                // Null, empty and whitespace-only names all count as unset. The base Name is
                // copied in only when it has non-blank text; otherwise the current value is
                // returned.
                if (this.cellAreaTypeName == null || this.cellAreaTypeName .Trim()== "")
                {
                   
                    if (this.Name.Trim() != "")
                    {
                        this.cellAreaTypeName = this.Name;
                    }

                        
                }
                return cellAreaTypeName;
            }
            set { cellAreaTypeName = value; }
        }
        
    }
}
