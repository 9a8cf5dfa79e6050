/*
 * Writes suppliers together with their detail records. SupplyInfoDAL is given the same Helper, so
 * both tables change within one ExecuteBatch delegate. Detail rows are written after the supplier
 * on insert and removed before it on delete.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    public class SupplyDAL : IDAL
    {
        public int Insert(SupplyModel supply, SupplyInfoModel supplyInfo)
        {
            int row = 0;
            SupplyInfoDAL supplyInfoDal = new SupplyInfoDAL();
            supplyInfoDal.Helper = Helper;
            Helper.ExecuteBatch(delegate
             {
                 //插入一个供应商
                 row = Helper.ExecuteNonQuery("SupplyMap.Insert", supply);
                 //插入一个供应商详细信息
                 int maxId = new MaxId(Helper).GetMaxId();
                 // The id that MaxId reads right after the supplier insert is written into the
                 // caller's supplyInfo object, so the detail row refers to the new supplier.
                 supplyInfo.SupplyId = maxId;
                 row += supplyInfoDal.Insert(supplyInfo);
             }
            );
            // Returns the sum of the two insert counts.
            return row;
        }

        public int Update(SupplyModel supply, SupplyInfoModel supplyInfo)
        {
            int row = 0;
            SupplyInfoDAL supplyInfoDal = new SupplyInfoDAL();
            supplyInfoDal.Helper = Helper;
            Helper.ExecuteBatch(delegate
             {
                 // The detail row is updated before the supplier row, and row sums both counts.
                 row = supplyInfoDal.Update(supplyInfo);
                 row += Helper.ExecuteNonQuery("SupplyMap.Update", supply);
             }
            );
            return row;
        }


        public SupplyModel SelectOneSupply(SupplyModel supply)
        {
            return Helper.QueryForModel<SupplyModel>("SupplyMap.SelectOneSupply", supply);
        }

        public int Delete(int supplyId)
        {
            IList<int> supplyIds = new List<int>();
            supplyIds.Add(supplyId);
            return Deletes(supplyIds);
        }

        public int Deletes(IList<int> supplyIds)
        {
            int row = 0;
            SupplyInfoDAL supplyInfoDal = new SupplyInfoDAL();
            supplyInfoDal.Helper = Helper;
            Helper.ExecuteBatch(delegate
             {
                 foreach (int id in supplyIds)
                 {
                     // For each id, the detail row is deleted before the supplier row. row sums
                     // both counts across all ids, and an empty list returns 0.
                     row += supplyInfoDal.Delete(id);
                     row += Helper.ExecuteNonQuery("SupplyMap.Delete", id);
                 }
             }
            );           
            
            return row;
        }

    }
}
