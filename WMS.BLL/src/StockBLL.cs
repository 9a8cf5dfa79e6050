/*
 * Forwards stock queries, cell moves and cleanup to StockDAL. No checks are added, so results and
 * counts come back exactly as the DAL returns them.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class StockBLL
    {
        private readonly StockDAL _dal=new StockDAL();
        public IList<ViewStockModel> SelectForWhere(ViewStockWhereModel where)
        {
            return _dal.SelectForWhere(where);
        }
        public IList<ViewStockForCheckStockModel> SelectForWareArea(int wareAreaId)
        {
            return _dal.SelectForWareArea(wareAreaId);
        }
        /// <summary>
        /// Overload that takes a list of bar codes; the one below takes a single bar code.
        /// </summary>
        public IList<ViewStockModel> SelectForBarCode(IList<string> barCodeList)
        {
            return _dal.SelectForBarCode(barCodeList);
        }
        public IList<ViewStockModel> SelectForBarCode(string barCode)
        {
            return _dal.SelectForBarCode(barCode);
        }
        public IList<ViewStockModel> SelectForBarCodeAndWareHouseId(IList<string> barCodeList , int wareHouseId)
        {
            // Same lookup, narrowed to one warehouse.
            return _dal.SelectForBarCodeAndWareHouseId(barCodeList , wareHouseId);
        }
        public string MoveCell(IList<MoveCellModel> moveCellList)
        {
            // The whole list goes to the DAL in one call, and its string result is returned
            // unchanged.
            return _dal.MoveCell(moveCellList);
        }
        
        //查询按条码指定库存表的明细
        public IList<StockModel> SelectStockModelForBarCode(string barCode)
        {
            return _dal.SelectStockModelForBarCode(barCode);
        }
        //清除空库存
        public int DeleteNullStock()
        {
            return _dal.DeleteNullStock();
        }
    }
}
