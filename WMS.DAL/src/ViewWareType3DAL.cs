/*
 * Reads the full list of third-level goods-type view rows for display.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
  public  class ViewWareType3DAL:IDAL
    {
        public IList<ViewWareType3Model>  SelectWareType3All()
        {
            return this.Helper.QueryForList<ViewWareType3Model>("ViewWareType3Map.SelectWareType3All", null);
        }

    }
}
