/*
 * Builds one outbound order through the business layer for the tests: a new order number, the
 * order saved together with its client and invoice rows, then one detail line that is read back so
 * its database id is known. Allocate then asks the location policy to reserve stock for this order
 * and expects exactly one order to be placed. An empty invoice number stores null on the client
 * row.
 */
using System;
using WMS.BLL;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// Creates an outbound order with its client, invoice and one line through the BLL classes.
    /// </summary>
    public class Outbound
    {
        public CheckOutModel CheckOut;
        public CheckOutDetailModel Line;

        public Outbound(int wareHouseId, string barCode, int number, string invoiceNO = "")
        {
            CheckOut = new CheckOutModel { CheckOutNO = new DateNumberBLL().GetMaxNO(2), WareHouseId = wareHouseId, CheckOutTypeId = 1, BuyDate = DateTime.Now };
            Assert.True(new CheckOutBLL().Insert(CheckOut, new CheckOutClientModel { CheckOutNO = CheckOut.CheckOutNO, ClientName = "Wang", InvoiceNO = invoiceNO == "" ? null : invoiceNO, SiteId = 1, ToWareTypeId = 1, ToMoneyTypeId = 2 }, new InvoiceModel { InvoiceNO = invoiceNO, BuyCompany = "ACME" }));
            Line = new CheckOutDetailModel { CheckOutNO = CheckOut.CheckOutNO, BarCode = barCode, CheckOutNumber = number, Price = 3 };
            Assert.True(new CheckOutDetailBLL().Insert(Line));
            // Reading the line back fills CheckOutDetailId, which later check, update and delete
            // calls need.
            Line = new CheckOutDetailBLL().SelectDetailForBarCodeAndCheckOutNO(Line);
        }

        public void Allocate()
        {
            Assert.Equal(1, new LocationPolicyBLL().DoLocation(new CheckOutModel { CheckOutNO = CheckOut.CheckOutNO, WareHouseId = CheckOut.WareHouseId }));
        }
    }
}
