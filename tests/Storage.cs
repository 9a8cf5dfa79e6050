/*
 * Creates a fresh warehouse, area, shelf and cells in the database for tests that need a place to
 * store goods. Each level is inserted with the id of the level above, so the order warehouse,
 * area, pallet, cells is required. The ids are read from the models after Insert. Every number and
 * type name gets a random suffix, so repeated runs do not clash.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.BLL;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// Builds a warehouse, an area, a shelf and its cells through the BLL classes, for the tests that need a place.
    /// </summary>
    public class Storage
    {
        public WareHouseModel WareHouse;
        public WareAreaModel Area;
        public PalletModel Pallet;
        public List<CellModel> Cells = new List<CellModel>();

        public static string Unique(string name)
        {
            // Appends the first 8 hex digits of a new GUID, so names stay unique across runs.
            return name + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static int TypeId(StockCellTypeBaseBLL bll)
        {
            string name = Unique("T");
            Assert.True(bll.Add(new StockCellTypeBaseModel { Name = name }));
            // Add returns only a bool, so the new id is found by looking up the unique name.
            return bll.GetTypeAll().Single(t => t.Name == name).Id;
        }

        public Storage(int cellCount)
        {
            WareHouse = new WareHouseModel { WareHouseNO = Unique("WH"), WareHouseTypeId = TypeId(new WareHouseTypeBLL()) };
            Assert.True(new WareHouseBLL().Insert(WareHouse));
            Area = new WareAreaModel { AreaNO = Unique("A"), WareHouseId = WareHouse.WareHouseId, CellAreaTypeId = TypeId(new CellAreaTypeBLL()) };
            Assert.True(new WareAreaBLL().Insert(Area));
            Pallet = new PalletModel { PalletNO = Unique("P"), AreaId = Area.AreaId, PalletTypeId = TypeId(new PalletTypeBLL()) };
            Assert.True(new PalletBLL().Insert(Pallet));
            // Every cell uses the first cell type, which SelectFirstCellType makes when it is
            // missing.
            int cellTypeId = new CellTypeBLL().SelectFirstCellType().CellTypeId;
            for (int i = 0; i < cellCount; i++)
            {
                CellModel cell = new CellModel { CellNO = Unique("C"), PalletId = Pallet.PalletId, CellTypeId = cellTypeId, IsUsed = 1 };
                Assert.Equal(1, new CellBLL().InsertOneCell(cell));
                // Each cell is read back by its number, so the list holds the stored row with its
                // CellId.
                Cells.Add(new CellBLL().SelectOneCell(cell.CellNO));
            }
        }
    }
}
