/*
 * Reads, writes and deletes invoice rows through the InvoiceDALMap statements. The view query by
 * library order number returns a list, and the one by outbound order number returns a single
 * model.
 */
using System.Collections.Generic;
using WMS.Model;
namespace WMS.DAL
{
    public class InvoiceDAL:IDAL
    {
        public IList<ViewInvoiceModel> SelectViewForLibraryOrderNO(string libraryOrderNO)
        {
            return Helper.QueryForList<ViewInvoiceModel>("InvoiceDALMap.SelectViewForLibraryOrderNO", libraryOrderNO);
        }
        public ViewInvoiceModel SelectViewForCheckOutNO(string checkOutNO)
        {
            // Returns one invoice view for an outbound order, as against the list the
            // library-order lookup returns.
            return Helper.QueryForModel<ViewInvoiceModel>("InvoiceDALMap.SelectViewForCheckOutNO", checkOutNO);
        }
        public int Insert(InvoiceModel invoiceModel)
        {
            return Helper.ExecuteNonQuery("InvoiceDALMap.Insert", invoiceModel);
        }
        public int Update(InvoiceModel invoiceModel)
        {
            return Helper.ExecuteNonQuery("InvoiceDALMap.Update", invoiceModel);
        }
        public InvoiceModel SelectForInvoiceNO(string invoiceNO)
        {
            return Helper.QueryForModel<InvoiceModel>("InvoiceDALMap.SelectForInvoiceNO", invoiceNO);
        }
        public int DeleteForInvoiceNO(string invoiceNO)
        {
            // Deletes by invoice number and returns the number of rows removed.
            return Helper.ExecuteNonQuery("InvoiceDALMap.DeleteForInvoiceNO", invoiceNO);
        }  
    }
}
