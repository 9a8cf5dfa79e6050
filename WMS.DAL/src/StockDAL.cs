/*
 * Reads and changes stock rows: queries by condition, barcode, warehouse or area, use-number
 * updates, cell moves and stock release for outbound orders. Most methods pass their argument
 * straight to one mapped statement. The list-based lookups and MoveCell loop over their input
 * inside one Helper.ExecuteBatch call, gathering results in locals captured by the delegate.
 */
using System;
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 库存数据访问层
    /// </summary>
    public class StockDAL : IDAL
    {
        /// <summary>
        /// 添加数据库库存
        /// </summary>
        /// <param name="model">理货模型</param>
        /// <returns>影响的行数</returns>
        public int InsertForSelect(TaryModel model)
        {
            // The parameter is a tray model, not a stock model; the statement builds stock rows
            // from it.
            return this.Helper.ExecuteNonQuery("StockMap.InsertForSelect", model);
        }

        /// <summary>
        /// 更新库存使用数
        /// </summary>
        /// <param name="model">库存模型</param>
        /// <returns>影响的行数</returns>
        public int UpdateStockUseNumber(StockModel model)
        {
            return this.Helper.ExecuteNonQuery("StockMap.UpdateStockUseNumber", model);
        }

        /// <summary>
        /// 更新指定库存数(包括往被移动和移动出去的库位)
        /// </summary>
        /// <param name="model">库位模型</param>
        /// <returns>影响的行数</returns>
        public int UpdateStockNumberForLocationModel(ToLocationModel model)
        {
            return this.Helper.ExecuteNonQuery("StockMap.UpdateStockNumberForLocationModel", model);
        }

        /// <summary>
        /// 获得库存集
        /// </summary>
        /// <param name="where">库存查询条件模型</param>
        /// <returns>库存集</returns>
        public IList<ViewStockModel> SelectForWhere(ViewStockWhereModel where)
        {
            return this.Helper.QueryForList<ViewStockModel>("StockMap.SelectForWhere", where);
        }

        /// <summary>
        /// 根据条码集和创建数得到实体模型
        /// </summary>
        /// <param name="dic">条码和创建集合</param>
        /// <returns>实体模型集</returns>
        public IList<StockModel> SelectForBarCodeAndCreateNumber(IDictionary<string, object> dic)
        {
            return this.Helper.QueryForList<StockModel>("StockMap.SelectForBarCodeAndCreateNumber", dic);
        }

        /// <summary>
        /// 得到某一实体模型
        /// </summary>
        /// <param name="wareAreaId">库区ID</param>
        /// <returns>实体模型集</returns>
        public IList<ViewStockForCheckStockModel> SelectForWareArea(int wareAreaId)
        {
            return this.Helper.QueryForList<ViewStockForCheckStockModel>("StockMap.SelectForWareArea", wareAreaId);
        }

        /// <summary>
        /// 根据条码得到实体模型
        /// </summary>
        /// <param name="barCodeList">条码集</param>
        /// <returns>实体模型集</returns>
        public IList<ViewStockModel> SelectForBarCode(IList<string> barCodeList)
        {
            // The results of all barcodes are flattened into one list in input order; a barcode
            // listed twice adds its rows twice, and an empty input gives an empty list.
            IList<ViewStockModel> tempList = null;
            IList<ViewStockModel> list = new List<ViewStockModel>();
            this.Helper.ExecuteBatch(delegate
            {
                foreach (string barCode in barCodeList)
                {
                    tempList = this.Helper.QueryForList<ViewStockModel>("StockMap.SelectForBarCode", barCode);
                    foreach (ViewStockModel stock in tempList)
                    {
                        list.Add(stock);
                    }
                }
            });
            return list;
        }

        /// <summary>
        /// 根据条码、仓库ID得到实体模型
        /// </summary>
        /// <param name="barCodeList">条码集</param>
        /// <param name="wareHouseId">仓库ID</param>
        /// <returns>实体模型集</returns>
        public IList<ViewStockModel> SelectForBarCodeAndWareHouseId(IList<string> barCodeList, int wareHouseId)
        {
            IList<ViewStockModel> tempList = null;
            IList<ViewStockModel> list = new List<ViewStockModel>();
            IDictionary<string, object> where = null;
            this.Helper.ExecuteBatch(delegate
            {
                foreach (string barCode in barCodeList)
                {
                    where = new Dictionary<string, object>();
                    where.Add("BarCode", barCode);
                    where.Add("WareHouseId", wareHouseId);
                    tempList = this.Helper.QueryForList<ViewStockModel>("StockMap.SelectForBarCodeAndWareHouseId", where);
                    foreach (ViewStockModel stock in tempList)
                    {
                        list.Add(stock);
                    }
                }
            });
            return list;
        }

        /// <summary>
        /// 根据条码得到实体模型
        /// </summary>
        /// <param name="barCode">条码</param>
        /// <returns>实体模型集</returns>
        public IList<ViewStockModel> SelectForBarCode(string barCode)
        {
            return this.Helper.QueryForList<ViewStockModel>("StockMap.SelectForBarCode", barCode);
        }

        #region 移库
        /// <summary>
        /// 移库
        /// </summary>
        /// <param name="moveCellList">移库数据访问层</param>
        /// <returns>错误位置的行号</returns>
        public string MoveCell(IList<MoveCellModel> moveCellList)
        {
            // errorList starts as one space, so a call with no failures returns " ". A call where
            // rows numbered 2 and 4 fail builds " 3,5," and returns " 3,5".
            string errorList = " ";
            Helper.ExecuteBatch(delegate
            {
                foreach (MoveCellModel model in moveCellList)
                {
                    // A move is recorded by MoveCellInsert only if MoveCellUpdate changed at least
                    // one row. Otherwise the row is reported as failed, and the loop goes on with
                    // the next move.
                    if (this.Helper.ExecuteNonQuery("StockMap.MoveCellUpdate", model) > 0)
                    {
                        this.Helper.ExecuteNonQuery("StockMap.MoveCellInsert", model);
                    }
                    else
                    {
                        // The reported number is RowNumber + 1, turning the zero-based RowNumber
                        // into a one-based row number.
                        errorList += ((model.RowNumber + 1) + ",");       //第N-1行，N=0起始
                    }

                }
            });
            // Length > 1 means at least one failure was added after the leading space, so the
            // trailing comma is removed.
            if (errorList.Length > 1)
            {
                errorList = errorList.Remove(errorList.LastIndexOf(','));
            }
            return errorList;
        }
        #endregion

        /// <summary>
        /// 根据条码得到库存模型
        /// </summary>
        /// <param name="barCode">条码</param>
        public IList<StockModel> SelectStockModelForBarCode(string barCode)
        {
            return this.Helper.QueryForList<StockModel>("StockMap.SelectStockModelForBarCode", barCode);
        }

        /// <summary>
        /// 出库完成,更新库存数
        /// </summary>
        /// <param name="checkOrderNO">出库单号</param>
        /// <returns>影响的行数</returns>
        public int UpdateStockNumberForCheckOutNO(string checkOrderNO)
        {
            return this.Helper.ExecuteNonQuery("StockMap.UpdateStockNumberForCheckOutNO", checkOrderNO);
        }

        /// <summary>
        /// 删除库存数为空的库存数
        /// </summary>
        /// <returns>影响的行数</returns>
        public int DeleteNullStock()
        {
            // Takes no parameter; which rows count as empty is decided by the mapped statement.
            return this.Helper.ExecuteNonQuery("StockMap.DeleteNullStock");
        }
        /// <summary>
        /// 还原出库单使用的库存数
        /// </summary>
        /// <param name="checkOutNO">出库单号</param>
        /// <returns>执行的行数</returns>
        public int ReturnStockUseNumberForCheckOutNO(string checkOutNO)
        {
            // Cancel on CheckOutDAL calls this for orders in status 分配明细 to give their reserved
            // stock use back.
            return this.Helper.ExecuteNonQuery("StockMap.ReturnStockUseNumberForCheckOutNO", checkOutNO);
        }
    }
}
