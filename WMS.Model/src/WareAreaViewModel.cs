/*
 * Has the same six fields and property names as WareAreaModel, declared again instead of
 * inherited, and also declares ITreeViewModel. Because it does not derive from WareAreaModel, a
 * value of one type cannot be assigned to the other. Copying between them has to go member by
 * member.
 */
using System;
using WMS.MyAttribute;
namespace WMS.Model
{
    [Serializable]
    public class WareAreaViewModel : ITreeViewModel
    {
        /// <summary>
        /// Each field here mirrors the same-named field in WareAreaModel, so a member change in one
        /// class must be repeated in the other to keep them matching.
        /// </summary>
        private string areaNO;
        public string AreaNO
        {
            get { return areaNO; }
            set { areaNO = value; }
        }
        private int areaId;
        public int AreaId
        {
            get { return areaId; }
            set { areaId = value; }
        }
        private int cellAreaTypeId;
        public int CellAreaTypeId
        {
            get { return cellAreaTypeId; }
            set { cellAreaTypeId = value; }
        }
        private int wareHouseId;
        public int WareHouseId
        {
            get { return wareHouseId; }
            set { wareHouseId = value; }
        }

        private int palletNumber;
        public int PalletNumber
        {
            get { return palletNumber; }
            set { palletNumber = value; }
        }
        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
        public int GetID()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public string GetName()
        {
            throw new Exception("The method or operation is not implemented.");
        }

        public int GetParentsId()
        {
            throw new Exception("The method or operation is not implemented.");
        }
    }
}
