/*
 * Wraps DownCellOrderByDAL for reading and updating down-cell ordering records. Each method's
 * success rule depends on the count the DAL returns.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class DownCellOrderByBLL
    {
        private readonly DownCellOrderByDAL _dal=new DownCellOrderByDAL();
        public bool UpdateOrderBy(DownCellOrderByModel model)
        {
            // Requires exactly two affected rows.
            return _dal.UpdateOrderBy(model)==2;
        } 
        
        public bool UpdateYN( DownCellOrderByModel model)
        {
            // Changes a single record, so exactly one row must change. The list overload below
            // returns the raw count instead.
            return _dal.UpdateYN(model) == 1;

        }
        public IList<DownCellOrderByModel> Select(int yn)
        {
            return _dal.Select(yn);
        }
        public IList<DownCellOrderByModel> SelectAll()
        {
            return _dal.SelectAll(); 
        }
        //防止并发修改
        public bool UpdateFiledOrderByStr(DownCellOrderByModel model)
        {
            // True when any row changed.
            return _dal.UpdateFiledOrderByStr(model) > 0;
        }

        public int UpdateYN(IList<DownCellOrderByModel> modelList)
        {
            return _dal.UpdateYN(modelList);
        }

        public bool UpdatePolicy(IList<DownCellOrderByModel> modelList)
        {
            // True when at least one row changed, not necessarily every entry in the list.
            return _dal.UpdatePolicy(modelList) > 0;
        }
    }
}
