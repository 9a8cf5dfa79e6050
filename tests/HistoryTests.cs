/*
 * Drives whole warehouse flows into the history database and checks the reports read from it. The
 * two helpers finish a stock count on a stocked inbound order and count CheckOut rows through the
 * generic report query, which is given a DAL name that picks the live or the history side.
 * Archiving tests build their orders first, then call CheckOutToHistory. After that they assert
 * that the orders are gone from the live tables and present in the history reports and logs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using WMS.BLL;
using WMS.DAL;
using WMS.Library;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// J50-J53: archive into the history database, monitors, history reports and the report engine.
    /// </summary>
    public class HistoryTests : StandIn
    {
        /// <summary>
        /// Runs one stock count over the inbound's area: it creates the count header, adds the
        /// area's stock line, enters the counted number, then passes the count; Single requires the
        /// area to hold exactly one stock row, which Inbound.Stocked leaves.
        /// </summary>
        private static CheckStockModel CountedAndPassed(Inbound inbound, int counted)
        {
            CheckStockModel check = new CheckStockModel { CheckStockNO = new DateNumberBLL().GetMaxNO(3), WareHouseId = inbound.Place.WareHouse.WareHouseId, CheckStockType = 1 };
            new CheckStockBLL().Insert(check);
            ViewStockForCheckStockModel line = new StockBLL().SelectForWareArea(inbound.Place.Area.AreaId).Single();
            line.CheckStockNO = check.CheckStockNO;
            line.StockIds = new List<int> { line.StockId };
            new CheckStockDetailBLL().Inserts(new List<ViewStockForCheckStockModel> { line });
            IList<ViewCheckStockDetailModel> lines = new CheckStockDetailBLL().SelectForCheckStockNO(check.CheckStockNO);
            // The counted number is set against the stocked number; for example, 4 stocked and 3
            // counted records a loss of 1, as the second test checks.
            lines[0].CheckStockNumber = counted;
            check.Status = 1;
            new CheckStockDetailBLL().InputOK(lines, check);
            check.Status = 2;
            Assert.True(new CheckStockPassBLL().PassOK(check, new CheckStockPassModel { CheckStockNO = check.CheckStockNO }));
            return check;
        }

        /// <summary>
        /// Returns the row count and the first row's Status joined by a colon, for example 1:6 for
        /// one row with Status 6, or 0: when the order is not found; ReportSelectDAL reads live
        /// tables and HistoryReportSelectDAL the archive, as the asserts show.
        /// </summary>
        private static string ReportCount(string dbName, string checkOutNO)
        {
            DataTable table = new ReportSelectBLL().PublicSelect(new ReportSelectModel { DBName = dbName, Cells = new TypeSqlNOSymbol { Str = "CheckOutNO, Status" }, TableName = new TypeSqlNOSymbol { Str = "CheckOut" }, Where = new TypeSqlNOSymbol { Str = "AND CheckOutNO = &Quotes&" + checkOutNO + "&Quotes&" } });
            return table.Rows.Count + ":" + (table.Rows.Count > 0 ? table.Rows[0]["Status"] : "");
        }

        [Fact]
        public void FinishedOrdersOlderThanTheCutOffMoveToTheHistoryDatabase()
        {
            DateTime start = DateTime.Now.AddSeconds(-1);
            Inbound inbound = Inbound.Stocked(4, 2, 5);
            Outbound order = new Outbound(inbound.Place.WareHouse.WareHouseId, inbound.Ware.BarCode, 1);
            // The order goes through the virtual check-out workflow so that it reaches the Status
            // 6 the report shows before archiving.
            Assert.True(new CheckOutDetailBLL().VirtualCheckOutAllWorkFlower(new ViewCheckOutModel { CheckOutNO = order.CheckOut.CheckOutNO, WareHouseId = inbound.Place.WareHouse.WareHouseId }, 0));
            CheckStockModel check = CountedAndPassed(inbound, 2);

            HistoryBLL history = new HistoryBLL();
            // The first run, with 1 and 1, is expected to leave these new orders in place; the
            // second run, with -1 and 2, moves them and returns a positive count.
            history.CheckOutToHistory("WMSHistory", 1, 1);
            Assert.NotNull(new CheckInBLL().SelectOne(inbound.CheckIn.CheckInNO));
            Assert.Equal("1:6", ReportCount("ReportSelectDAL", order.CheckOut.CheckOutNO));

            Assert.True(history.CheckOutToHistory("WMSHistory", -1, 2) > 0);
            Assert.Null(new CheckInBLL().SelectOne(inbound.CheckIn.CheckInNO));
            Assert.Null(new CheckOutBLL().SelectForCheckOutNO(order.CheckOut.CheckOutNO));
            Assert.Null(new CheckStockBLL().SelectForCheckStockNO(check.CheckStockNO));
            Assert.Equal("0:", ReportCount("ReportSelectDAL", order.CheckOut.CheckOutNO));
            Assert.Equal("1:6", ReportCount("HistoryReportSelectDAL", order.CheckOut.CheckOutNO));

            // Filtering the history log on type -1 returns the rows of both runs since start, and
            // filtering on 2 returns the one row of the second run with that type's name.
            Assert.Equal(2, new HistoryLogBLL().SelectView(new ViewHistoryLogWhereModel { HistoryTypeId = -1, StartDate = start }).Count);
            Assert.Equal("自动归档", new HistoryLogBLL().SelectView(new ViewHistoryLogWhereModel { HistoryTypeId = 2, StartDate = start }).Single().HistoryTypeName);
            Assert.StartsWith("转历史", new LogBLL().SelectView(new ViewLogWhereModel { LogTypeId = 2, Top = 1 }).Single().Message);

            ToCellDiffernceModel toCell = new ReprotsHistoryBLL().SelectToCellDiffernce(new ToCellDiffernceWhereModel { WareHouseId = inbound.Place.WareHouse.WareHouseId }).Single();
            // 4 units were tallied and put away with no difference recorded, so the put-away
            // report shows 4 and 0 for this warehouse.
            Assert.Equal(new object[] { 4, 0, inbound.Place.WareHouse.WareHouseNO }, new object[] { toCell.CheckInOrderNumber, toCell.DiffernceNumber, toCell.WareHouseNO });
        }

        [Fact]
        public void StockCheckGainsAndLossesAreSummedPerWarehouse()
        {
            // The pause puts start more than a second after anything earlier tests wrote, so the
            // AddStartDate filter below sees only the two counts made here.
            System.Threading.Thread.Sleep(1100);
            DateTime start = DateTime.Now;
            Inbound first = Inbound.Stocked(4, 2, 5);
            CountedAndPassed(first, 3);
            Inbound second = Inbound.Stocked(5, 1, 2);
            CountedAndPassed(second, 7);
            new HistoryBLL().CheckOutToHistory("WMSHistory", -1, 1);

            IList<CheckStockDiffernceModel> report = new ReprotsHistoryBLL().SelectCheckStockDiffernce(new CheckStockDiffernceSourceWhereModel { AddStartDate = start });
            Assert.Equal(new[] { first.Place.WareHouse.WareHouseNO, second.Place.WareHouse.WareHouseNO }, report.Select(r => r.WareHouseNO));
            // First warehouse: 4 stocked at prices 2 and 5, counted 3, so the loss is 1, worth 1 ×
            // 2 = 2.0 at check-in price and 1 × 5 = 5.0 at check-out price.
            Assert.Equal(new object[] { 4, 1, 2.0, 5.0 }, new object[] { report[0].StockNumber, report[0].LossNumber, report[0].LossPriceForCheckInPrice, report[0].LossPriceForCheckOutPrice });
            // Second warehouse: 5 stocked at prices 1 and 2, counted 7, so the gain is 2, worth 2
            // × 1 = 2.0 and 2 × 2 = 4.0.
            Assert.Equal(new object[] { 5, 2, 2.0, 4.0 }, new object[] { report[1].StockNumber, report[1].AddNumber, report[1].AddPriceForCheckInPrice, report[1].AddPriceForCheckOutPrice });
        }

        [Fact]
        public void MonitorsCountOrdersPerWarehouseAndStatus()
        {
            Inbound done = Inbound.Stocked(2);
            Inbound open = new Inbound(3);
            // open keeps its own goods and order but gets a second check-in header in done's
            // warehouse with no details, tally or put-away, so the monitor counts one open order
            // beside the one that was put away.
            open.CheckIn = new CheckInModel { CheckInNO = new DateNumberBLL().GetMaxNO(1), WareHouseId = done.Place.WareHouse.WareHouseId, CheckInDate = DateTime.Now, GatherDate = DateTime.Now };
            new CheckInBLL().Insert(open.CheckIn);
            new Outbound(done.Place.WareHouse.WareHouseId, done.Ware.BarCode, 1);
            ReprotsMonitorBLL bll = new ReprotsMonitorBLL();
            CheckInOrderMonitorModel checkIns = bll.SelectCheckInOrder(new CheckInOrderMonitorSourceWhereModel { WareHouseId = done.Place.WareHouse.WareHouseId }).Single();
            Assert.Equal(new object[] { done.Place.WareHouse.WareHouseNO, 1, 1 }, new object[] { checkIns.WareHouseNO, checkIns.NoCheckInOrder, checkIns.ToCellEnd });
            Assert.Equal(1, bll.SelectCheckOut(new CheckOutMonitorSourceWhereModel { WareHouseId = done.Place.WareHouse.WareHouseId }).Single().NOLocation);
            // No stock count was made in this warehouse, so the count monitor returns no rows.
            Assert.Empty(bll.SelectCheckStock(new CheckStockMonitorSourceWhereModel { WareHouseId = done.Place.WareHouse.WareHouseId }));
        }

        [Fact]
        public void ReportDefinitionsDescribeColumnsAndFilters()
        {
            ReportSelectBLL bll = new ReportSelectBLL();
            Assert.Equal("CheckOut", bll.SelectTable(1).ViewName);
            IList<SelectCellsModel> cells = bll.SelectCells(1);
            Assert.Equal(3, cells.Count);
            Assert.Equal(4, bll.SelectWhere().Count);
            // The column is hidden, checked, and then shown again, so the report definition is
            // left as it was found.
            cells[0].IsUse = 0;
            Assert.True(bll.UpdateShowCell(new List<SelectCellsModel> { cells[0] }));
            Assert.Equal(0, bll.SelectCells(1).Single(c => c.CellCode == cells[0].CellCode).IsUse);
            cells[0].IsUse = 1;
            bll.UpdateShowCell(new List<SelectCellsModel> { cells[0] });
            Assert.Equal(11, new TablesBLL().SelectAll().Count);
        }
    }
}
