/*
 * Looks up the statuses for the table described by the model through one data-access object and
 * returns its list unchanged.
 */
using System.Collections.Generic;
using System.Linq;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class StatusBLL
    {
        /// <summary>
        /// Tab的状态
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IList<StatusModel> Select(StatusTableModel model)
        {
            return _dal.Select(model);
        }

        private readonly StatusDAL _dal = new StatusDAL();
    }
}
