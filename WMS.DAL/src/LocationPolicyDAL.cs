/*
 * Assigns stock locations to stock-out order lines using the ordering rows loaded by Select(1),
 * and maintains those rows. DoLocation turns the rows into an ORDER BY clause and reads the
 * matching stock for each detail line in that order. GetLastStock then takes quantity from each
 * stock until the line is covered, one location record is inserted per stock used, and the order
 * moves to status 分配明细. UpdateOrderBy swaps a row with its upward neighbour by exchanging ids, and
 * UpdateYN writes the YN value together with UpdateDenounce.
 */
using System;
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;
namespace WMS.DAL
{
    public class LocationPolicyDAL:IDAL
    {
        public int UpdateOrderBy(LocationPolicyModel model)
        {
            int temp = 0;
            int row=0;
            
            Helper.ExecuteBatch(() =>
            {
                LocationPolicyModel tempModel = Helper.QueryForModel<LocationPolicyModel>("LocationPolicyMap.SelectForId", model);
                // Copying the stored order value lets SelectReplaceUP locate the neighbour. The
                // rows then exchange ids: id 5 at order 3 and id 2 at order 2 are written as {5,
                // 2} and {2, 3}. With no neighbour nothing is written and 0 is returned.
                model.PolicyOrderBy = tempModel.PolicyOrderBy;
                LocationPolicyModel upModel = Helper.QueryForModel<LocationPolicyModel>("LocationPolicyMap.SelectReplaceUP", model);
                if (upModel != null)
                {
                    temp = upModel.PolicyId;
                    upModel.PolicyId = model.PolicyId;
                    tempModel.PolicyId = temp;
                    row = Helper.ExecuteNonQuery("LocationPolicyMap.UpdateOrderBy", upModel);
                    row += Helper.ExecuteNonQuery("LocationPolicyMap.UpdateOrderBy", tempModel);
                }

            });
            return row;
        }
        public int UpdateYN(LocationPolicyModel model)
        {
            int row = 0;
            Helper.ExecuteBatch(() =>
            {
                // UpdateDenounce runs right after UpdateYN with the same model, and the counts of
                // both statements are summed.
                row = Helper.ExecuteNonQuery("LocationPolicyMap.UpdateYN", model);
                row += Helper.ExecuteNonQuery("LocationPolicyMap.UpdateDenounce", model);
            });
            return row;
        }
        public IList<LocationPolicyModel> Select(int yn)
        {
            return Helper.QueryForList<LocationPolicyModel>("LocationPolicyMap.Select", yn);
        }
       
        public int DoLocation(CheckOutModel checkOutModel)
        {
            int count=0;
            IList<CheckOutModel> modelList = new List<CheckOutModel>();
            modelList.Add(checkOutModel);
            // The single-order form discards the order count and passes no list for finished
            // orders.
            return DoLocation(modelList,ref count,null);
        }
        /// <param name="okList">做完制定储位的单子</param>
        public int DoLocation(IList<CheckOutModel> checkOutModelList,ref int orderCount,IList<string> okList)
        {
            // orderCount is reset here and only set from orderCountTemp after the batch, because
            // C# does not allow a ref parameter to be used inside a lambda.
            orderCount = 0;
            int orderCountTemp = 0;
            int row = 0;
            bool inForDoLocation = false;

            Helper.ExecuteBatch(()=>
            {
                // Each helper DAL gets this instance's Helper, so its statements go through the
                // same helper as the batch.
                CheckOutDetailDAL  checkOutDetailDal= new CheckOutDetailDAL();
                checkOutDetailDal.Helper = this.Helper;

                ToLocationDAL toLocationDal = new ToLocationDAL();
                toLocationDal.Helper = this.Helper;
                CheckOutDAL checkOutDal = new CheckOutDAL();
                checkOutDal.Helper = this.Helper;
                IList<CheckOutDetailModel> checkOutDetailList =null;
                IDictionary<string, object> dic = null;
                StockDAL stockDal = new StockDAL();
                stockDal.Helper = this.Helper;

                foreach (CheckOutModel checkOutModel in checkOutModelList)
                {
                    

                    //按照出库单明细单据编号查询出当期出库单的明细
                    checkOutDetailList=checkOutDetailDal.SelectForCheckOutNO(checkOutModel.CheckOutNO);
                    // An order with no detail lines is skipped entirely: it gets no status change
                    // and is not counted.
                    if (checkOutDetailList.Count == 0) { continue; }
                    // The ordering rows are reloaded for every order and turned into an ORDER BY
                    // clause, which the stock query receives as the Symbol entry.
                    IList<LocationPolicyModel> locationPolicyModelList = Select(1);

                    TypeSqlNOSymbol typeSqlNOSymbol = new TypeSqlNOSymbol();
                    typeSqlNOSymbol.Str = GetOrderByString(locationPolicyModelList);

                    //循环遍历出库单明细
                    inForDoLocation = false;
                    foreach (CheckOutDetailModel checkOutDetailModel in checkOutDetailList)
                    {
                        dic = new Dictionary<string, object>();
                        dic.Add("Symbol", typeSqlNOSymbol);
                        dic.Add("BarCode",checkOutDetailModel.BarCode);
                        dic.Add("CreateNumber", checkOutDetailModel.CreateNumber);
                        dic.Add("WareHouseId",checkOutModel.WareHouseId);

                        //根据输出单明细中的条码及生产单号指定储位
                        IList<StockModel> stockList = stockDal.SelectForBarCodeAndCreateNumber(dic);
                        // GetLastStock calls UpdateStockUseNumber for each stock it takes from, in
                        // the order the stock query returned them. If the stock cannot cover the
                        // line, it throws and the exception leaves the lambda.
                        IList<StockModel> lastStockList = GetLastStock(stockList, checkOutDetailModel, (model) => { stockDal.UpdateStockUseNumber(model); });

                        //生成指定储位信息并保存到数据库

                        foreach (StockModel stockModel in lastStockList)
                        {
                            // Each location insert must affect exactly one row. Any other count
                            // throws, naming the order, the line and the barcode.
                            if (toLocationDal.Insert(GetLocationModel(stockModel, checkOutDetailModel)) != 1)
                            {
                                throw new Exception(string.Format("出库单{0}中明细{1}（商品编号{2}）指定储位失败,失败原因：插入指定储位时失败", checkOutDetailModel.CheckOutNO, checkOutDetailModel.CheckOutDetailId, checkOutDetailModel.BarCode));
                            }
                        }
                        // row counts located detail lines, not inserted location records.
                        row++;
                        inForDoLocation = true;
                    }




                    // Once any line of the order has been located, the order is set to 分配明细,
                    // counted, and added to okList when a list was given.
                    if (inForDoLocation)
                    {
                        checkOutDal.UpdateStatus(GetCheckOutMode(checkOutModel.CheckOutNO));
                        orderCountTemp++;
                        if (okList != null)
                        {
                            okList.Add(checkOutModel.CheckOutNO);
                        }
                    }
                }
            });

            orderCount = orderCountTemp;
            
            return row;
        }

        
        /// <summary>
        /// 根据单号构建checkOutModel
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <returns></returns>
        CheckOutModel GetCheckOutMode(string checkOutNO) 
        {
                CheckOutModel checkOutModel = new CheckOutModel();
                checkOutModel.CheckOutNO = checkOutNO;
                checkOutModel.Status = (int)CheckOutStatus.分配明细;
                return checkOutModel;
        }
        /// <summary>
        /// 根据库存及出库单明细创建定位信息
        /// </summary>
        /// <param name="stockModel"></param>
        /// <param name="checkOutDetailModel"></param>
        /// <returns></returns>
        public ToLocationModel GetLocationModel(StockModel stockModel, CheckOutDetailModel checkOutDetailModel)
        {
            ToLocationModel toLocationModel = new ToLocationModel();
             toLocationModel.CellId=stockModel.CellId;
             toLocationModel.CheckOutDetailId=checkOutDetailModel.CheckOutDetailId;
             toLocationModel.CreateDate=stockModel.CreateDate;
             toLocationModel.CreateNumber=stockModel.CreateNumber;
             // LocationNumber takes the quantity GetLastStock wrote into StockNumber, which is the
             // amount taken from this stock.
             toLocationModel.LocationNumber = stockModel.StockNumber;
             toLocationModel.UseDate=stockModel.UseDate;
             toLocationModel.StockId = stockModel.StockId;
            return toLocationModel;
        }
        /// <summary>
        /// 更新库存
        /// </summary>
        /// <param name="model"></param>
        public delegate void OnUpdateStockUseNumber(StockModel model);
        /// <summary>
        /// 得到指定储位后的库存信息
        /// </summary>
        /// <param name="stockList"></param>
        /// <param name="checkOutDetailModel"></param>
        /// <returns></returns>
        public IList<StockModel> GetLastStock(IList<StockModel> stockList, CheckOutDetailModel checkOutDetailModel,OnUpdateStockUseNumber updateStockUseNumber)
        {
            
            // Walks the stock in list order, taking each stock's StockUseNumber until the line's
            // CheckOutNumber is reached. Example: for 10 wanted from stocks with 4, 5 and 6
            // usable, take 4 (total 4), then 5 (total 9). The next stock would reach 15, so take
            // only 1 (total 10) and stop. The result is three stocks with StockNumber 4, 5 and 1.
            int stockUseNumber = 0;
            int sum = 0;
            int orderNumber = checkOutDetailModel.CheckOutNumber;
            IList<StockModel> lastStockList = new List<StockModel>();
            int stockNumber = 0;
            foreach (StockModel stockModel in stockList)
            {
               
                sum = stockUseNumber + stockModel.StockUseNumber;
                if (sum >= orderNumber)
                {
                    stockNumber = orderNumber - stockUseNumber;
                    stockUseNumber += stockNumber;
                }
                else
                {
                    stockNumber = stockModel.StockUseNumber;
                    stockUseNumber += stockNumber;
                }
                // StockNumber is written onto the caller's stock objects. The callback runs for
                // each stock taken before the shortage check below, so it has already run by the
                // time that exception is thrown.
                stockModel.StockNumber = stockNumber;
                lastStockList.Add(stockModel);
                updateStockUseNumber(stockModel);
                if (stockUseNumber >= orderNumber) { break; }
            }
            if (stockUseNumber < orderNumber)
            {
                throw new Exception(string.Format("出库单{0}中明细{1}（商品编号{2}）指定储位失败,失败原因：库存数量小于出库数量", checkOutDetailModel.CheckOutNO,checkOutDetailModel.CheckOutDetailId,checkOutDetailModel.BarCode));
            }
            return lastStockList;
        }
        public string GetOrderByString(IList<LocationPolicyModel> policyList) 
        {
            // An empty policy list gives an empty string, so the stock query gets no ordering.
            // Otherwise each row adds " field direction," and the trailing comma is removed: rows
            // (A, asc) and (B, desc) give "  order by  A asc, B desc".
            string orderByStr="";

            if (policyList.Count > 0)
            {
                orderByStr = "  order by ";
                foreach (LocationPolicyModel policyModel in policyList)
                {
                    orderByStr += string.Format(" {0} {1},", policyModel.PolicyField, policyModel.FiledOrderByStr);
                }
              
                if (orderByStr != "")
                {
                    orderByStr = orderByStr.Remove(orderByStr.Length - 1);
                }
            }
            return orderByStr;
        }
    }
}
