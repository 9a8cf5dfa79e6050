/*
 * Maintains pallet types through the StockCellTypeBaseBLL contract, backed by PalletTypeDAL. Each
 * write reports success when the DAL's count is above zero.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class PalletTypeBLL : StockCellTypeBaseBLL
    {
        private readonly PalletTypeDAL _dal=new PalletTypeDAL();
        public PalletTypeBLL()
        {
            // Sets the base class LabelName for this kind of type.
            LabelName = "货架类型";
        }
        public override bool Add(StockCellTypeBaseModel model)
        {
            bool flag = false;
            if (_dal.Insert(model) > 0)
            {
                flag = true;
            }
            return flag;
        }
        public override bool Update(StockCellTypeBaseModel model)
        {
            bool flag = false;
            if (_dal.Update(model) > 0)
            {
                flag = true;
            }
            return flag;
        }
        public override IList<StockCellTypeBaseModel> GetTypeAll()
        {
            // The listing comes from the DAL's GetUnitAll.
            return _dal.GetUnitAll();
        }
        public override bool Delete(int wareUnitId)
        {
            bool flag = false;
            if (_dal.Delete(wareUnitId) > 0)
            {
                flag = true;
            }
            return flag;
        }
        /// <summary>
        /// True when the DAL counts at least one matching record.
        /// </summary>
        public override bool IsExits(StockCellTypeBaseModel wareUnit)
        {
            bool flag = false;
            if (_dal.IsExits(wareUnit) > 0)
            {
                flag = true;
            }
            return flag;
        }


    }
}
