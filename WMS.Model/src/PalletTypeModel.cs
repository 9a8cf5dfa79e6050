/*
 * A pallet type that builds on StockCellTypeBaseModel and mirrors the base Id and Name into its
 * own fields. The constructor copies them, and each getter copies them again on read while its own
 * field is still empty, so an Id or Name set on the base after construction still shows up.
 */
using System;
using WMS.Library;
using WMS.MyAttribute;

namespace WMS.Model
{
    [Serializable]
    public class PalletTypeModel : StockCellTypeBaseModel
    {
        public PalletTypeModel()
            : base()
        {
            // Runs after the base constructor, so it captures whatever Id and Name that
            // constructor left.
            palletTypeId = this.Id;
            palletTypeName = this.Name;
        }

        private int palletTypeId;

        public int PalletTypeId
        {
            get
            {
                // If palletTypeId is 0 and Id is 7, the getter stores and returns 7. From then on,
                // later changes to Id are not picked up unless palletTypeId is reset to 0.
                if (palletTypeId==0&&this.Id!=0)
                {
                    palletTypeId=this.Id;
                }
                return palletTypeId;
            }
            set { palletTypeId = value; }
        }
        private string palletTypeName;

        public string PalletTypeName
        {
            get 
            {
                // Null or whitespace counts as empty; a non-blank Name replaces it. If Name is
                // also blank, the blank value is returned unchanged.
                if (palletTypeName == null || palletTypeName.Trim() == "")
                {
                    if (this.Name.Trim()!="")
                    {
                        palletTypeName = this.Name;
                    }
                }
                return palletTypeName;
            }
            set { palletTypeName = value; }
        }

        

    }
}
