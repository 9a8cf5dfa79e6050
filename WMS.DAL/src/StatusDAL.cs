/*
 * Returns the StatusMap.Select rows for the given status table model as a list of StatusModel.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
	public class StatusDAL : IDAL
	{
        public IList<Model.StatusModel> Select(Model.StatusTableModel model)
        {
            return Helper.QueryForList<Model.StatusModel>("StatusMap.Select", model);
        }
	}	
}
