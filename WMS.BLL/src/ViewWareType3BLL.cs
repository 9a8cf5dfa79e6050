/*
 * Returns all ViewWareType3Model rows from ViewWareType3DAL, unchanged.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class ViewWareType3BLL
    {
        private readonly ViewWareType3DAL _dal=new ViewWareType3DAL();
        public IList<ViewWareType3Model> SelectWareType3All()
        {
            return _dal.SelectWareType3All();
        }
    }
}
