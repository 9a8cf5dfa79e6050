/*
 * Creates fresh goods data through the business-layer classes. Category chains a first-level, a
 * second-level and a third-level type, each parented to the one before, and returns the third. Add
 * registers one goods item under a given type, together with its stock-attribute row and its
 * attribute row.
 */
using WMS.BLL;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// Builds a three-level goods category and goods through the BLL classes, for the tests that need goods.
    /// </summary>
    public static class Goods
    {
        public static WareTypeModelBase Category()
        {
            WareTypeModelBase level1 = new WareType1BLL().Insert(new WareTypeModelBase { WareTypeName = Storage.Unique("L1") });
            WareTypeModelBase level2 = new WareType2BLL().Insert(new WareTypeModelBase { WareTypeName = Storage.Unique("L2"), ParentId = level1.WareTypeId });
            return new WareTypeBLL().Insert(new WareTypeModel { WareTypeName = Storage.Unique("L3"), ParentId = level2.WareTypeId });
        }

        public static WareModel Add(int wareTypeId, double checkInPrice, double checkOutPrice)
        {
            // The barcode is whatever SelectMaxBarCode returns, turned into a string, and the name
            // goes through Storage.Unique.
            WareModel ware = new WareModel { BarCode = new WareBarCodeCreateBLL().SelectMaxBarCode().ToString(), WareName = Storage.Unique("N"), WareTypeId = wareTypeId, CheckInPrice = checkInPrice, CheckOutPrice = checkOutPrice };
            Assert.True(new WareBLL().Insert(ware, new WareStockAttributeModel { MaxStock = 100 }, new WareAttributeModel { IsDear = 1 }));
            return ware;
        }
    }
}
