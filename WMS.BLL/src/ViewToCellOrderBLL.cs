/*
 * Reads put-away order view rows for one tray number through ViewToCellOrderDAL.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class ViewToCellOrderBLL
    {
        private readonly ViewToCellOrderDAL _dal=new ViewToCellOrderDAL();
        public IList<ViewToCellOrderModel> SelectForTary(string taryNO)
        {
            return _dal.SelectForTary(taryNO);
        }
    }
}
