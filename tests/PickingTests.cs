/*
 * Follows outbound orders through picking, checking and packing against the database, building
 * stock and orders with the Inbound and Outbound helpers. Orders are allocated, grouped under a
 * picking-order number by Pick, picked by a user, checked line by line and packed into boxes, and
 * each step is confirmed through the status of both the picking order and the outbound order.
 * Other tests cover the picking print list and its policies, rebinding an invoice, check rows, and
 * the virtual flows that pass through the same statuses without the physical steps.
 */
using System.Collections.Generic;
using System.Linq;
using BLL;
using WMS.BLL;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// J41-J46: picking orders, picking, verification, packing, invoices and virtual outbound.
    /// </summary>
    public class PickingTests : StandIn
    {
        /// <summary>
        /// Takes a new number of the LibraryOrderNO kind and groups the given orders under it;
        /// Insert returns that same number on success, and the order of the arguments sets each
        /// order's box number.
        /// </summary>
        private static string Pick(params Outbound[] orders)
        {
            string libraryOrderNO = new DateNumberBLL().GetMaxNO((int)TypeDateNumber.LibraryOrderNO);
            Assert.Equal(libraryOrderNO, new LibraryOrderBLL().Insert(orders.Select(o => o.CheckOut.CheckOutNO).ToList(), libraryOrderNO));
            return libraryOrderNO;
        }

        [Fact]
        public void WholeOutboundOrderIsAllocatedPickedVerifiedAndPacked()
        {
            Inbound inbound = Inbound.Stocked(6);
            Outbound order = new Outbound(inbound.Place.WareHouse.WareHouseId, inbound.Ware.BarCode, 4);
            order.Allocate();
            string libraryOrderNO = Pick(order);
            CheckOutBLL checkOuts = new CheckOutBLL();
            // Once grouped under a picking order, the outbound order is at status 2.
            Assert.Equal(2, checkOuts.SelectForCheckOutNO(order.CheckOut.CheckOutNO).Status);

            UsersModel picker = new UsersModel { UserName = Storage.Unique("P"), Password = "p" };
            new UsersBLL().AddUser(picker);
            picker = new UsersBLL().SelectCertain(picker);
            LibraryOrderBLL library = new LibraryOrderBLL();
            // DownCellOK records the picker and finishes picking: both the picking order and the
            // outbound order move to 3.
            Assert.True(library.DownCellOK(new LibraryOrderModel { LibraryOrderNO = libraryOrderNO, UserId = picker.UserId }));
            Assert.Equal(3, library.SelectStatusForLibraryOrderNO(libraryOrderNO));
            Assert.Equal(picker.UserName, library.SelectDownCellUserNameForLibraryOrderNO(libraryOrderNO).UserName);
            Assert.Equal(3, checkOuts.SelectForCheckOutNO(order.CheckOut.CheckOutNO).Status);
            StockModel stock = new StockBLL().SelectStockModelForBarCode(inbound.Ware.BarCode).Single();
            // Six in stock and four allocated then picked leaves 2 in both columns: allocation
            // lowered the usable number, and picking then lowered the stock number.
            Assert.Equal(new[] { 2, 2 }, new[] { stock.StockNumber, stock.StockUseNumber });

            CheckOrderBLL check = new CheckOrderBLL();
            CheckOutModel verifying = new CheckOutModel { CheckOutNO = order.CheckOut.CheckOutNO, Status = 4 };
            // The first call, with a check header and a count of 3, creates the check and sets
            // status 4.
            Assert.True(check.Check(new CheckOrderModel { CheckOutNO = order.CheckOut.CheckOutNO, UserId = picker.UserId }, new CheckOrderDetailModel { CheckOutNO = order.CheckOut.CheckOutNO, CheckOutDetailId = order.Line.CheckOutDetailId, CheckNumber = 3 }, verifying, false, true));
            verifying.Status = 5;
            // A second call without a header and with a count of 4 updates the same row rather
            // than adding one, and the header keeps the picker from the first call.
            Assert.True(check.Check(null, new CheckOrderDetailModel { CheckOutNO = order.CheckOut.CheckOutNO, CheckOutDetailId = order.Line.CheckOutDetailId, CheckNumber = 4 }, verifying, true, true));
            Assert.Equal(4, new CheckOrderDetailBLL().SelectForCheckedOutNO(order.CheckOut.CheckOutNO).Single().CheckNumber);
            Assert.Equal(picker.UserId, check.SelectForCheckOutNO(order.CheckOut.CheckOutNO).UserId);

            PackBLL pack = new PackBLL();
            // Packing into two boxes sets status 6; ReDoPack returns the order to 5, after which
            // another box can be inserted.
            Assert.True(pack.DoPack(new List<PackModel> { new PackModel { PackNO = "B1", CheckOutNO = order.CheckOut.CheckOutNO, PackOrderNumber = 1 }, new PackModel { PackNO = "B2", CheckOutNO = order.CheckOut.CheckOutNO, PackOrderNumber = 2 } }, new CheckOutModel { CheckOutNO = order.CheckOut.CheckOutNO, Status = 6 }));
            Assert.Equal(6, checkOuts.SelectForCheckOutNO(order.CheckOut.CheckOutNO).Status);
            Assert.True(pack.ReDoPack(order.CheckOut.CheckOutNO));
            Assert.Equal(5, checkOuts.SelectForCheckOutNO(order.CheckOut.CheckOutNO).Status);
            Assert.True(pack.Insert(new PackModel { PackNO = "B3", CheckOutNO = order.CheckOut.CheckOutNO }));
        }

        [Fact]
        public void PickingOrderNumbersBoxesAndPrintsInPolicyOrder()
        {
            Inbound inbound = Inbound.Stocked(3);
            Inbound other = Inbound.Stocked(3);
            int wareHouseId = inbound.Place.WareHouse.WareHouseId;
            Outbound first = new Outbound(wareHouseId, inbound.Ware.BarCode, 2, Storage.Unique("I"));
            Outbound second = new Outbound(wareHouseId, inbound.Ware.BarCode, 1);
            first.Allocate();
            second.Allocate();
            string libraryOrderNO = Pick(second, first);
            // Passing the second order before the first gives it box 1 and the first order box 2.
            Assert.Equal(new[] { second.CheckOut.CheckOutNO, first.CheckOut.CheckOutNO }, new CheckOutBLL().SelectForLibraryOrderNO(new CheckOutModel { LibraryOrderNO = libraryOrderNO }).Select(c => c.CheckOutNO));
            Assert.Equal(new[] { 1, 2 }, new CheckOutBLL().SelectForLibraryOrderNO(new CheckOutModel { LibraryOrderNO = libraryOrderNO }).Select(c => c.BoxNO));

            IList<ViewLibraryOrderDetailModel2> print = new LibraryOrderDetailBLL().SelectPrint2(libraryOrderNO);
            // One print row per order, carrying location numbers 1 and 2, both in the first cell
            // where the stock sits.
            Assert.Equal(new[] { 1, 2 }, print.Select(p => p.LocationNumber).OrderBy(n => n));
            Assert.All(print, p => Assert.Equal(inbound.Place.Cells[0].CellNO, p.CellNO));
            DownCellOrderByBLL policies = new DownCellOrderByBLL();
            IList<DownCellOrderByModel> enabled = policies.Select(1);
            // Switches off every enabled picking policy to show the print list still returns both
            // rows with no ordering policy, then switches the same ones back on.
            foreach (DownCellOrderByModel policy in enabled) policy.YN = 0;
            policies.UpdateYN(enabled);
            Assert.Equal(2, new LibraryOrderDetailBLL().SelectPrint2(libraryOrderNO).Count);
            foreach (DownCellOrderByModel policy in enabled) policy.YN = 1;
            policies.UpdateYN(enabled);
            LibraryOrderBLL library = new LibraryOrderBLL();
            // UpdatePrintNumber raises the print count to 1; a Status of -1 in the filter matches
            // any status.
            Assert.True(library.UpdatePrintNumber(libraryOrderNO));
            Assert.Equal(1, library.SelectForWhere(new LibraryOrderWhereModel { LibraryOrderNO = libraryOrderNO, Status = -1 }).Single().PrintCount);
            // An unknown picking-order number gives -10000.
            Assert.Equal(-10000, library.SelectStatusForLibraryOrderNO("none"));
            Assert.True(library.UpdateSatatus(new LibraryOrderModel { LibraryOrderNO = libraryOrderNO, Status = 3 }));

            Assert.Equal(2, new CheckOutDetailBLL().SelectForLibraryOrderNO(libraryOrderNO).Count);
            Assert.Equal("Wang", new CheckOrderDetailBLL().SelectViewOrderInfoForCheckOutNO(first.CheckOut.CheckOutNO).Single().ClientName);
            Assert.Single(new CheckOrderDetailBLL().SelectViewOrderInfoForCheckOutNOUsedPrintOrder(first.CheckOut.CheckOutNO));
            // Only the first order has an invoice, so the invoice view of the picking order
            // returns that order alone.
            Assert.Equal(first.CheckOut.CheckOutNO, new InvoiceBLL().SelectViewForLibraryOrderNO(libraryOrderNO).Single().CheckOutNO);
        }

        [Fact]
        public void InvoiceIsReboundToAnotherNumberAndCleared()
        {
            Storage place = new Storage(0);
            WareModel ware = Goods.Add(Goods.Category().WareTypeId, 1, 2);
            string oldNO = Storage.Unique("I"), newNO = Storage.Unique("I");
            Outbound order = new Outbound(place.WareHouse.WareHouseId, ware.BarCode, 1, oldNO);
            CheckOutClientBLL clients = new CheckOutClientBLL();
            Assert.Equal(order.CheckOut.CheckOutNO, clients.SelectForInvoiceNO(oldNO).CheckOutNO);
            CheckOutClientModel client = clients.SelectForCheckOutNO(order.CheckOut.CheckOutNO);
            client.InvoiceNO = newNO;
            // Rebinding to the new number deletes the old invoice row, and the order's invoice
            // view then shows the new number.
            Assert.True(clients.UpdateBinderInvoiceNO(client, oldNO));
            Assert.Null(new InvoiceBLL().SelectForInvoiceNO(oldNO));
            Assert.Equal(newNO, new InvoiceBLL().SelectViewForCheckOutNO(order.CheckOut.CheckOutNO).InvoiceNO);
            // Clearing sets the client's InvoiceNO to null; rebinding with null as the old number
            // then succeeds.
            Assert.True(clients.ClareBinderInvoiceNO(order.CheckOut.CheckOutNO));
            client = clients.SelectForCheckOutNO(order.CheckOut.CheckOutNO);
            Assert.Null(client.InvoiceNO);
            client.InvoiceNO = oldNO;
            Assert.True(clients.UpdateBinderInvoiceNO(client, null));
        }

        [Fact]
        public void CheckRowsAreAddedAndRemovedOnePerLine()
        {
            Storage place = new Storage(0);
            WareModel ware = Goods.Add(Goods.Category().WareTypeId, 1, 2);
            Outbound order = new Outbound(place.WareHouse.WareHouseId, ware.BarCode, 2);
            CheckOrderDetailBLL bll = new CheckOrderDetailBLL();
            CheckOrderDetailModel row = new CheckOrderDetailModel { CheckOutNO = order.CheckOut.CheckOutNO, CheckOutDetailId = order.Line.CheckOutDetailId, CheckNumber = 1 };
            // The check header is created before its rows; Insert returns 1.
            Assert.Equal(1, new CheckOrderBLL().Insert(new CheckOrderModel { CheckOutNO = order.CheckOut.CheckOutNO }));
            Assert.True(bll.Insert(row));
            Assert.Equal(1, bll.SelectForCheckOutNO(order.CheckOut.CheckOutNO).Single().CheckNumber);
            Assert.True(bll.Delete(row));
            Assert.Empty(bll.SelectForCheckedOutNO(order.CheckOut.CheckOutNO));
            // After the delete, SelectForCheckedOutNO is empty while SelectForCheckOutNO still
            // lists the order line with a CheckNumber of 0, so the first lists stored check rows
            // and the second lists each line with its checked amount.
            Assert.Equal(0, bll.SelectForCheckOutNO(order.CheckOut.CheckOutNO).Single().CheckNumber);
        }

        [Fact]
        public void VirtualOutboundPicksAndFinishesWithoutPhysicalSteps()
        {
            Inbound inbound = Inbound.Stocked(5);
            int wareHouseId = inbound.Place.WareHouse.WareHouseId;
            Outbound picked = new Outbound(wareHouseId, inbound.Ware.BarCode, 2);
            Outbound whole = new Outbound(wareHouseId, inbound.Ware.BarCode, 3);
            CheckOutDetailBLL bll = new CheckOutDetailBLL();
            // Virtual picking creates its own picking order and ends with the outbound order at
            // status 3 in box 1 and the picking order at 3.
            Assert.True(bll.VirtualLibraryAndDownCell(new ViewCheckOutModel { CheckOutNO = picked.CheckOut.CheckOutNO, WareHouseId = wareHouseId }, 0));
            CheckOutModel stored = new CheckOutBLL().SelectForCheckOutNO(picked.CheckOut.CheckOutNO);
            Assert.Equal(new object[] { 3, 1 }, new object[] { stored.Status, stored.BoxNO });
            Assert.Equal(3, new LibraryOrderBLL().SelectStatusForLibraryOrderNO(stored.LibraryOrderNO));

            // The whole virtual flow reaches status 6 and writes a check row for the full 3
            // ordered.
            Assert.True(bll.VirtualCheckOutAllWorkFlower(new ViewCheckOutModel { CheckOutNO = whole.CheckOut.CheckOutNO, WareHouseId = wareHouseId }, 0));
            Assert.Equal(6, new CheckOutBLL().SelectForCheckOutNO(whole.CheckOut.CheckOutNO).Status);
            Assert.Equal(3, new CheckOrderDetailBLL().SelectForCheckedOutNO(whole.CheckOut.CheckOutNO).Single().CheckNumber);
            StockModel stock = new StockBLL().SelectStockModelForBarCode(inbound.Ware.BarCode).Single();
            // Of the 5 in stock, 2 and 3 went out, so both the stock and usable numbers end at 0.
            Assert.Equal(new[] { 0, 0 }, new[] { stock.StockNumber, stock.StockUseNumber });
        }
    }
}
