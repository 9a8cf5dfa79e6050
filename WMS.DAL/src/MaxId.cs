/*
 * Returns the highest id read by MaxId.SelectMaxId, through a Helper the caller may pass in.
 */
using WMS.Library;

namespace WMS.DAL
{
    public class MaxId:IDAL
    {

        public MaxId()
        { }

        public MaxId(DBHelper helper) 
        {
             Helper = helper;
        }

        public int GetMaxId()
        {
            return Helper.QueryForObject<int>("MaxId.SelectMaxId",null);
        }
    }
}
