/*
 * Runs the single PublicSelect report query for a ReportSelectModel and returns the resulting rows
 * as a DataTable.
 */
using WMS.Model;
using System.Data;

namespace WMS.DAL
{
    public class HistoryReportSelectDAL : IDALHistory, ReportSelectInterface
    {
        public DataTable PublicSelect(ReportSelectModel selectModel)
        {
            return Helper.QueryForDataTable("ReportSelectMap.PublicSelect", selectModel);
        }



    }
}
