/*
 * Maintains storage-area types through the StockCellTypeBaseBLL contract. Each override calls
 * CellAreaTypeDAL and turns the count it returns into a bool that is true when the count is above
 * zero.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class CellAreaTypeBLL : StockCellTypeBaseBLL
    {
        private readonly CellAreaTypeDAL _dal = new CellAreaTypeDAL();
        public CellAreaTypeBLL()
        {
            // Sets the base class LabelName for this kind of type.
            LabelName = "储区类型";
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
        /// True when the DAL counts at least one matching record, meaning the type already exists.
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
