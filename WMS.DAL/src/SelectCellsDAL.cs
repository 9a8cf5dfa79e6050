/*
 * Reads the cell selections for a select code through three SelectCellsMap queries. Changed
 * selections are written back in one ExecuteBatch call, with one Update statement per model.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
    public class SelectCellsDAL : IDAL
    {
        public IList<Model.SelectCellsModel> SelectForSelectCode(int selectCode)
        {
            return Helper.QueryForList<Model.SelectCellsModel>("SelectCellsMap.SelectForSelectCode", selectCode);
        }

        public IList<Model.SelectCellsModel> SelectAllWhereNeedForSelectCode(int selectCode)
        {
            return Helper.QueryForList<Model.SelectCellsModel>("SelectCellsMap.SelectAllWhereNeedForSelectCode", selectCode);
        }

        public IList<Model.SelectCellsModel> SelectShowNeedForSelectCode(int selectCode)
        {
            return Helper.QueryForList<Model.SelectCellsModel>("SelectCellsMap.SelectShowNeedForSelectCode", selectCode);
        }

        public int Update(IList<Model.SelectCellsModel> selectCellsModelList)
        {
            int row = 0;
            // An empty list returns 0 without calling ExecuteBatch, and a null list throws here on
            // Count. Otherwise the result is the sum of the per-model counts; for example, three
            // models each reporting 1 give 3.
            if (selectCellsModelList.Count == 0) return row;
            base.Helper.ExecuteBatch(
                delegate
                {
                    foreach (Model.SelectCellsModel model in selectCellsModelList)
                    {
                        row += base.Helper.ExecuteNonQuery("SelectCellsMap.Update", model);
                    }
                });
            return row;
        }
    }
}
