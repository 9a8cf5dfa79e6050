/*
 * Checks the inbound side of the warehouse end to end: trays, check-in headers and details,
 * tallied receipts, difference records and their approval, put-away into cells and the virtual
 * paths that skip the tray. Most tests start from the Inbound helper and then assert what each
 * step leaves in the stock, status and tray tables. The expected statuses therefore follow the
 * order in which Inbound calls the business layer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using WMS.BLL;
using WMS.Library;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// J25-J33: trays, check-in orders, tally, differences, put-away and virtual check-in.
    /// </summary>
    public class InboundTests : StandIn
    {
        [Fact]
        public void WholeInboundOrderEndsInStockAndFinishedStatus()
        {
            Inbound inbound = new Inbound(5);
            // Two scans of 3 and 2 on one tray are summed into one receipt of 5, and the order
            // gets one put-away row.
            inbound.Tally(3, 2);
            Assert.Equal(5, new CheckInOrderBLL().SelectCheckInOrderNumberForTaryNO(inbound.Tary.TaryNO).Single().CheckInOrderNumber);
            Assert.Equal(1, new ToCellBLL().SelectToCellCountForCheckInNO(inbound.CheckIn.CheckInNO));
            Assert.Equal(inbound.Ware.WareName, new ViewToCellOrderBLL().SelectForTary(inbound.Tary.TaryNO).Single().WareName);
            // All 5 units go to the second cell, so the stock row must name Cells[1], not the
            // default Cells[0].
            inbound.PutAway(5, 1);

            StockModel stock = new StockBLL().SelectStockModelForBarCode(inbound.Ware.BarCode).Single();
            // The new stock row has both StockNumber and StockUseNumber at 5 and records the
            // check-in number as CreateOrderId.
            Assert.Equal(new object[] { 5, 5, inbound.Place.Cells[1].CellId, inbound.CheckIn.CheckInNO }, new object[] { stock.StockNumber, stock.StockUseNumber, stock.CellId, stock.CreateOrderId });
            Assert.Equal(5, new CheckInBLL().SelectOne(inbound.CheckIn.CheckInNO).CheckInStatusId);
            TaryModel tary = new TaryBLL().SelectForTaryNO(inbound.Tary.TaryNO);
            // After put-away the tray is released, with status 0 and no order number, and its
            // put-away rows are gone.
            Assert.Equal(0, tary.TaryStatusId);
            Assert.Null(tary.UsedOrderNO);
            Assert.Empty(new ToCellBLL().SelectForTaryNO(inbound.Tary.TaryNO));
            // With 0 as the second argument, no detail line for this barcode is returned once the
            // order has finished.
            Assert.Empty(new CheckInDetailBLL().SelectForWareBarCode(inbound.Ware.BarCode, 0));
        }

        [Fact]
        public void PartPutAwayLeavesTheOrderPuttingAwayAndDifferencesCountAsDone()
        {
            Inbound inbound = new Inbound(5);
            inbound.Tally(5);
            // Only 3 of the 5 tallied units are put away, so the order stays at status 4 instead
            // of 5 and ChekInUpCellOver reports false.
            inbound.PutAway(3);
            CheckInModel checkIn = new CheckInBLL().SelectOne(inbound.CheckIn.CheckInNO);
            Assert.Equal(4, checkIn.CheckInStatusId);
            ToCellBLL toCells = new ToCellBLL();
            Assert.False(toCells.ChekInUpCellOver(checkIn.CheckInNO, checkIn));
            // A difference of 2 for the units not placed makes 3 placed + 2 difference equal the 5
            // tallied, after which ChekInUpCellOver reports true.
            Assert.True(new DiffernceBLL().Insert(new DiffernceModel { CheckInNO = checkIn.CheckInNO, TaryNO = inbound.Tary.TaryNO }, new DiffernceDetailModel { BarCode = inbound.Ware.BarCode, DiffernceNumber = 2 }));
            Assert.True(toCells.ChekInUpCellOver(checkIn.CheckInNO, checkIn));
            Inbound later = new Inbound(1);
            // A second order adds a detail line for the same goods, yet the lookup with 1 still
            // returns only the first order's line.
            Assert.True(new CheckInDetailBLL().Insert(new CheckInDetailModel { CheckInNO = later.CheckIn.CheckInNO, BarCode = inbound.Ware.BarCode, CheckInNumber = 2 }));
            Assert.Equal(inbound.Detail.CheckInDetailId, new CheckInDetailBLL().SelectForWareBarCode(inbound.Ware.BarCode, 1).Single().CheckInDetailId);
        }

        [Fact]
        public void RepeatScansAddToOneReceiptPerOrderTrayAndBarcode()
        {
            Inbound inbound = new Inbound(10);
            // 4 then 1 on the same tray and barcode end up as one receipt of 5, as the single row
            // from SelectForCheckInNO shows.
            inbound.Tally(4, 1);
            CheckInOrderBLL bll = new CheckInOrderBLL();
            CheckInOrderModel receipt = bll.SelectForTaryNO(inbound.Tary.TaryNO);
            Assert.Equal(5, receipt.CheckInOrderNumber);
            Assert.Equal(5, bll.SelectCheckInOrderCount(new CheckInOrderModel { CheckInDetailId = inbound.Detail.CheckInDetailId, BarCode = inbound.Ware.BarCode }));
            // An unknown barcode counts 0.
            Assert.Equal(0, bll.SelectCheckInOrderCount(new CheckInOrderModel { CheckInDetailId = inbound.Detail.CheckInDetailId, BarCode = "none" }));
            Assert.Equal(5, bll.SelectCheckInOrderCountForCheckInOrderIdAndBarCode(receipt));
            Assert.Equal(receipt.CheckInOrderId, bll.SelectForCheckInDetailIdAndTaryNO(inbound.CheckIn.CheckInNO, inbound.Tary.TaryNO, inbound.Ware.BarCode).CheckInOrderId);
            Assert.Equal(inbound.Ware.WareName, bll.SelectDetailForCheckInNO(inbound.CheckIn.CheckInNO).Single().WareName);
            Assert.Single(bll.SelectForCheckInNO(inbound.CheckIn.CheckInNO));
            Assert.Equal(5, new ViewCheckInDetailBLL().SelectForTaryNOAndCheckInNO(inbound.Tary.TaryNO, inbound.CheckIn.CheckInNO).Single().CheckInOrderNumber);
        }

        [Fact]
        public void TraysAreRegisteredFoundAndDeleted()
        {
            TaryBLL bll = new TaryBLL();
            TaryModel tary = new TaryModel { TaryNO = Storage.Unique("T"), UsedOrderNO = Storage.Unique("O"), UseOrderType = 2, TaryStatusId = 1, UseDate = DateTime.Now };
            Assert.True(bll.Insert(tary));
            // GetMaxBarCode(0) must return the tray just inserted, so this tray's number has to
            // come out highest.
            Assert.Equal(tary.TaryNO, bll.GetMaxBarCode(0));
            Assert.Equal(tary.TaryNO, bll.SelectForOrderNOAndOrderType(tary.UsedOrderNO, 2).TaryNO);
            // The lookup needs both the order number and the order type: the same number with type
            // 1 finds nothing.
            Assert.Null(bll.SelectForOrderNOAndOrderType(tary.UsedOrderNO, 1));
            Assert.Equal("出库单", bll.SelectForWhere(new TaryWhereModel { TaryNO = tary.TaryNO, TaryStatusId = -1 }).Single().UseOrderTypeName);
            // Delete returns false while the tray is bound to an order; after UpdateStatus with
            // only TaryNO set it returns true.
            Assert.False(bll.Delete(tary.TaryNO));
            Assert.True(bll.UpdateStatus(new TaryModel { TaryNO = tary.TaryNO }));
            Assert.True(bll.Delete(tary.TaryNO));
            Assert.Null(bll.SelectForTaryNO(tary.TaryNO));
        }

        [Fact]
        public void CheckInOrdersAndDetailsAreKeptAndLookedUp()
        {
            Inbound inbound = new Inbound(4);
            CheckInBLL bll = new CheckInBLL();
            inbound.CheckIn.ProcuremenNO = Storage.Unique("PO");
            Assert.True(bll.Update(inbound.CheckIn));
            // The same lookup takes either the check-in number or the purchase number; here the
            // purchase number is given.
            Assert.Equal(inbound.CheckIn.CheckInNO, bll.SelectForChceckInNOOrProcuremenNO(inbound.CheckIn.ProcuremenNO).CheckInNO);
            Assert.Equal(inbound.CheckIn.CheckInNO, new CheckInInfoBLL().SelectForWhere(new CheckInInfoWhereModel { CheckInNO = inbound.CheckIn.CheckInNO, CheckInStatusId = -1 }).Single().CheckInNO);
            // This order's status was never set, so filtering on status 0 in its warehouse finds
            // it.
            Assert.Equal(inbound.Place.WareHouse.WareHouseNO, new CheckInInfoBLL().SelectForWhere(new CheckInInfoWhereModel { WareHouseId = inbound.Place.WareHouse.WareHouseId, CheckInStatusId = 0 }).Single().WareHouseNO);

            CheckInDetailBLL details = new CheckInDetailBLL();
            Assert.Equal(1, details.SelectDetailCountForCheckInNO(inbound.CheckIn.CheckInNO));
            // The only detail line has no cell yet; after CellId is set and Update is called with
            // true, the count drops to 0.
            Assert.Equal(1, details.SelectCellIdIsNullCountForCheckInNO(inbound.CheckIn.CheckInNO));
            Assert.Equal(inbound.Detail.CheckInDetailId, details.SelectForBarCodeAndCheckInNO(inbound.Ware.BarCode, inbound.CheckIn.CheckInNO).CheckInDetailId);
            Assert.Single(details.SelectForWareBarCode(inbound.Ware.BarCode, 5));
            Assert.Equal(inbound.Ware.WareName, new ViewCheckInDetailBLL().SelectForCheckInNOOrProcuremenNO(inbound.CheckIn.ProcuremenNO).Single().WareName);
            Assert.Single(new ViewCheckInDetailBLL().SelectForWhere(new ViewCheckInDetailWhereModel { CheckInNO = inbound.CheckIn.CheckInNO }));

            inbound.Detail.CellId = inbound.Place.Cells[0].CellId;
            Assert.True(details.Update(inbound.Detail, inbound.Place.Cells[0].CellId, true));
            Assert.Equal(0, details.SelectCellIdIsNullCountForCheckInNO(inbound.CheckIn.CheckInNO));
            Assert.True(details.Update(inbound.Detail, inbound.Place.Cells[0].CellId, true));
            Assert.True(details.Update(inbound.Detail, inbound.Place.Cells[0].CellId, false));
            // The detail line is deleted before its header.
            Assert.True(details.Delete(inbound.Detail));
            Assert.True(bll.Delete(inbound.CheckIn.CheckInNO));
            Assert.Null(bll.SelectOne(inbound.CheckIn.CheckInNO));
        }

        [Fact]
        public void DifferencesAreRecordedSubmittedApprovedOrRejectedAndRemoved()
        {
            Inbound inbound = new Inbound(5);
            inbound.Tally(5);
            DiffernceBLL bll = new DiffernceBLL();
            DiffernceModel header = new DiffernceModel { CheckInNO = inbound.CheckIn.CheckInNO, TaryNO = inbound.Tary.TaryNO };
            Assert.True(bll.Insert(header, new DiffernceDetailModel { BarCode = inbound.Ware.BarCode, DiffernceNumber = 1 }));
            // A second Insert for the same check-in and tray adds a line to the same difference
            // record, as the two lines read back below show.
            Assert.True(bll.Insert(new DiffernceModel { CheckInNO = header.CheckInNO, TaryNO = header.TaryNO }, new DiffernceDetailModel { BarCode = inbound.Ware.BarCode, DiffernceNumber = 2 }));
            DiffernceModel stored = bll.SelectForCheckInNOAndTaryNO(header);
            // The stored difference id begins with CY and today's date as yyyyMMdd.
            Assert.StartsWith("CY" + DateTime.Now.ToString("yyyyMMdd"), stored.DiffernceId);
            Assert.Equal(1, stored.Status);

            DiffernceDetailBLL details = new DiffernceDetailBLL();
            Assert.Equal(2, details.SelectForDiffenrceModel(stored).Count);
            // With = the count sums both lines for this barcode at status 1, 1 + 2 = 3; with > it
            // matches nothing.
            Assert.Equal(3, details.SelectDiffenrceCount(new SelectDiffenrceCountWhereModel { CheckInNO = header.CheckInNO, TaryNO = header.TaryNO, BarCode = inbound.Ware.BarCode, Status = 1, Symbol = new TypeSqlNOSymbol { Str = "=" } }));
            Assert.Equal(0, details.SelectDiffenrceCount(new SelectDiffenrceCountWhereModel { CheckInNO = header.CheckInNO, TaryNO = header.TaryNO, BarCode = inbound.Ware.BarCode, Status = 1, Symbol = new TypeSqlNOSymbol { Str = ">" } }));
            // Submit moves the record from status 1 to 2; DoPass with value 1 then sets 3, and
            // with value 0 sets it back to 1.
            Assert.True(bll.Submit(stored));
            Assert.Equal(2, bll.SelectForDiffernceId(stored.DiffernceId).Status);
            Assert.Equal(stored.DiffernceId, bll.SelectWhere(new ViewDiffernceWhereModel { CheckInNO = header.CheckInNO }).Single().DiffernceId);

            DifferncePassBLL pass = new DifferncePassBLL();
            Assert.True(pass.DoPass(new DifferncePassModel { DiffernceId = stored.DiffernceId, DifferncePassValueId = 1, Message = "no" }));
            Assert.Equal(3, bll.SelectForDiffernceId(stored.DiffernceId).Status);
            Assert.True(pass.DoPass(new DifferncePassModel { DiffernceId = stored.DiffernceId, DifferncePassValueId = 0 }));
            Assert.Equal(1, bll.SelectForDiffernceId(stored.DiffernceId).Status);
            // The pass history still holds the value-1 entry, shown with that value's stored name.
            Assert.Equal("驳回", pass.SelectForWhere(new ViewDifferncePassWhereModel { DiffernceId = stored.DiffernceId, DifferncePassValueId = 1 }).Single().DifferncePassValueName);

            IList<ViewDiffernceDetailModel> lines = details.SelectViewForDiffernceId(new ViewDiffernceDetailWhereModel { DiffernceId = stored.DiffernceId });
            // Removing one of the two lines keeps the record; removing the last one through the
            // list overload removes the header as well.
            Assert.True(details.DeleteNOOK(lines[0].DiffernceDetailId, stored.DiffernceId));
            Assert.NotNull(bll.SelectForDiffernceId(stored.DiffernceId));
            Assert.True(details.DeleteNOOK(new List<int> { lines[1].DiffernceDetailId }, stored.DiffernceId));
            Assert.Null(bll.SelectForDiffernceId(stored.DiffernceId));
        }

        [Fact]
        public void VirtualCheckInSkipsTheTrayAndVirtualPutAwayMakesStock()
        {
            CheckInDetailBLL bll = new CheckInDetailBLL();
            Inbound full = new Inbound(6);
            // The cell is set on the detail line before the virtual calls, and the stock is placed
            // there.
            full.Detail.CellId = full.Place.Cells[0].CellId;
            Assert.True(bll.Update(full.Detail));
            // One call makes both the receipt and the stock: 6 in stock, status 5, and a tray
            // numbered with the check-in number left at status 0.
            Assert.True(bll.VirtualToCellAndVirtualCheckInOrder(full.CheckIn.CheckInNO));
            Assert.Equal(6, new StockBLL().SelectStockModelForBarCode(full.Ware.BarCode).Single().StockNumber);
            Assert.Equal(5, new CheckInBLL().SelectOne(full.CheckIn.CheckInNO).CheckInStatusId);
            Assert.Equal(0, new TaryBLL().SelectForTaryNO(full.CheckIn.CheckInNO).TaryStatusId);

            Inbound tallied = new Inbound(4);
            tallied.Detail.CellId = tallied.Place.Cells[1].CellId;
            bll.Update(tallied.Detail);
            // VirtualCheckInOrder stops after tallying, at status 3, and leaves a tray numbered
            // with the check-in number; the normal PutAway then takes the order to 5.
            Assert.True(bll.VirtualCheckInOrder(tallied.CheckIn.CheckInNO));
            Assert.Equal(3, new CheckInBLL().SelectOne(tallied.CheckIn.CheckInNO).CheckInStatusId);
            // The virtual call, not Tally, made the tray, so it is fetched by the check-in number
            // before PutAway needs it.
            tallied.Tary = new TaryBLL().SelectForTaryNO(tallied.CheckIn.CheckInNO);
            tallied.PutAway(4, 1);
            Assert.Equal(5, new CheckInBLL().SelectOne(tallied.CheckIn.CheckInNO).CheckInStatusId);
        }
    }
}
