/*
 * Approves difference records and queries their view through DifferncePassDAL.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class DifferncePassBLL
    {
        private readonly DifferncePassDAL _dal=new DifferncePassDAL();

        public bool DoPass(DifferncePassModel model)
        {
            // Succeeds only when the DAL reports exactly two affected rows; any other count,
            // including one, gives false.
            return _dal.DoPass(model) == 2;
        }
       public IList<ViewDifferncePassModel> SelectForWhere(ViewDifferncePassWhereModel where)
       {
           return _dal.SelectForWhere(where);
       }
    }
}
