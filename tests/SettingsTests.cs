/*
 * Checks the settings and lookup features of the business layer against the seeded database: the
 * operation log, the backup log, workflow switches, the goods barcode counter, print settings and
 * lookup tables. Many asserts rely on seeded rows, such as the number of log types, sites or
 * barcode use objects and the names of statuses.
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
    /// J6-J8, J11-J13: logs, backup log, workflow switches, barcodes, print settings and lookups.
    /// </summary>
    public class SettingsTests : StandIn
    {
        [Fact]
        public void LogsAreWrittenFilteredAndPurged()
        {
            LogBLL bll = new LogBLL();
            string orderNO = Guid.NewGuid().ToString("N");
            // Insert returns 1 for one row, and Inserts returns the number of rows written.
            Assert.Equal(1, bll.Insert(new LogModel { LogTypeId = 1, LogOrderTypeId = 2, Message = "m1", AddDate = DateTime.Now, OrderNO = orderNO, UserId = 3, UserName = "u" }));
            Assert.Equal(2, bll.Inserts(new List<LogModel> {
                new LogModel { LogTypeId = 3, Message = "m2", AddDate = DateTime.Now.AddDays(-3), OrderNO = orderNO },
                new LogModel { LogTypeId = 1, Message = "m3", AddDate = DateTime.Now, OrderNO = "other" } }));
            IList<ViewLogModel> view = bll.SelectView(new ViewLogWhereModel { OrderNO = orderNO, LogTypeId = 1 });
            Assert.Equal("m1", view.Single().Message);
            Assert.Equal("出库单", view.Single().LogOrderTypeName);
            Assert.Equal("m2", bll.SelectView(new ViewLogWhereModel { OrderNO = orderNO, LogTypeId = 3, AddDateStart = DateTime.Now.AddDays(-1) }).Single().Message);
            // Top limits the result to that many rows.
            Assert.Single(bll.SelectView(new ViewLogWhereModel { Top = 1 }));
            Assert.Equal(3, bll.SelectTypeAll().Count);
            Assert.Equal(3, bll.SelectOrderTypeAll().Count);

            Assert.True(bll.Delete(view.Select(v => v.LogId).ToList()));
            Assert.Empty(bll.SelectView(new ViewLogWhereModel { OrderNO = orderNO, LogTypeId = 1 }));
            // DeleteAll empties the log and returns false once there is nothing left to delete.
            Assert.True(bll.DeleteAll());
            Assert.Empty(bll.SelectAll());
            Assert.False(bll.DeleteAll());
        }

        [Fact]
        public void BackupLogRecordsBackupsAndRestores()
        {
            DBBackLogBLL bll = new DBBackLogBLL();
            // An empty backup log gives an empty SSID; after two inserts the second one's SSID is
            // returned.
            Assert.Equal("", bll.SelectSSID());
            Assert.True(bll.Insert(new DBBackLogModel { SSID = "20261201", TypeId = 2, BackDate = DateTime.Now, BackSize = 1.5f, BackName = "a.bak" }));
            Assert.True(bll.Insert(new DBBackLogModel { SSID = "20261202", TypeId = 1, BackDate = DateTime.Now, BackSize = 2f, BackName = "b.bak" }));
            Assert.Equal("20261202", bll.SelectSSID());
            DBBackLogViewModel auto = bll.SelectView(new ViewDBBackLogWhereModel { TypeId = 2 }).Single();
            Assert.Equal("自动备份", auto.TypeName);
            // BackSize is a float, and 1.5 comes back exactly.
            Assert.Equal(1.5f, auto.BackSize);
            auto.Message = "restored";
            Assert.True(bll.UpdateMesage(auto));
            // The updated message is found again by SSId.
            Assert.Equal("restored", bll.SelectView(new ViewDBBackLogWhereModel { SSId = "20261201" }).Single().Message);
        }

        [Fact]
        public void WorkflowSwitchIsReadAndChanged()
        {
            WorkFolwerBLL bll = new WorkFolwerBLL();
            Assert.True(bll.Update(new WorkFolwerModel { WorkFolwerType = 2, WorkFolwerValue = 1 }));
            Assert.Equal(1, bll.SelectUsed(new WorkFolwerModel { WorkFolwerType = 2 }).WorkFolwerValue);
            // Switching type 2 on leaves type 1 at 0.
            Assert.Equal(0, bll.SelectUsed(new WorkFolwerModel { WorkFolwerType = 1 }).WorkFolwerValue);
        }

        [Fact]
        public void GoodsBarcodesStartAbove690001AndCountUp()
        {
            WareBarCodeCreateBLL bll = new WareBarCodeCreateBLL();
            // SelectMaxBarCode only reads the next barcode, while SelectUsedBarCode hands that
            // number out and moves the counter on by one, which GetMaxBarCode(0) then returns as
            // text.
            long first = bll.SelectMaxBarCode();
            Assert.True(first >= 690002);
            Assert.Equal(first.ToString(), bll.SelectUsedBarCode());
            Assert.Equal(first + 1, bll.SelectMaxBarCode());
            Assert.Equal((first + 1).ToString(), bll.GetMaxBarCode(0));
            Assert.Equal(3, new BarCodeUseObjectBLL().SelectAllBarCodeUseObject().Count);
        }

        [Fact]
        public void PrintSettingsAreReadAndChanged()
        {
            OrderSetPrintBLL bll = new OrderSetPrintBLL();
            OrderSetPrintModel model = bll.SelectForOrderTypeId(2);
            model.PrinterName = "PDF";
            Assert.True(bll.UpdatePrinterName(model));
            Assert.Equal("PDF", bll.SelectAll().Single(m => m.OrderTypeId == 2).PrinterName);
        }

        [Fact]
        public void LookupListsComeFromTheirTables()
        {
            Assert.Equal(2, new SiteBLL().SelectAll().Count);
            Assert.Equal(new[] { 1, 2, 3 }, new TypeListBLL().Select(new TypeListModel { UseID = 2 }).Select(t => t.TypeValue));
            // Column and table names are passed as TypeSqlNOSymbol text, so one method reads any
            // status table.
            IList<StatusModel> statuses = new StatusBLL().Select(new StatusTableModel {
                StatusId = new TypeSqlNOSymbol { Str = "CheckOutStatusId" }, StatusName = new TypeSqlNOSymbol { Str = "CheckOutStatusName" }, StatusTableName = new TypeSqlNOSymbol { Str = "CheckOutStatus" } });
            Assert.Equal("包装完成", statuses.Single(s => s.StatusId == 6).StatusName);
            IList<global::Model.PublicModel.PublicSelectModel> pairs = new PublicSelectBLL().Select(new PublicModel {
                Key = new TypeSqlNOSymbol { Str = "SiteId" }, Value = new TypeSqlNOSymbol { Str = "SiteName" }, Table = new TypeSqlNOSymbol { Str = "Site" } });
            // Lookup pairs come back with the key as a string, so the first site id reads "1".
            Assert.Equal("1", pairs.First().Key);
            Assert.NotNull(new TablesBLL().SelectAll());
        }
    }
}
