/*
 * Exercises goods, the three-level category tree, suppliers, provinces and cities against the live
 * business layer. Each test builds its own rows with the Goods and Storage helpers and, where it
 * can, deletes them again at the end. Writes are checked by reading them back through a second
 * path, such as a view, a detail search or an existence check, so each test shows that every table
 * a write touches was reached.
 */
using System.Collections.Generic;
using System.Linq;
using WMS.BLL;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// J20-J24: goods, goods categories, suppliers, provinces and cities.
    /// </summary>
    public class GoodsTests : StandIn
    {
        [Fact]
        public void GoodsAreWrittenWithTheirTwoAttributeRowsAndDeletedWithThem()
        {
            WareBLL bll = new WareBLL();
            WareModel ware = Goods.Add(Goods.Category().WareTypeId, 2.5, 4);
            Assert.Equal(ware.WareName, bll.SelectForBarCode(ware.BarCode).WareName);
            // Add stored IsDear = 1, so reading 1 back through the attribute class shows that
            // Insert wrote the attribute row as well as the goods row.
            Assert.Equal(1, new WareAttributeBLL().SelecOnetWareAttribute(ware.BarCode).IsDear);
            ware.CheckOutPrice = 5;
            // The new models set only MaxStock and WareColor, and the assertion below expects
            // IsDear back at 0, so Update writes the stock and attribute rows from the models
            // exactly as given.
            Assert.True(bll.Update(ware, new WareStockAttributeModel { MaxStock = 9 }, new WareAttributeModel { WareColor = "red" }));
            WareInfoDetailModel info = new WareInfoBLL().SelectOneWareInfo(ware.BarCode);
            // The four values are compared as one object array, so a failure shows all of them;
            // 5.0 must be a double to equal the boxed CheckOutPrice.
            Assert.Equal(new object[] { 5.0, 9, "red", 0 }, new object[] { info.CheckOutPrice, info.MaxStock, info.WareColor, info.IsDear });
            Assert.True(bll.Delete(ware.BarCode));
            Assert.Null(bll.SelectForBarCode(ware.BarCode));
            Assert.Null(new WareAttributeBLL().SelecOnetWareAttribute(ware.BarCode));
            // Nothing is left under this barcode, so a second Delete is expected to return false.
            Assert.False(bll.Delete(ware.BarCode));
        }

        [Fact]
        public void GoodsSearchFiltersAndShowsTheCell()
        {
            WareTypeModelBase category = Goods.Category();
            WareModel plain = Goods.Add(category.WareTypeId, 1, 2);
            // Storage(1) supplies the cell that dear is placed in; plain never gets a cell.
            Storage s = new Storage(1);
            WareModel dear = Goods.Add(category.WareTypeId, 1, 2);
            dear.CellId = s.Cells[0].CellId;
            // The empty stock model and the attribute model with IsFragile = 1 go to dear only, so
            // the fragile filter below matches one item.
            new WareBLL().Update(dear, new WareStockAttributeModel(), new WareAttributeModel { IsDear = 1, IsFragile = 1 });
            new WareBLL().Update(plain, new WareStockAttributeModel(), new WareAttributeModel());

            WareInfoBLL bll = new WareInfoBLL();
            // The category is new, so exactly these two items match, and the expected order is
            // plain then dear, the order in which they were added.
            Assert.Equal(new[] { plain.BarCode, dear.BarCode }, bll.Select(new WareInfoWhereModel { WareTypeId = category.WareTypeId }).Select(w => w.BarCode));
            Assert.Equal(dear.BarCode, bll.Select(new WareInfoWhereModel { WareTypeId = category.WareTypeId, IsFragile = 1 }).Single().BarCode);
            WareTypeModelBase level2 = new WareTypeBLL().SelectOneWareType(new WareTypeModel { WareTypeId = category.ParentId });
            // _WareTypeId1 filters on the top-level type: category's parent is level2, whose
            // parent is the first-level type, so both items are found two levels up.
            Assert.Equal(2, bll.Select(new WareInfoWhereModel { _WareTypeId1 = level2.ParentId }).Count);
            Assert.Equal(plain.BarCode, bll.Select(new WareInfoWhereModel { BarCode = plain.BarCode }).Single().BarCode);
            // The name without its first character still finds plain, so WareName matches part of
            // a name.
            Assert.Equal(plain.BarCode, bll.Select(new WareInfoWhereModel { WareName = plain.WareName.Substring(1) }).Single().BarCode);
            // An empty BarCode adds no barcode filter, so at least the two items made here come
            // back.
            Assert.True(bll.Select(new WareInfoWhereModel { BarCode = "" }).Count >= 2);
            Assert.Equal(s.Cells[0].CellNO, bll.SelectOneWareInfo(dear.BarCode).CellNO);
            // plain was never given a cell, so its CellNO is null.
            Assert.Null(bll.SelectOneWareInfo(plain.BarCode).CellNO);
        }

        [Fact]
        public void CategoryTreeHasThreeLevelsWithNameChecksAndChildren()
        {
            WareTypeModelBase level3 = Goods.Category();
            WareTypeBLL bll = new WareTypeBLL();
            WareTypeModel stored = bll.SelectOneWareType(new WareTypeModel { WareTypeId = level3.WareTypeId });
            WareTypeModel level2 = bll.SelectOneWareType(new WareTypeModel { WareTypeId = stored.ParentId });
            // ParentName on the stored level-3 row is the name of its level-2 parent.
            Assert.Equal(level2.WareTypeName, stored.ParentName);
            Assert.True(new WareType1BLL().IsExitsChildWareType(level2.ParentId));
            Assert.True(new WareType2BLL().IsExitsChildWareType(level2.WareTypeId));
            // Three different lookups of the children of level2 all return the one level-3 type
            // made above.
            Assert.True(bll.SelectWareChildTypeCount(level2.WareTypeId));
            Assert.Equal(level3.WareTypeId, bll.SelectWareChildType(level2.WareTypeId).Single().WareTypeId);
            Assert.Equal(level3.WareTypeId, bll.SelectWareTypeAllForParent(new ViewWareType2Model { WareTypeId2 = level2.WareTypeId }).Single().WareTypeId);
            Assert.Contains(new ViewWareType2BLL().SelectWareType2All(), v => v.WareTypeId2 == level2.WareTypeId && v.WareTypeId1 == level2.ParentId);
            Assert.Contains(new ViewWareType3BLL().SelectWareType3All(), v => v.WareTypeId3 == level3.WareTypeId && v.WareTypeName2 == level2.WareTypeName);

            // The name check returns true for a name already used under the same parent and no id;
            // given stored itself, with its own id, it returns false, so the row being edited is
            // not counted against itself.
            Assert.True(bll.SelectOneWareTypeName(new WareTypeModel { WareTypeName = level3.WareTypeName, ParentId = level2.WareTypeId }));
            Assert.False(bll.SelectOneWareTypeName(stored));
            Assert.True(new WareType2BLL().IsExits(new WareTypeModelBase { WareTypeName = level2.WareTypeName, ParentId = level2.ParentId }));
            Assert.True(new WareType1BLL().IsExits(new WareTypeModelBase { WareTypeName = bll.SelectOneWareType(new WareTypeModel { WareTypeId = level2.ParentId }).WareTypeName }));
            stored.WareTypeName += "x";
            Assert.True(bll.Update(stored));
            level2.Message = "m";
            Assert.True(new WareType2BLL().Update(level2));

            // Deletes run from level 3 up to level 1; once level 3 is gone, level2 reports no
            // child types.
            Assert.True(bll.Delete(level3.WareTypeId));
            Assert.False(new WareType2BLL().IsExitsChildWareType(level2.WareTypeId));
            Assert.True(new WareType2BLL().Delete(level2.WareTypeId));
            Assert.True(new WareType1BLL().Delete(level2.ParentId));
        }

        [Fact]
        public void SuppliersAreKeptWithTheirInfoRowAndListedInDetail()
        {
            SupplyBLL bll = new SupplyBLL();
            // A new province and city are made so that the detail search filtered on this city
            // sees only this supplier.
            CityModel city = new CityBLL().InsertOne(new CityModel { CityName = Storage.Unique("C"), ProvinceId = new ProvinceBLL().Insert(new ProvinceModel { ProvinceName = Storage.Unique("P") }).ProvinceId });
            SupplyModel supply = new SupplyModel { SupplyName = Storage.Unique("S"), SupplyTypeId = 2, CityId = city.CityId, CreditRankId = 1 };
            // Insert returns only true or false, not the new id, so the supplier is read back by
            // its name to get SupplyId.
            Assert.True(bll.Insert(supply, new SupplyInfoModel { LinkMan = "Li", Tel = "1", Address = "Road 1" }));
            supply = bll.SelectOneSupply(new SupplyModel { SupplyName = supply.SupplyName });
            SupplyInfoModel info = new SupplyInfoBLL().SelectOneSupplyInfo(new SupplyInfoModel { SupplyId = supply.SupplyId });
            Assert.Equal("Li", info.LinkMan);
            info.Tel = "2";
            Assert.True(bll.Update(supply, info));

            SupplyDetailModel detail = new SupplyDetailBLL().Select(new SupplyDetailWhereModel { CityId = city.CityId }).Single();
            // SupplyTypeId 2 and CreditRankId 1 are stored as ids; the detail view shows them
            // through their names, which must equal the fixed strings here, and Tel shows the
            // updated value 2.
            Assert.Equal(new[] { supply.SupplyName, "经销商", "A", "2", city.CityName }, new[] { detail.SupplyName, detail.SupplyTypeName, detail.SupplyCreditRankName, detail.Tel, detail.CityName });
            // Adding SupplyTypeId = 1 to the same city filter leaves no match, since this supplier
            // has type 2.
            Assert.Empty(new SupplyDetailBLL().Select(new SupplyDetailWhereModel { CityId = city.CityId, SupplyTypeId = 1 }));

            // Deletes takes a list of ids; afterwards a lookup with the old model returns null.
            Assert.True(bll.Deletes(new List<int> { supply.SupplyId }));
            Assert.Null(bll.SelectOneSupply(supply));
        }

        [Fact]
        public void ProvincesAndCitiesRefuseDuplicateNames()
        {
            ProvinceBLL provinces = new ProvinceBLL();
            CityBLL cities = new CityBLL();
            ProvinceModel province = provinces.Insert(new ProvinceModel { ProvinceName = Storage.Unique("P"), ProvinceOrderBy = 1 });
            Assert.True(province.ProvinceId > 0);
            // A repeated province name is refused by returning a model with ProvinceId 0, not by
            // an exception.
            Assert.Equal(0, provinces.Insert(new ProvinceModel { ProvinceName = province.ProvinceName }).ProvinceId);
            CityModel city = cities.InsertOne(new CityModel { ProvinceId = province.ProvinceId, CityName = Storage.Unique("C") });
            // A repeated city name in the same province is refused the same way, with CityId 0.
            Assert.Equal(0, cities.InsertOne(new CityModel { ProvinceId = province.ProvinceId, CityName = city.CityName }).CityId);
            city.CityOrderBy = 3;
            Assert.True(cities.Update(city));
            Assert.Equal(3, cities.SelectOneCity(city).CityOrderBy);
            Assert.Equal(city.CityId, cities.SelectProvinceAllCity(province.ProvinceId).Single().CityId);
            // SelectArea pairs each city with its province's name.
            Assert.Contains(cities.SelectArea(), a => a.CityId == city.CityId && a.ProvinceName == province.ProvinceName);
            province.ProvinceName += "x";
            Assert.True(provinces.Update(province));
            Assert.Contains(provinces.SelectAllProvice(), p => p.ProvinceName == province.ProvinceName);
            Assert.True(cities.Delete(city.CityId));
            // The city is deleted before the province that holds it.
            Assert.True(provinces.Delete(province.ProvinceId));
        }
    }
}
