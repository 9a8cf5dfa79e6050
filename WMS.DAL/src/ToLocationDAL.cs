/*
 * Inserts one ToLocationModel through the ToLocationlMap.Insert statement and returns its row
 * count.
 */
using WMS.Model;
using WMS.Library;


namespace WMS.DAL
{
    public class ToLocationDAL : IDAL
    {
        public int Insert(ToLocationModel model)
        {
            return Helper.ExecuteNonQuery("ToLocationlMap.Insert", model);
        }

    }
}
