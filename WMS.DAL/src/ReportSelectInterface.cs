/*
 * Contract for report classes that turn a query model into a DataTable.
 */
using System.Data;
using WMS.Model;

namespace WMS.DAL
{
    public interface ReportSelectInterface
    { 
        DataTable PublicSelect(ReportSelectModel selectModel);//为前台提供 报表 查询数据的公共接口
    }
}
