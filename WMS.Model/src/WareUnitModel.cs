/*
 * Extends BaseTypeModel with WareUnitId and WareUnitName that fall back to the base Id and Name
 * when left unset, and cache the fallback in their own fields.
 */
using System;

namespace WMS.Model
{
    [Serializable]
  public  class WareUnitModel : BaseTypeModel
    {
        public WareUnitModel()
        {

            wareUnitId = Id;
            wareUnitName = Name;
        }
        #region model
        private int wareUnitId;
        public int WareUnitId
        {
            set { wareUnitId = value; }
            get
            {
                // A stored 0 counts as unset: with Id 4 the getter returns 4 and keeps it, so
                // WareUnitId cannot be set back to 0 while Id is nonzero.
                if (wareUnitId == 0 && Id != 0)
                {
                    wareUnitId = Id;
                }
                return wareUnitId;
            }
        }
        private string wareUnitName;
        public string WareUnitName
        {
            set { wareUnitName = value; }
            get
            {
                if (wareUnitName == null|| wareUnitName.Trim()=="")
                {
                    if (Name.Trim() != "")
                    {
                        wareUnitName = Name;
                    }
                }
                return wareUnitName;
            }
        }
        #endregion model
    }
}
