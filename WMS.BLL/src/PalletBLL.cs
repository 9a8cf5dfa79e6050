/*
 * Maintains pallets on top of StockCellBaseBLL. Writes go to PalletDAL, and success comes from
 * affected-row counts or the returned id. The child check counts the pallet's cells through
 * CellDAL.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class PalletBLL : StockCellBaseBLL
    {
        private readonly PalletDAL _dal=new PalletDAL();
        public bool Insert(PalletModel model)
        {
            // The DAL returns the inserted model, and a nonzero PalletId marks success.
            return _dal.Insert(model).PalletId != 0;
        }
        public bool Update(PalletModel model)
        {
            return _dal.Update(model) == 1;
        }
        public bool UpdateCellCountAndRowCount(PalletModel model)
        {
            return _dal.UpdateCellCountAndRowCount(model) == 1;
        }
        public bool PalletNoIsExits(PalletModel model)
        {
            return _dal.PalletNoCount(model) > 0;
        }
        public PalletModel SelectOnePallet(int palletId)
        {
            return _dal.SelectOnePallet(palletId);
        }
        public override bool IsExitsChild(int id)
        {
            // Counts the pallet's cells; any count above zero means the pallet has children.
            return new CellDAL().SelectCellCountForPallet(id) > 0;
        }
        public override bool Delete(int id)
        {
            return _dal.Delete(id) == 1;
        }

        public IList<PalletViewModel> SelectAllPalletView()
        {
            return _dal.SelectAllPalletView();
        }

        public IList<PalletInfoViewModel> SelectInfoViewForWareAreaIdOrWareHouseId(int wareHouseId , int wareAreaId)
        {
            // Both keys are always added, even when an id is 0, and the DAL receives them as the
            // filter.
            IDictionary<string , object> where = new Dictionary<string , object>();
            where.Add("WareHouseId" , wareHouseId);
            where.Add("AreaId" , wareAreaId);
            return _dal.SelectInfoView(where);
        }
        public bool UpdateOrderBys(IList<PalletModel> updatePalletModelList)
        {
            // Succeeds only when every model was updated. Three pallets with two rows updated
            // gives false, and an empty list gives 0 == 0, which is true.
            return _dal.UpdateOrderBys(updatePalletModelList) == updatePalletModelList.Count;
        }
        public bool UpdateAllOrderToInit()
        {
            return _dal.UpdateAllOrderToInit()>0;
        }
    }
}
