/*
 * Returns all ViewWareType2Model rows from ViewWareType2Map.SelectWareType2All, with no parameter,
 * on the main database helper.
 */
using System.Collections.Generic;
using WMS.Model;
namespace WMS.DAL
{
    /// <summary>
    /// 获取类型2信息
    /// </summary>
    public class ViewWareType2DAL:IDAL
    {
        /// <summary>
        /// 获取类型2信息
        /// </summary>
        /// <returns></returns>
        public IList<ViewWareType2Model> SelectWareType2All()
        {
            return Helper.QueryForList<ViewWareType2Model>("ViewWareType2Map.SelectWareType2All",null);
        }
    }
}
