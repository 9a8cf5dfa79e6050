/*
 * Reads check-in detail view rows through ViewCheckInDetailDAL, by filter model, by check-in or
 * procurement number, or by tray and check-in number.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class ViewCheckInDetailBLL
    {
        private readonly ViewCheckInDetailDAL _dal=new ViewCheckInDetailDAL();
        public IList<ViewCheckInDetailModel> SelectForWhere(ViewCheckInDetailWhereModel where)
        {
            return _dal.SelectForWhere(where);
        }
        public IList<ViewCheckInDetailModel> SelectForCheckInNOOrProcuremenNO(string checkInNO)
        {
            // One number is passed for either kind of document.
            return _dal.SelectForCheckInNOOrProcuremenNO(checkInNO);

        }
        public IList<ViewCheckInDetailModel> SelectForTaryNOAndCheckInNO(string taryNO , string checkInNO)
        {
            return _dal.SelectForTaryNOAndCheckInNO(taryNO , checkInNO);

        }
    }
}
