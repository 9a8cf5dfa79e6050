/*
 * Runs the HistoryTablesMap.SelectAll statement through ExecuteNonQuery with a null parameter,
 * inside an ExecuteBatch call on the inherited Helper.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
    public class HistoryTablesDAL : IDALHistory
    {
		public void DoHistory(IList<Model.TablesModel> tablesModelList)
        {
            base.Helper.ExecuteBatch(
                delegate
                {
                    base.Helper.ExecuteNonQuery("HistoryTablesMap.SelectAll", null);
                });
        }
	}	
}
