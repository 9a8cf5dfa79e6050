/*
 * Builds the print query for library order details, ordering the rows by the down-cell policy list
 * read through DownCellOrderByDAL.
 */
using System.Collections.Generic;
using WMS.Library;
using WMS.Model;
namespace WMS.DAL
{
    public class LibraryOrderDetailDAL : IDAL
    {
        /// <summary>
        /// 查询策略字符
        /// </summary>
        /// <returns>PolicyStr=“”是代表系统默认出库查询</returns>
        private string GetOrderByString(IList<DownCellOrderByModel> policyList)
        {
            // Joins each policy's field and order text as " field order," and then drops the
            // trailing comma; fields A ASC and B DESC give " A ASC, B DESC", and an empty list
            // gives an empty string.
            string orderByStr = "";
            foreach (DownCellOrderByModel obj in policyList)
            {
                orderByStr += string.Format(" {0} {1},", obj.PolicyField, obj.FiledOrderByStr);
            }
            if (orderByStr != "")
            {
                orderByStr = orderByStr.Remove(orderByStr.Length - 1);
            }
            return orderByStr;
        }
        /// <summary>
        /// 策略表
        /// </summary>
        private readonly DownCellOrderByDAL downCellOrderByDal = new DownCellOrderByDAL();
        public IList<ViewLibraryOrderDetailModel2> SelectPrint2(string libraryOrderNO)
        {
            IDictionary<string, object> dict = new Dictionary<string, object>();

            // The policies are read again, with the argument 1, on every SelectPrint2 call.
            IList<DownCellOrderByModel> policyList = downCellOrderByDal.Select(1);

            // The order-by text travels wrapped in a TypeSqlNOSymbol under the key "OrderByStr",
            // next to the order number.
            TypeSqlNOSymbol symbol = new TypeSqlNOSymbol();

            symbol.Str = GetOrderByString(policyList);

            dict.Add("LibraryOrderNO", libraryOrderNO);
            dict.Add("OrderByStr",symbol);
            return Helper.QueryForList<ViewLibraryOrderDetailModel2>("LibraryOrderDetailMap.SelectPrint2", dict);
        }
    }
}
