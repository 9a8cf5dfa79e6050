/*
 * Runs whole stock-check cycles through the BLL classes on stock made by the Inbound helper. An
 * order is inserted, the stock rows of an area are locked under one detail line, counted
 * quantities are entered, and the order is then approved or rejected. Stock reads either the total
 * or the usable quantity of each stock row for the goods' bar code. The steps must run in order:
 * lock before counting, and the test sets check.Status before each InputOK, PassOK or PassNO call.
 */
using System.Collections.Generic;
using System.Linq;
using WMS.BLL;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// J47-J49: stock-check orders, locked lines, counted quantities and approval.
    /// </summary>
    public class StockCheckTests : StandIn
    {
        /// <summary>Goods put away on two trays into the same cell: two stock rows, 3 and 4.</summary>
        private static Inbound TwoStockRows()
        {
            Inbound inbound = new Inbound(7);
            inbound.Tally(3);
            inbound.PutAway(3);
            inbound.Tally(4);
            inbound.PutAway(4);
            return inbound;
        }

        private static CheckStockModel NewCheck(Inbound inbound)
        {
            // The order number comes from DateNumberBLL, and the order is tied to the warehouse of
            // the inbound goods.
            CheckStockModel check = new CheckStockModel { CheckStockNO = new DateNumberBLL().GetMaxNO(3), WareHouseId = inbound.Place.WareHouse.WareHouseId, CheckStockType = 1 };
            Assert.True(new CheckStockBLL().Insert(check));
            return check;
        }

        private static void LockArea(Inbound inbound, CheckStockModel check)
        {
            // All stock rows of the area are merged into one detail line. Its StockNumber is their
            // sum (3 + 4 = 7), and StockIds lists every row, so inserting the line locks all of
            // them.
            IList<ViewStockForCheckStockModel> rows = new StockBLL().SelectForWareArea(inbound.Place.Area.AreaId);
            ViewStockForCheckStockModel line = rows[0];
            line.CheckStockNO = check.CheckStockNO;
            line.StockNumber = rows.Sum(r => r.StockNumber);
            line.StockIds = rows.Select(r => r.StockId).ToList();
            Assert.True(new CheckStockDetailBLL().Inserts(new List<ViewStockForCheckStockModel> { line }));
        }

        private static int[] Stock(Inbound inbound, bool use)
        {
            // When use is true, this reads StockUseNumber, which drops to 0 while a row is locked;
            // otherwise it reads StockNumber.
            return new StockBLL().SelectStockModelForBarCode(inbound.Ware.BarCode).Select(s => use ? s.StockUseNumber : s.StockNumber).ToArray();
        }

        [Fact]
        public void ALossOverTwoLocksAndAUserLineAreApproved()
        {
            Inbound inbound = TwoStockRows();
            CheckStockModel check = NewCheck(inbound);
            LockArea(inbound, check);
            // Both rows are locked, so the usable quantity of each is 0.
            Assert.Equal(new[] { 0, 0 }, Stock(inbound, true));
            CheckStockDetailBLL details = new CheckStockDetailBLL();
            // A user-added line for the second cell, tied to no stock row; Insert returns its id.
            int userLine = details.Insert(new CheckStockDetailModel { CheckStockNO = check.CheckStockNO, CellId = inbound.Place.Cells[1].CellId, BarCode = inbound.Ware.BarCode, IsUserInsert = 1 });
            Assert.True(userLine > 0);
            Assert.Equal(2, details.SelectCountForCheckStockNO(check.CheckStockNO));

            IList<ViewCheckStockDetailModel> lines = details.SelectForCheckStockNO(check.CheckStockNO);
            // IsOnlyShowNull returns only the first line here, the one made by the lock.
            Assert.Equal(lines[0].CheckStockDetailId, details.SelectForWhere(new ViewCheckStockDetailWhereModel { CheckStockNO = check.CheckStockNO, IsOnlyShowNull = true }).Single().CheckStockDetailId);
            Assert.True(details.UpdateCheckStockNumber(new CheckStockDetailModel { CheckStockDetailId = lines[0].CheckStockDetailId, CheckStockNumber = 6 }));
            // Once 6 is entered for that line, no line counts as uncounted.
            Assert.Empty(details.SelectForWhere(new ViewCheckStockDetailWhereModel { CheckStockNO = check.CheckStockNO, IsOnlyShowNull = true }));
            Inbound uncounted = Inbound.Stocked(2);
            // Stock from another inbound is locked under the same order as a third line, which
            // stays uncounted.
            LockArea(uncounted, check);
            lines = details.SelectForCheckStockNO(check.CheckStockNO);
            // The first line is counted at 5 against 7, a loss of 2. The user line is counted at
            // 2.
            lines[0].CheckStockNumber = 5;
            lines[1].CheckStockNumber = 2;
            check.Status = 1;
            Assert.True(details.InputOK(lines, check));
            // Only the first line shows as a loss.
            Assert.Single(details.SelectForWhere(new ViewCheckStockDetailWhereModel { CheckStockNO = check.CheckStockNO, Losses = 1 }));

            check.Status = 2;
            Assert.True(new CheckStockPassBLL().PassOK(check, new CheckStockPassModel { CheckStockNO = check.CheckStockNO, PassValue = 0 }));
            // Trace: the loss of 2 comes off the first locked row (3 to 1), the second row stays
            // at 4, and the user line adds a new row of 2.
            Assert.Equal(new[] { 1, 4, 2 }, Stock(inbound, false));
            // After approval, usable equals total, so every row is unlocked.
            Assert.Equal(new[] { 1, 4, 2 }, Stock(inbound, true));
            // The uncounted line's stock is unlocked with its 2 unchanged.
            Assert.Equal(new[] { 2 }, Stock(uncounted, true));
            Assert.Equal("通过", new CheckStockPassBLL().SelectViewForWhere(new ViewCheckStockPassWhereModel { CheckStockNO = check.CheckStockNO }).Single().PassName);
            Assert.Equal("盘点完成已审核", new CheckStockBLL().SelectForWhere(new ViewCheckStockWhereModel { CheckStockNO = check.CheckStockNO, Status = -1 }).Single().CheckStockStatusName);
        }

        [Fact]
        public void AGainGoesToTheFirstLockAndARejectionDropsUserLines()
        {
            Inbound inbound = TwoStockRows();
            CheckStockModel check = NewCheck(inbound);
            LockArea(inbound, check);
            CheckStockDetailBLL details = new CheckStockDetailBLL();
            details.Insert(new CheckStockDetailModel { CheckStockNO = check.CheckStockNO, CellId = inbound.Place.Cells[1].CellId, BarCode = inbound.Ware.BarCode, IsUserInsert = 1, CheckStockNumber = 1 });
            IList<ViewCheckStockDetailModel> lines = details.SelectForCheckStockNO(check.CheckStockNO);
            // A count of 9 against 7 is a gain of 2. The user line counted at 1 also counts as a
            // gain, so two lines are returned below.
            lines[0].CheckStockNumber = 9;
            check.Status = 1;
            Assert.True(details.InputOK(lines, check));
            Assert.Equal(2, details.SelectForWhere(new ViewCheckStockDetailWhereModel { CheckStockNO = check.CheckStockNO, Profit = 1 }).Count);

            check.Status = 0;
            // Rejecting with Status 0 removes the user-added line and keeps only the locked line.
            Assert.True(new CheckStockPassBLL().PassNO(check, new CheckStockPassModel { CheckStockNO = check.CheckStockNO, PassValue = 1 }));
            Assert.Equal(1, details.SelectCountForCheckStockNO(check.CheckStockNO));

            check.Status = 2;
            new CheckStockPassBLL().PassOK(check, new CheckStockPassModel { CheckStockNO = check.CheckStockNO });
            // The gain of 2 goes to the first locked row (3 to 5), and the second row stays at 4.
            Assert.Equal(new[] { 5, 4 }, Stock(inbound, false));
        }

        [Fact]
        public void RemovingLinesOrAnOrderBeingEditedUnlocksTheStock()
        {
            Inbound inbound = TwoStockRows();
            CheckStockModel check = NewCheck(inbound);
            // A new order starts with Status 0.
            Assert.Equal(0, new CheckStockBLL().SelectForCheckStockNO(check.CheckStockNO).Status);
            LockArea(inbound, check);
            CheckStockDetailBLL details = new CheckStockDetailBLL();
            Assert.Equal(5, details.Delete(details.SelectForCheckStockNO(check.CheckStockNO).Single().CheckStockDetailId));
            // Deleting the only line unlocks both rows, so the usable quantities return to 3 and
            // 4.
            Assert.Equal(new[] { 3, 4 }, Stock(inbound, true));

            LockArea(inbound, check);
            check.Message = "x";
            // After locking again, updating the order's status with a message and then deleting it
            // also frees the stock, as the assert below shows.
            Assert.True(new CheckStockBLL().UpdateStatus(check));
            Assert.True(new CheckStockBLL().Delete(check.CheckStockNO));
            Assert.Null(new CheckStockBLL().SelectForCheckStockNO(check.CheckStockNO));
            Assert.Equal(new[] { 3, 4 }, Stock(inbound, true));
        }
    }
}
