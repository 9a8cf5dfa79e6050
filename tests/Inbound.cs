/*
 * Takes one inbound order through its stages in the order the business layer needs them. The
 * constructor creates goods, a check-in header and one detail line. Tally opens a tray, records
 * scans and closes the tray, stepping the check-in status to 2 before scanning and to 3 after.
 * PutAway then moves the tray's put-away row into a cell and finishes it. Each instance builds its
 * own Storage(2), and the fields are public so that tests can swap or read them between steps.
 */
using System;
using System.Linq;
using WMS.BLL;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// Runs inbound orders through the BLL classes: creates the order, tallies a tray, closes it and puts it away.
    /// </summary>
    public class Inbound
    {
        public Storage Place = new Storage(2);
        public WareModel Ware;
        public CheckInModel CheckIn;
        public CheckInDetailModel Detail;
        public TaryModel Tary;

        public Inbound(int number, double checkInPrice = 2, double checkOutPrice = 3)
        {
            Ware = Goods.Add(Goods.Category().WareTypeId, checkInPrice, checkOutPrice);
            CheckIn = new CheckInModel { CheckInNO = new DateNumberBLL().GetMaxNO(1), WareHouseId = Place.WareHouse.WareHouseId, CheckInDate = DateTime.Now, GatherDate = DateTime.Now, CheckInTypeId = 1 };
            Assert.True(new CheckInBLL().Insert(CheckIn));
            // The detail line carries the goods' check-in price and batch B1, which every scan in
            // Tally repeats.
            Detail = new CheckInDetailModel { CheckInNO = CheckIn.CheckInNO, BarCode = Ware.BarCode, CheckInNumber = number, Price = checkInPrice, CreateNumber = "B1" };
            Assert.True(new CheckInDetailBLL().Insert(Detail));
        }

        public void Status(int status)
        {
            Assert.True(new CheckInBLL().UpdateStatus(new CheckInModel { CheckInNO = CheckIn.CheckInNO, CheckInStatusId = status }));
        }

        public void Tally(params int[] scans)
        {
            // The tray is bound to this check-in through UsedOrderNO and UseOrderType 1, and every
            // scan below goes onto this tray.
            Tary = new TaryModel { TaryNO = Storage.Unique("T"), TaryStatusId = 1, UsedOrderNO = CheckIn.CheckInNO, UseOrderType = 1, UseDate = DateTime.Now };
            Assert.True(new TaryBLL().Insert(Tary));
            Status(2);
            // Each number is its own DoCheckInOrder call; for example, Tally(3, 2) records 3 then
            // 2, and the tests read back one receipt of 5.
            foreach (int scan in scans)
            {
                Assert.True(new CheckInOrderBLL().DoCheckInOrder(Detail, new CheckInOrderModel { CheckInDetailId = Detail.CheckInDetailId, TaryNO = Tary.TaryNO, BarCode = Ware.BarCode, CheckInOrderNumber = scan, CreateNumber = "B1" }));
            }
            Status(3);
            Assert.True(new TaryBLL().CloseTary(Tary));
        }

        public void PutAway(int count, int cell = 0)
        {
            // After Tally the tray has exactly one put-away row, hence Single.
            ToCellModel toCell = new ToCellBLL().SelectForTaryNO(Tary.TaryNO).Single();
            // UpdateCellAndUpCellNumber is called once per unit, so count is the number of units
            // placed in the chosen cell before DoToCell finishes the tray; PutAway(3) on 5 tallied
            // units leaves the order only partly put away.
            for (int i = 0; i < count; i++)
            {
                Assert.True(new ToCellBLL().UpdateCellAndUpCellNumber(new ToCellModel { ToCellId = toCell.ToCellId, CellId = Place.Cells[cell].CellId }));
            }
            Assert.True(new ToCellBLL().DoToCell(Tary));
        }

        /// <summary>The whole inbound order: tally, close the tray, put all of it away.</summary>
        public static Inbound Stocked(int number, double checkInPrice = 2, double checkOutPrice = 3)
        {
            Inbound inbound = new Inbound(number, checkInPrice, checkOutPrice);
            inbound.Tally(number);
            inbound.PutAway(number);
            return inbound;
        }
    }
}
