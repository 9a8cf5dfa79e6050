/*
 * Fetches the detail rows used to print an outbound order by handing the order number to a
 * data-access object and returning its list unchanged.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class LibraryOrderDetailBLL
    {
        /// <summary>
        /// 打印出库单用
        /// </summary>
        /// <param name="libraryOrderNO"></param>
        /// <returns></returns>
        public IList<ViewLibraryOrderDetailModel2> SelectPrint2(string libraryOrderNO)
        {
            return _dal.SelectPrint2(libraryOrderNO);
        }

        private readonly LibraryOrderDetailDAL _dal = new LibraryOrderDetailDAL();
    }
}
