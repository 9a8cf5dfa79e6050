/*
 * Holds a ware area record: area number string, area id, cell area type id, warehouse id, pallet
 * number and a message. All are plain get/set properties.
 */
using System;
using WMS.MyAttribute;
namespace WMS.Model
{
    [Serializable]
    public class WareAreaModel
    {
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

        /// <summary>
        /// PalletNumber is an int that starts at 0, and this class does not check it against
        /// anything.
        /// </summary>
        private int palletNumber;
        public int PalletNumber
        {
            get { return palletNumber; }
            set { palletNumber = value; }
        }
        /// <summary>
        /// Message is the only other string and is null until set.
        /// </summary>
        private string message;
        public string Message
        {
            get { return message; }
            set { message = value; }
        }
    }
}
