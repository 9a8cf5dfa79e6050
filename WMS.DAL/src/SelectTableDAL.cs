/*
 * Looks up one SelectTableModel by its integer select code through
 * SelectTableMap.SelectForSelectCode on the main database helper.
 */
using WMS.Model;
namespace WMS.DAL
{
    public class SelectTableDAL:IDAL
    {
        /// <summary>
        /// 查询查询表
        /// </summary>
        /// <param name="selectCode"></param>
        /// <returns></returns>
        public SelectTableModel SelectForSelectCode(int selectCode)
        {
            return Helper.QueryForModel<SelectTableModel>("SelectTableMap.SelectForSelectCode",selectCode);
        }
    }
}
