/*
 * Drives stock and outbound-order features end to end against the database, using the Inbound,
 * Outbound, Storage and Goods helpers to create fresh warehouses, wares and stock in each test so
 * quantities can be asserted exactly. The tests cover stock queries, moves between cells, an
 * order's whole life, allocation with its cancel and rollback, and the ordering of location and
 * picking policies. The policy test changes shared settings and restores them in its final calls,
 * so those calls must stay when it is changed.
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
    /// J34-J40: stock queries and moves, outbound orders, cancel, policies and allocation.
    /// </summary>
    public class OutboundTests : StandIn
    {
        [Fact]
        public void StockIsFoundByWhereAreaBarcodeAndWarehouse()
        {
            Inbound inbound = Inbound.Stocked(4);
            StockBLL bll = new StockBLL();
            string barCode = inbound.Ware.BarCode;
            Assert.Equal(4, bll.SelectForBarCode(barCode).Single().StockNumber);
            // Passing the same barcode twice returns two rows, so duplicates in the list are not
            // merged; both rows point at the first cell.
            Assert.Equal(inbound.Place.Cells[0].CellNO, bll.SelectForBarCode(new List<string> { barCode, barCode })[1].CellNO);
            Assert.Single(bll.SelectForBarCodeAndWareHouseId(new List<string> { barCode }, inbound.Place.WareHouse.WareHouseId));
            // Adding 1000 to the warehouse id selects a warehouse that holds none of this stock,
            // so the result is empty.
            Assert.Empty(bll.SelectForBarCodeAndWareHouseId(new List<string> { barCode }, inbound.Place.WareHouse.WareHouseId + 1000));
            Assert.Equal(barCode, bll.SelectForWareArea(inbound.Place.Area.AreaId).Single().BarCode);
            // With a stock of 4, ">=" 4 matches and ">" 4 does not, showing that the Symbol text
            // is used as the comparison.
            Assert.Single(bll.SelectForWhere(new ViewStockWhereModel { AreaId = inbound.Place.Area.AreaId, Symbol = new TypeSqlNOSymbol { Str = ">=" }, StockNumber = 4 }));
            Assert.Empty(bll.SelectForWhere(new ViewStockWhereModel { AreaId = inbound.Place.Area.AreaId, Symbol = new TypeSqlNOSymbol { Str = ">" }, StockNumber = 4 }));
        }

        [Fact]
        public void MovesWriteTheLogAndReportFailedRows()
        {
            Inbound inbound = Inbound.Stocked(5);
            StockBLL bll = new StockBLL();
            StockModel stock = bll.SelectStockModelForBarCode(inbound.Ware.BarCode).Single();
            // Three moves from one row holding 5: row 0 moves 2 to the second cell, row 1 asks for
            // 9, more than the 3 left, and row 2 moves into the cell the stock already occupies.
            string failed = bll.MoveCell(new List<MoveCellModel> {
                new MoveCellModel { StockId = stock.StockId, ToCellId = inbound.Place.Cells[1].CellId, MoveNumber = 2, RowNumber = 0, MoveCellNO = "M1" },
                new MoveCellModel { StockId = stock.StockId, ToCellId = inbound.Place.Cells[1].CellId, MoveNumber = 9, RowNumber = 1 },
                new MoveCellModel { StockId = stock.StockId, ToCellId = stock.CellId, MoveNumber = 1, RowNumber = 2 } });
            // Failed moves are reported as RowNumber plus one, comma-separated after a leading
            // space: rows 1 and 2 become " 2,3".
            Assert.Equal(" 2,3", failed);
            // Only the first move took effect: 5 − 2 leaves 3 in the original cell, and 2 sit in
            // the second cell.
            Assert.Equal(new[] { 3, 2 }, bll.SelectStockModelForBarCode(inbound.Ware.BarCode).Select(s => s.StockNumber));
            // Moving the remaining 3 succeeds, shown by a lone space with no row numbers, and
            // leaves a stock row at zero.
            Assert.Equal(" ", bll.MoveCell(new List<MoveCellModel> { new MoveCellModel { StockId = stock.StockId, ToCellId = inbound.Place.Cells[1].CellId, MoveNumber = 3 } }));
            Assert.True(bll.DeleteNullStock() >= 1);
            // After zero rows are removed, the moved stock sits in two rows of 2 and 3, so each
            // move creates its own stock row instead of adding to the existing one in the target
            // cell.
            Assert.Equal(new[] { 2, 3 }, bll.SelectStockModelForBarCode(inbound.Ware.BarCode).Select(s => s.StockNumber));
        }

        [Fact]
        public void OutboundOrdersAreWrittenChangedFoundDispatchedAndDeleted()
        {
            Storage place = new Storage(0);
            WareModel ware = Goods.Add(Goods.Category().WareTypeId, 1, 2);
            string invoiceNO = Storage.Unique("I");
            Outbound order = new Outbound(place.WareHouse.WareHouseId, ware.BarCode, 3, invoiceNO);
            CheckOutBLL bll = new CheckOutBLL();
            // Numbers from GetMaxNO(2) start with "CK".
            Assert.StartsWith("CK", order.CheckOut.CheckOutNO);
            Assert.Equal("ACME", new InvoiceBLL().SelectForInvoiceNO(invoiceNO).BuyCompany);
            Assert.Equal(invoiceNO, new CheckOutClientBLL().SelectForCheckOutNO(order.CheckOut.CheckOutNO).InvoiceNO);
            ViewCheckOutModel view = bll.SelectForWhere(new ViewCheckOutWhereModel { CheckOutNO = order.CheckOut.CheckOutNO }).Single();
            // The view joins the client name and the site, payment and status names from their
            // lookup tables; a new order has the status name of status 0.
            Assert.Equal(new[] { "Wang", "本地站", "已付款", "未指定储位" }, new[] { view.ClientName, view.SiteNO, view.ToMoneyTypeName, view.StatusName });
            // In a fresh warehouse, filtering by status 0 finds this order alone.
            Assert.Single(bll.SelectForWhere(new ViewCheckOutWhereModel { WareHouseId = place.WareHouse.WareHouseId, Status = 0 }));

            // Update rewrites the order, client and invoice together; the new buyer company is
            // then visible through the order's invoice view.
            Assert.True(bll.Update(order.CheckOut, new CheckOutClientModel { CheckOutNO = order.CheckOut.CheckOutNO, ClientName = "Li", InvoiceNO = invoiceNO, ToWareTypeId = 2, ToMoneyTypeId = 1 }, new InvoiceModel { InvoiceNO = invoiceNO, BuyCompany = "B" }));
            Assert.Equal("B", new InvoiceBLL().SelectViewForCheckOutNO(order.CheckOut.CheckOutNO).BuyCompany);
            CheckOutDetailBLL lines = new CheckOutDetailBLL();
            order.Line.CheckOutNumber = 4;
            Assert.True(lines.Update(order.Line));
            Assert.Equal(4, lines.SelectViewForCheckOutNO(order.CheckOut.CheckOutNO).Single().CheckOutNumber);
            Assert.Equal(1, lines.SelectDetailCountForCheckOutNO(order.CheckOut.CheckOutNO));
            Assert.Single(lines.SelectForWhere(new ViewCheckOutDetailWhereModel { CheckOutNO = order.CheckOut.CheckOutNO }));
            Assert.Single(lines.SelectCheckOutDetailForBarCode(ware.BarCode, 0));

            order.CheckOut.Status = 6;
            Assert.True(bll.UpdateStatus(order.CheckOut));
            // Setting status 6 through UpdateStatus also stamps OutDate, checked to fall within
            // the last five minutes.
            Assert.True(bll.SelectForCheckOutNO(order.CheckOut.CheckOutNO).OutDate > DateTime.Now.AddMinutes(-5));
            Assert.Equal(6, bll.SelectForModelList(new List<string> { order.CheckOut.CheckOutNO }).Single().Status);

            // A second line is added before the first is deleted, so the order is deleted while it
            // still has a line.
            Assert.True(lines.Insert(new CheckOutDetailModel { CheckOutNO = order.CheckOut.CheckOutNO, BarCode = ware.BarCode, CheckOutNumber = 1 }));
            Assert.True(lines.Delete(order.Line.CheckOutDetailId));
            Assert.True(bll.Delete(order.CheckOut.CheckOutNO));
            Assert.Null(bll.SelectForCheckOutNO(order.CheckOut.CheckOutNO));
        }

        [Fact]
        public void AllocationTakesStockInPolicyOrderAndCancelGivesItBack()
        {
            Inbound first = Inbound.Stocked(5);
            // The second inbound brings 2 more of the same ware into the same place, so the ware
            // ends up in two stock rows holding 5 and 2.
            Inbound second = new Inbound(2);
            second.Ware = first.Ware;
            second.Detail = new CheckInDetailModel { CheckInNO = second.CheckIn.CheckInNO, BarCode = first.Ware.BarCode, CheckInNumber = 2 };
            new CheckInDetailBLL().Insert(second.Detail);
            second.Tally(2);
            second.Place = first.Place;
            second.PutAway(2, 1);

            Outbound order = new Outbound(first.Place.WareHouse.WareHouseId, first.Ware.BarCode, 4);
            order.Allocate();
            Assert.Equal(1, new CheckOutBLL().SelectForCheckOutNO(order.CheckOut.CheckOutNO).Status);
            // Reserving 4 lowers the usable numbers from 5 and 2 to 3 and 0: one row is emptied
            // and the rest is taken from the other, with the split set by the enabled policies.
            Assert.Equal(new[] { 3, 0 }, new StockBLL().SelectStockModelForBarCode(first.Ware.BarCode).Select(s => s.StockUseNumber));

            // Cancelling an order at status 1 returns the reserved quantities, back to 5 and 2,
            // and moves the order to status 7.
            Assert.True(new CheckOutBLL().Cancel(new CheckOutModel { CheckOutNO = order.CheckOut.CheckOutNO, Status = 1 }));
            Assert.Equal(new[] { 5, 2 }, new StockBLL().SelectStockModelForBarCode(first.Ware.BarCode).Select(s => s.StockUseNumber));
            Assert.Equal(7, new CheckOutBLL().SelectForCheckOutNO(order.CheckOut.CheckOutNO).Status);
        }

        [Fact]
        public void AShortageRollsTheWholeListBack()
        {
            Inbound inbound = Inbound.Stocked(3);
            int wareHouseId = inbound.Place.WareHouse.WareHouseId;
            Outbound fits = new Outbound(wareHouseId, inbound.Ware.BarCode, 2);
            Outbound tooMuch = new Outbound(wareHouseId, inbound.Ware.BarCode, 2);
            int orders = 0;
            List<string> ok = new List<string>();
            // Only 3 are in stock: the first order fits with 2, but the second needs 2 more, so
            // the batch throws the shortage message and keeps nothing of the first order: usable
            // stock stays 3 and its status stays 0.
            Exception ex = Assert.ThrowsAny<Exception>(() => new LocationPolicyBLL().DoLocation(new List<CheckOutModel> { fits.CheckOut, tooMuch.CheckOut }, ref orders, ok));
            Assert.Contains("库存数量小于出库数量", ex.Message);
            Assert.Equal(3, new StockBLL().SelectStockModelForBarCode(inbound.Ware.BarCode).Single().StockUseNumber);
            Assert.Equal(0, new CheckOutBLL().SelectForCheckOutNO(fits.CheckOut.CheckOutNO).Status);

            // On its own the fitting order is placed: the ref counter ends at 1 and its number is
            // appended to the ok list.
            Assert.Equal(1, new LocationPolicyBLL().DoLocation(new List<CheckOutModel> { fits.CheckOut }, ref orders, ok));
            Assert.Equal(1, orders);
            Assert.Equal(fits.CheckOut.CheckOutNO, ok.Last());
        }

        [Fact]
        public void PoliciesAreSwitchedAndMoved()
        {
            LocationPolicyBLL locations = new LocationPolicyBLL();
            // Select(-1) returns all five location policies, while Select(1) returns only the
            // enabled ones.
            Assert.Equal(5, locations.Select(-1).Count);
            LocationPolicyModel lifo = locations.Select(-1).Single(p => p.PolicyId == 2);
            lifo.YN = 1;
            Assert.True(locations.UpdateYN(lifo));
            // Enabling policy 2 leaves policy 1 out of the enabled list, so switching one location
            // policy on switches the other off.
            Assert.DoesNotContain(locations.Select(1), p => p.PolicyId == 1);
            Assert.True(locations.UpdateOrderBy(lifo));
            Assert.Equal(2, locations.Select(-1).First().PolicyId);
            // Once policy 2 is first, moving it again returns false.
            Assert.False(locations.UpdateOrderBy(lifo));
            // Puts policy 1 back as enabled and first, undoing the changes above.
            LocationPolicyModel fifo = locations.Select(-1).Single(p => p.PolicyId == 1);
            fifo.YN = 1;
            locations.UpdateYN(fifo);
            locations.UpdateOrderBy(fifo);

            DownCellOrderByBLL picking = new DownCellOrderByBLL();
            DownCellOrderByModel barCode = picking.SelectAll().Single(p => p.PolicyId == 3);
            barCode.YN = 1;
            barCode.FiledOrderByStr = "desc";
            // UpdatePolicy saves both the enabled flag and the sort direction of the barcode
            // picking policy.
            Assert.True(picking.UpdatePolicy(new List<DownCellOrderByModel> { barCode }));
            Assert.Equal("desc", picking.Select(1).Single(p => p.PolicyId == 3).FiledOrderByStr);
            Assert.True(picking.UpdateOrderBy(barCode));
            // Policy 3 moves one place up, from third to second.
            Assert.Equal(new[] { 1, 3, 2 }, picking.SelectAll().Select(p => p.PolicyId));
            barCode.YN = 0;
            barCode.FiledOrderByStr = "asc";
            Assert.True(picking.UpdateYN(barCode));
            Assert.True(picking.UpdateFiledOrderByStr(barCode));
            // With policy 3 switched off again, two picking policies remain enabled.
            Assert.Equal(2, picking.Select(1).Count);
            // Moving policy 2 up one place brings back the order 1, 2, 3.
            picking.UpdateOrderBy(picking.SelectAll().Single(p => p.PolicyId == 2));
        }
    }
}
