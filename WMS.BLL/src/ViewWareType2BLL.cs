/*
 * Returns all ViewWareType2Model rows from ViewWareType2DAL, unchanged.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class ViewWareType2BLL
    {
        private readonly ViewWareType2DAL _dal=new ViewWareType2DAL();
        public IList<ViewWareType2Model> SelectWareType2All()
        {
            return _dal.SelectWareType2All();
        }
    }
}
