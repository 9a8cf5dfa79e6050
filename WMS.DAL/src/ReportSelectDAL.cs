/*
 * Runs the single report statement with the selection model and returns its rows as a DataTable.
 */
using System.Data;
using WMS.Model;

namespace WMS.DAL
{
    public class ReportSelectDAL : IDAL, ReportSelectInterface
    {
        public DataTable PublicSelect(ReportSelectModel selectModel)
        {
            return Helper.QueryForDataTable("ReportSelectMap.PublicSelect", selectModel);
        }
    }
}
