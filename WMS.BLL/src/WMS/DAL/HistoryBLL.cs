/*
 * Moves old records into a history database and logs the run. One call moves the base tables, then
 * check-out, check-in and stock-check records, and adds up the counts. It then writes a general
 * log entry and a history-log entry with start and end times.
 */
using System;
using System.Collections.Generic;
using WMS.BLL;
using WMS.Library;
using WMS.Model;

namespace WMS.DAL
{
    public class HistoryBLL
    {

        private readonly HistoryDAL _dal= new HistoryDAL();

        private readonly LogBLL logBll=new LogBLL();
        private HistoryLogBLL historyLogBll = new HistoryLogBLL();


        /// <summary>
        /// This object is shared by every call, and CheckOutToHistory overwrites its Str each time
        /// before the DAL uses it.
        /// </summary>
        private TypeSqlNOSymbol historyDB = new TypeSqlNOSymbol();

        public int CheckOutToHistory(string historyDBStr , int days,int toHistoryType)
        {
              historyDB.Str = historyDBStr;
              HistoryLogModel historyLogModel=new HistoryLogModel();
              IDictionary<string , object> parameters = new Dictionary<string , object>();
              parameters.Add("HistoryDB" , historyDB);
              // The cutoff is the current time minus days, so days = 30 gives the moment 30 days
              // ago.
              parameters.Add("AddDate" , DateTime.Now.AddDays(-days));
              int rowCount=0;
              historyLogModel.HistoryTypeId = toHistoryType;
              historyLogModel.StartTime=DateTime.Now; 
              // The base-table step receives only the history target, not the parameter
              // dictionary.
              rowCount = _dal.ToHistoryBaseTables(historyDB); 
              rowCount += _dal.CheckOutToHistory(parameters);
              rowCount += _dal.CheckInToHistory(parameters);
              rowCount += _dal.CheckStockToHistory(parameters);
              // An exception from any DAL call above escapes before this point, so a failed run
              // writes no log entry.
              logBll.Insert(GetLogModel(string.Format("转历史{0}条数据",rowCount)));
              historyLogModel.EndTime=DateTime.Now;
              historyLogModel.Message=string.Format("本次归档影响数量{0}条" , rowCount);
              historyLogBll.Insert(historyLogModel);
            return rowCount;
        }

        private LogModel GetLogModel(string logContext)
        {
            LogModel logModel = new LogModel();
            logModel.LogTypeId = 2;
            logModel.Message = logContext;
            return logModel;
        }
    }
}
