/*
 * Maintains the ordering rows read and written through DownCellOrderByMap statements.
 * UpdateOrderBy swaps a row with the row returned as its upward neighbour. UpdatePolicy writes
 * both the ordering text and the YN value for each row. The single-model UpdateYN wraps its model
 * in a list and uses the batch overload. Each multi-step method runs inside one ExecuteBatch call
 * and returns the summed affected-row counts.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;
namespace WMS.DAL
{
    public class DownCellOrderByDAL:IDAL
    {
        public int UpdateOrderBy(DownCellOrderByModel model)
        {
            int temp = 0;
            int row = 0;

            Helper.ExecuteBatch(() =>
            {
                // The stored order value is copied onto the caller's model so SelectReplaceUP can
                // find the neighbouring row by it.
                LocationPolicyModel tempModel = Helper.QueryForModel<LocationPolicyModel>("DownCellOrderByMap.SelectForId", model);
                model.PolicyOrderBy = tempModel.PolicyOrderBy;
                LocationPolicyModel upModel = Helper.QueryForModel<LocationPolicyModel>("DownCellOrderByMap.SelectReplaceUP", model);
                if (upModel != null)
                {
                    // The two rows exchange ids, not order values. Example: model id 5 at order 3
                    // and neighbour id 2 at order 2 are written as {id 5, order 2} and {id 2,
                    // order 3}, so the rows trade places. With no neighbour nothing is written and
                    // 0 is returned.
                    temp = upModel.PolicyId;
                    upModel.PolicyId = model.PolicyId;
                    tempModel.PolicyId = temp;
                    row = Helper.ExecuteNonQuery("DownCellOrderByMap.UpdateOrderBy", upModel);
                    row += Helper.ExecuteNonQuery("DownCellOrderByMap.UpdateOrderBy", tempModel);
                }

            });
            return row;
        }
        public int UpdateFiledOrderByStr(DownCellOrderByModel model)
        {
            return Helper.ExecuteNonQuery("DownCellOrderByMap.UpdateFiledOrderByStr",model);
        }
        public int UpdatePolicy(IList<DownCellOrderByModel> modelList)
        {
            int rowCount = 0;
            Helper.ExecuteBatch(()=>
            {
                foreach (DownCellOrderByModel model in modelList)
                {
                    // Both statements run for every model and each adds its own count, so one
                    // model can contribute up to 2 to the total.
                    rowCount+=Helper.ExecuteNonQuery("DownCellOrderByMap.UpdateFiledOrderByStr", model);
                    rowCount+=Helper.ExecuteNonQuery("DownCellOrderByMap.UpdateYN", model);
                }
            });
            return rowCount;
        }
        public int UpdateYN(DownCellOrderByModel model)
        {
            IList<DownCellOrderByModel> modelList = new List<DownCellOrderByModel>();
            modelList.Add(model);
            return UpdateYN(modelList);
        }

        public int UpdateYN(IList<DownCellOrderByModel> modelList)
        {
            int rowCount = 0;
            Helper.ExecuteBatch(() =>
            {
                foreach (DownCellOrderByModel model in modelList)
                {
                    rowCount += Helper.ExecuteNonQuery("DownCellOrderByMap.UpdateYN", model);
                }
            });
            return rowCount;
        }
        public IList<DownCellOrderByModel> Select(int yn)
        {
            return Helper.QueryForList<DownCellOrderByModel>("DownCellOrderByMap.Select", yn);
        }
        public IList<DownCellOrderByModel> SelectAll()
        {
            return Helper.QueryForList<DownCellOrderByModel>("DownCellOrderByMap.SelectAll",null);
        }

       


    }
}
