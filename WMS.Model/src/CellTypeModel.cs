/*
 * Extends StockCellTypeBaseModel with CellTypeId and CellTypeName that fall back to the base Id
 * and Name when left unset, and cache the fallback in their own fields.
 */
using System;

namespace WMS.Model
{
    [Serializable]
  public  class CellTypeModel : StockCellTypeBaseModel
    {
        public CellTypeModel()
        {

            cellTypeId = Id;
            cellTypeName = Name;
        }
        #region model
        private int cellTypeId;
        public int CellTypeId
        {
            set { cellTypeId = value; }
            // A stored 0 counts as unset: with Id 7 the getter returns 7 and keeps it, so setting
            // CellTypeId to 0 cannot stick while Id is nonzero.
            get {
                if (cellTypeId == 0)
                {
                    if (Id != 0)
                    {
                        cellTypeId = Id;
                    }
                }
                return cellTypeId;
            }
        }
        private string cellTypeName;
        public string CellTypeName
        {
            set { cellTypeName = value; }
            get {
                if (cellTypeName == null ||cellTypeName.Trim() == "")
                {
                    if (Name.Trim() != "")
                    {
                        cellTypeName = Name;
                    }
                }

                return cellTypeName; }
        }
        #endregion model
    }
}
