/*
 * Holds a GuideDAL instance and exposes no operations.
 */
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class GuideBLL
    {
        private readonly GuideDAL _dal = new GuideDAL();

        
    }
}
