/*
 * Declares a data access class with no query methods; its constructor only reads the inherited
 * Helper.
 */
namespace WMS.DAL
{
	public class GuideDAL : IDAL
	{
        public GuideDAL()
        {
            object helper = Helper;
        }
	}	
}
