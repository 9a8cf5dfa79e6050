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


        private TypeSqlNOSymbol historyDB = new TypeSqlNOSymbol();

        public int CheckOutToHistory(string historyDBStr , int days,int toHistoryType)
        {
              historyDB.Str = historyDBStr;
              HistoryLogModel historyLogModel=new HistoryLogModel();
              IDictionary<string , object> paper = new Dictionary<string , object>();
              paper.Add("HistoryDB" , historyDB);
              paper.Add("AddDate" , DateTime.Now.AddDays(-days));
              int getnumber=0; ;
              historyLogModel.HistoryTypeId = toHistoryType;
              historyLogModel.StartTime=DateTime.Now; 
              getnumber = _dal.ToHistoryBaseTables(historyDB); 
              getnumber += _dal.CheckOutToHistory(paper);
              getnumber += _dal.CheckInToHistory(paper);
              getnumber += _dal.CheckStockToHistory(paper);
              logBll.Insert(GetLogModel(string.Format("转历史{0}条数据",getnumber)));
              historyLogModel.EndTime=DateTime.Now;
              historyLogModel.Message=string.Format("本次归档影响数量{0}条" , getnumber);
              historyLogBll.Insert(historyLogModel);
            return getnumber;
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
