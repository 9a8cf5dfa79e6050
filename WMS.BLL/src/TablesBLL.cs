/*
 * Lists table records from TablesDAL with no further processing.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class TablesBLL
    {
        private readonly TablesDAL _dal=new TablesDAL();
        public IList<TablesModel> SelectAll()
        {
            return _dal.SelectAll();
        }
    }
}
