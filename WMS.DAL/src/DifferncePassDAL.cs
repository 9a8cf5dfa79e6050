/*
 * Approves a difference record in one ExecuteBatch delegate. It first updates the matching
 * DiffernceModel status through a DiffernceDAL that shares this Helper, then inserts the pass
 * record. SelectForWhere is a plain list query.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
	/// <summary>
	/// DAL:DifferncePass
	/// </summary>
	public class DifferncePassDAL : IDAL
	{
        public int DoPass(Model.DifferncePassModel model)
        {
            int row = 0;
            DiffernceDAL differnceDal = new DiffernceDAL();
            differnceDal.Helper = this.Helper;
            base.Helper.ExecuteBatch(
                delegate
                {
                    row = differnceDal.UpdateStatus(GetDiffernceModel(model));
                    row += base.Helper.ExecuteNonQuery("DifferncePassMap.Insert", model);
                }
                );
            return row;
        }
        
        private Model.DiffernceModel GetDiffernceModel(Model.DifferncePassModel model)
        {
            // Only DiffernceId and Status are set. A DifferncePassValueId of 0 gives Status 1, and
            // any other value, for example 2, gives Status 3.
            return new Model.DiffernceModel()
            {
                DiffernceId = model.DiffernceId,
                Status = (model.DifferncePassValueId == 0) ? 1 : 3
            };
        }

        public IList<Model.ViewDifferncePassModel> SelectForWhere(Model.ViewDifferncePassWhereModel where)
        {
            return base.Helper.QueryForList<Model.ViewDifferncePassModel>("DifferncePassMap.SelectForWhere", where);
        }
	}	
}
