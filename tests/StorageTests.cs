/*
 * Tests the storage BLL classes against real rows built by Storage: warehouses, areas, shelves
 * (pallets) and cells. Each test adds, checks for clashes, updates, lists and deletes records. It
 * then checks the stored state through the matching Select calls. The type tests run the same
 * steps over every StockCellTypeBaseBLL, and they show that BaseTypeBLL keeps kinds apart through
 * TypeName.
 */
using System.Collections.Generic;
using System.Linq;
using WMS.BLL;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// J14-J19: warehouses, areas, shelves, cells, storage types and base types.
    /// </summary>
    public class StorageTests : StandIn
    {
        [Fact]
        public void WareHousesAreAddedCheckedChangedAndDeleted()
        {
            WareHouseBLL bll = new WareHouseBLL();
            Storage s = new Storage(0);
            Assert.True(s.WareHouse.WareHouseId > 0);
            // The clash check is true for another model with the same number and false for the
            // stored model itself, so a record never clashes with itself.
            Assert.True(bll.CharIsExits(new WareHouseModel { WareHouseNO = s.WareHouse.WareHouseNO }));
            Assert.False(bll.CharIsExits(s.WareHouse));
            s.WareHouse.Message = "north";
            Assert.True(bll.Update(s.WareHouse));
            Assert.Equal("north", bll.SelectOneWareHouse(s.WareHouse.WareHouseId).Message);
            Assert.Contains(bll.SelectWareHouseAll(), w => w.WareHouseNO == s.WareHouse.WareHouseNO);

            // The warehouse counts as having children until its pallet and area are deleted; only
            // then is it deleted.
            Assert.True(bll.IsExitsChild(s.WareHouse.WareHouseId));
            Assert.True(new PalletBLL().Delete(s.Pallet.PalletId));
            Assert.True(new WareAreaBLL().Delete(s.Area.AreaId));
            Assert.False(bll.IsExitsChild(s.WareHouse.WareHouseId));
            Assert.True(bll.Delete(s.WareHouse.WareHouseId));
            Assert.Null(bll.SelectOneWareHouse(s.WareHouse.WareHouseId));
        }

        [Fact]
        public void AreasAreCheckedChangedListedAndHaveShelves()
        {
            WareAreaBLL bll = new WareAreaBLL();
            Storage s = new Storage(0);
            Assert.True(bll.AreaNoIsExits(new WareAreaModel { AreaNO = s.Area.AreaNO, WareHouseId = s.WareHouse.WareHouseId }));
            // The same area number under another warehouse id is no clash, so area numbers are
            // checked within one warehouse.
            Assert.False(bll.AreaNoIsExits(new WareAreaModel { AreaNO = s.Area.AreaNO, WareHouseId = s.WareHouse.WareHouseId + 1000 }));
            s.Area.PalletNumber = 4;
            Assert.True(bll.Update(s.Area));
            Assert.Equal(4, bll.SelectOneArea(s.Area.AreaId).PalletNumber);
            Assert.Equal(s.Area.AreaNO, bll.SelectWareAreaViewForWareHouseId(s.WareHouse.WareHouseId).Single().AreaNO);
            Assert.Contains(bll.SelectAllWareAreaView(), v => v.AreaNO == s.Area.AreaNO && v.WareHouseNO == s.WareHouse.WareHouseNO);
            Assert.True(bll.IsExitsChild(s.Area.AreaId));
        }

        [Fact]
        public void ShelvesAreChangedCountedViewedAndOrdered()
        {
            PalletBLL bll = new PalletBLL();
            Storage s = new Storage(1);
            Storage other = new Storage(0);
            Assert.True(bll.PalletNoIsExits(new PalletModel { PalletNO = s.Pallet.PalletNO, AreaId = s.Area.AreaId }));
            s.Pallet.CellNumber = 12;
            s.Pallet.RowCount = 3;
            Assert.True(bll.UpdateCellCountAndRowCount(s.Pallet));
            s.Pallet.Message = "m";
            Assert.True(bll.Update(s.Pallet));
            PalletModel stored = bll.SelectOnePallet(s.Pallet.PalletId);
            Assert.Equal(new object[] { 12, 3, "m" }, new object[] { stored.CellNumber, stored.RowCount, stored.Message });
            Assert.True(bll.IsExitsChild(s.Pallet.PalletId));
            // other was built with no cells, so its pallet has no children.
            Assert.False(bll.IsExitsChild(other.Pallet.PalletId));

            // Passing 0 for one argument filters by the other, first by area and then by
            // warehouse.
            Assert.Equal(s.Pallet.PalletNO, bll.SelectInfoViewForWareAreaIdOrWareHouseId(0, s.Area.AreaId).Single().PalletNO);
            Assert.Equal(s.Pallet.PalletNO, bll.SelectInfoViewForWareAreaIdOrWareHouseId(s.WareHouse.WareHouseId, 0).Single().PalletNO);
            Assert.Contains(bll.SelectAllPalletView(), v => v.PalletNO == other.Pallet.PalletNO && v.AreaNO == other.Area.AreaNO);

            s.Pallet.OrderBy = 2;
            other.Pallet.OrderBy = 1;
            Assert.True(bll.UpdateOrderBys(new List<PalletModel> { s.Pallet, other.Pallet }));
            Assert.Equal(1, bll.SelectOnePallet(other.Pallet.PalletId).OrderBy);
            // Resets every pallet's OrderBy to 0.
            Assert.True(bll.UpdateAllOrderToInit());
            Assert.Equal(0, bll.SelectOnePallet(s.Pallet.PalletId).OrderBy);
        }

        [Fact]
        public void CellsAreInsertedFoundChangedAndDeletedByArea()
        {
            CellBLL bll = new CellBLL();
            Storage s = new Storage(2);
            // Both calls give the cell made last, here the second cell of this Storage.
            Assert.Equal(s.Cells[1].CellNO, bll.GetMaxBarCode(0));
            Assert.Equal(s.Cells[1].CellNO, bll.SelectedLastCreateCell().CellNO);
            Assert.Equal(2, bll.InsertsCell(new List<CellModel> {
                new CellModel { CellNO = Storage.Unique("C"), PalletId = s.Pallet.PalletId, CellTypeId = s.Cells[0].CellTypeId },
                new CellModel { CellNO = Storage.Unique("C"), PalletId = s.Pallet.PalletId, CellTypeId = s.Cells[0].CellTypeId } }));
            // Storage made 2 cells and InsertsCell added 2 more, giving 4.
            Assert.Equal(4, bll.SelectOneAllCell(s.Pallet).Count);
            CellModel cell = bll.SelectOneCell(s.Cells[0].CellId);
            cell.IsTaskCell = 1;
            Assert.True(bll.Update(cell));
            Assert.Equal(1, bll.SelectOneCell(cell.CellNO).IsTaskCell);
            Assert.Contains(bll.SelectAll(), c => c.CellNO == cell.CellNO);
            // Deleting by area removes the cells of every pallet in the area.
            Assert.True(bll.DeleteCellForWareArea(s.Area.AreaId));
            Assert.Empty(bll.SelectOneAllCell(s.Pallet));
        }

        [Fact]
        public void CellListChangesInOneBatchAndADeleteThatMissesRollsItBack()
        {
            CellBLL bll = new CellBLL();
            Storage s = new Storage(2);
            CellModel added = new CellModel { CellNO = Storage.Unique("C"), PalletId = s.Pallet.PalletId, CellTypeId = s.Cells[0].CellTypeId };
            s.Cells[1].IsUsed = 0;
            // The lists are cells to add, to delete and to update: the added cell appears,
            // Cells[0] is removed and Cells[1] gets IsUsed 0.
            Assert.True(bll.UpdateCellList(new List<CellModel> { added }, new List<CellModel> { s.Cells[0] }, new List<CellModel> { s.Cells[1] }));
            // SelectOneAllCell returns cells ordered by CellNO, so the expected numbers are sorted
            // too.
            Assert.Equal(new[] { added.CellNO, s.Cells[1].CellNO }.OrderBy(n => n), bll.SelectOneAllCell(s.Pallet).Select(c => c.CellNO));
            Assert.Equal(0, bll.SelectOneCell(s.Cells[1].CellNO).IsUsed);

            CellModel second = new CellModel { CellNO = Storage.Unique("C"), PalletId = s.Pallet.PalletId, CellTypeId = s.Cells[0].CellTypeId };
            // Cells[0] is already gone, so the delete misses. The whole batch fails with that cell
            // number as the message, and the insert of second is rolled back.
            System.Exception ex = Assert.ThrowsAny<System.Exception>(() => bll.UpdateCellList(new List<CellModel> { second }, new List<CellModel> { s.Cells[0] }, new List<CellModel>()));
            Assert.Equal(s.Cells[0].CellNO, ex.Message);
            Assert.Null(bll.SelectOneCell(second.CellNO));

            WareModel ware = Goods.Add(Goods.Category().WareTypeId, 1, 1);
            ware.CellId = s.Cells[1].CellId;
            new WareBLL().Update(ware, new WareStockAttributeModel(), new WareAttributeModel());
            // Cells[1] is now used by goods, so deleting it fails with its number. The cell stays,
            // and second is again not inserted.
            ex = Assert.ThrowsAny<System.Exception>(() => bll.UpdateCellList(new List<CellModel> { second }, new List<CellModel> { s.Cells[1] }, new List<CellModel>()));
            Assert.Equal(s.Cells[1].CellNO, ex.Message);
            Assert.NotNull(bll.SelectOneCell(s.Cells[1].CellNO));
            Assert.Null(bll.SelectOneCell(second.CellNO));
        }

        [Fact]
        public void StorageTypesShareOneScreenAndTheFirstCellTypeIsMadeWhenMissing()
        {
            CellTypeBLL cellTypes = new CellTypeBLL();
            CellTypeModel first = cellTypes.SelectFirstCellType();
            // SelectFirstCellType returns a cell type with this name, and calling it twice returns
            // the same id.
            Assert.Equal("标准储位", first.CellTypeName);
            Assert.Equal(first.CellTypeId, cellTypes.SelectFirstCellType().CellTypeId);
            Assert.Equal("储位类型", cellTypes.LabelName);

            // The four type BLLs share the StockCellTypeBaseBLL steps, so one loop covers all of
            // them.
            foreach (StockCellTypeBaseBLL bll in new StockCellTypeBaseBLL[] { new WareHouseTypeBLL(), new CellAreaTypeBLL(), new PalletTypeBLL(), cellTypes })
            {
                string name = Storage.Unique("T");
                Assert.True(bll.Add(new StockCellTypeBaseModel { Name = name }));
                StockCellTypeBaseModel type = bll.GetTypeAll().Single(t => t.Name == name);
                Assert.True(bll.IsExits(new StockCellTypeBaseModel { Name = name }));
                // The clash check excludes the record with the same Id, so a stored type does not
                // clash with itself.
                Assert.False(bll.IsExits(type));
                type.Name = name + "x";
                Assert.True(bll.Update(type));
                Assert.True(bll.Delete(type.Id));
                Assert.DoesNotContain(bll.GetTypeAll(), t => t.Id == type.Id);
            }
        }

        [Fact]
        public void BaseTypesAreKeptApartByTypeName()
        {
            // TypeName selects the kind, so one name can exist once in each kind.
            BaseTypeBLL units = new BaseTypeBLL { TypeName = "WareUnit" };
            BaseTypeBLL shapes = new BaseTypeBLL { TypeName = "WareShape" };
            string name = Storage.Unique("box");
            // Insert takes a WareUnitModel for units and a plain BaseTypeModel for shapes.
            Assert.Equal(1, units.Insert(new WareUnitModel { Name = name }));
            Assert.Equal(1, shapes.Insert(new BaseTypeModel { Name = name }));
            BaseTypeModel unit = units.SelectAll().Single(u => u.Name == name);
            Assert.True(units.IsExits(new BaseTypeModel { Name = name }));
            // A model with the stored Id and the same name is no clash.
            Assert.False(units.IsExits(new BaseTypeModel { Id = unit.Id, Name = name }));
            unit.Name = name + "2";
            Assert.Equal(1, units.Update(unit));
            Assert.Equal(name + "2", units.SelectOne(unit.Id).Name);
            // Deleting a unit's id through shapes affects 0 rows, because the kinds are kept
            // apart.
            Assert.Equal(0, shapes.Delete(unit.Id));
            Assert.Equal(1, units.Delete(unit.Id));
            // The shape with the same name survives the unit delete.
            Assert.Single(shapes.SelectAll(), t => t.Name == name);
        }
    }
}
