/*
 * Maintains warehouse areas on top of StockCellBaseBLL. Writes go to WareAreaDAL, and an area
 * counts as having children when PalletDAL finds pallets in it.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class WareAreaBLL : StockCellBaseBLL
    {
        private readonly WareAreaDAL _dal=new WareAreaDAL();
        public bool Insert(WareAreaModel model)
        {
            // A nonzero AreaId on the returned model marks success.
            return  _dal.Insert(model).AreaId != 0;
        }

        public bool Update(WareAreaModel model)
        {
            return _dal.Update(model) == 1;
        }
        public bool AreaNoIsExits(WareAreaModel model)
        {
            // True when the area number is already counted.
            return _dal.AreaNoCount(model) > 0;
        }
        public WareAreaModel SelectOneArea(int areaId)
        {
            return _dal.SelectOneArea(areaId);
        }
        public override bool IsExitsChild(int id)
        {
            return new PalletDAL().SelectPalletCountForWareArea(id) > 0;
        }
        public override bool Delete(int id)
        {
            return _dal.Delete(id) == 1;
        }

        public IList<PalletViewModel> SelectAllWareAreaView()
        {
            return _dal.SelectAllWareAreaView();
        }

        /// <summary>
        /// Lists the areas of one warehouse, using the same view model as the pallet listings.
        /// </summary>
        public IList<PalletViewModel> SelectWareAreaViewForWareHouseId(int wareHouseId)
        {
            return _dal.SelectWareAreaViewForWareHouseId(wareHouseId);
        }
    }
}
