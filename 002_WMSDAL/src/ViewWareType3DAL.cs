using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
  public  class ViewWareType3DAL:IDAL
    {
        /// <summary>
        /// Runs the mapped query with no parameter and returns its rows as they come back.
        /// </summary>
        public IList<ViewWareType3Model>  SelectWareType3All()
        {
            IList<ViewWareType3Model> nestList = new List<ViewWareType3Model>();

            // The list created above is replaced by the query result.
            nestList= this.Helper.QueryForList<ViewWareType3Model>("ViewWareType3Map.SelectWareType3All", null);

            return nestList;
        }

    }
}
