/*
 * Data access for outbound-order detail rows, where each public method hands a named mapped
 * statement and its parameter to the shared Helper and returns what Helper gives back. The two
 * virtual workflow methods generate a library order number first, then run every step inside one
 * Helper.ExecuteBatch call. Inside that call they load the order's details, order candidate stock
 * rows by the library-area location policy and insert a to-location row for each stock row the
 * policy picks. They then create and link a virtual library order and update stock, and finish
 * either by setting the outbound order's status or by also creating check, check-detail and pack
 * records. Every sibling DAL used is given this instance's Helper, so its statements go through
 * the same Helper as the rest of the batch.
 */
using System;
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;
namespace WMS.DAL
{
    public class CheckOutDetailDAL:IDAL
    {
        public int Insert(CheckOutDetailModel model)
        {
            // Returns the affected-row count from the insert statement, so a caller can treat
            // anything other than 1 as a failed insert.
            return Helper.ExecuteNonQuery("CheckOutDetailMap.Insert",model);
        }
        public IList<ViewCheckOutDetailModel> SelectForWhere(ViewCheckOutDetailWhereModel where)
        {
            return Helper.QueryForList<ViewCheckOutDetailModel>("CheckOutDetailMap.SelectForWhere", where);
        }
        public IList<ViewCheckOutDetailModel> SelectViewForCheckOutNO(string checkOutNO)
        {
            return Helper.QueryForList<ViewCheckOutDetailModel>("CheckOutDetailMap.SelectViewForCheckOutNO", checkOutNO);
        }
        public int SelectDetailCountForCheckOutNO(string checkOutNO)
        {
            // Scalar query that counts the detail rows belonging to one outbound order number.
            return Helper.QueryForObject<int>("CheckOutDetailMap.SelectDetailCountForCheckOutNO", checkOutNO);
        }
        public IList<CheckOutDetailModel> SelectCheckOutDetailForBarCode(string barCode,int top)
        {
            // The dictionary keys must match the parameter names the mapped statement reads: the
            // barcode to match and the Top value passed alongside it.
            IDictionary<string, object> param = new Dictionary<string, object>();
            param.Add("BarCode", barCode);
            param.Add("Top", top);
            return Helper.QueryForList<CheckOutDetailModel>("CheckOutDetailMap.SelectCheckOutDetailForBarCode", param);
        }
        /// <summary>
        /// 根据条码和出库单查询记录 
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public CheckOutDetailModel SelectDetailForBarCodeAndCheckOutNO(CheckOutDetailModel model)
        {
            // The whole detail model is the parameter, so the statement reads both the barcode and
            // the outbound order number from it.
            return Helper.QueryForModel<CheckOutDetailModel>("CheckOutDetailMap.SelectDetailForBarCodeAndCheckOutNO", model);
        }
        public IList<CheckOutDetailModel> SelectForCheckOutNO(string checkOutNO)
        {
            return Helper.QueryForList<CheckOutDetailModel>("CheckOutDetailMap.SelectForCheckOutNO", checkOutNO);
        }

        public int Delete(IList<int> checkOutDetailIdList)
        {
            // The lambda adds to this captured local, so the value returned is the sum over all
            // deletes once ExecuteBatch returns; ids {5, 7} that each delete one row give 2, and
            // an empty list gives 0.
            int row = 0;
            Helper.ExecuteBatch(() => {
                foreach (int checkOutDetailId in checkOutDetailIdList)
                {
                    row += Helper.ExecuteNonQuery("CheckOutDetailMap.Delete", checkOutDetailId);
                }
            });
            return row;
        }

        /// <summary>
        /// 删除一条出库单明细记录 
        /// </summary>
        /// <param name="checkOutDetailId"></param>
        /// <returns></returns>
        public int Delete(int checkOutDetailId)
        {
            // Wraps the single id in a list so one delete takes the same batched path as many.
            IList<int> checkOutDetailIdList = new List<int>();
            checkOutDetailIdList.Add(checkOutDetailId);
            return Delete(checkOutDetailIdList);
        }
        public int DeleteForCheckOutNO(string checkOutNO)
        {
            return Helper.ExecuteNonQuery("CheckOutDetailMap.DeleteForCheckOutNO", checkOutNO);
        }

        public int Update(CheckOutDetailModel model)
        {
            return Helper.ExecuteNonQuery("CheckOutDetailMap.Update", model);
        }

        public IList<ViewOrderInfo> SelectForLibraryOrderNO(string libraryOrderNO)
        {
            // Runs a statement from the CheckOrderDetailMap namespace and maps its rows to
            // ViewOrderInfo.
            return Helper.QueryForList<ViewOrderInfo>("CheckOrderDetailMap.SelectForLibraryOrderNO", libraryOrderNO);
        }
        /// <summary>
        /// 虚拟库下架
        /// </summary>
        /// <param name="viewCheckOutModel"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool VirtualLibraryAndDownCell(ViewCheckOutModel viewCheckOutModel, int userId)
        {
            // Stays false unless the batch lambda runs to its final line.
            bool isOK = false;
            CheckOutDetailDAL checkOutDetailDal = new CheckOutDetailDAL();
            checkOutDetailDal.Helper = Helper;
            //出库单明细表
            IList<CheckOutDetailModel> checkoutDetailList;           
            //储位策略
            LocationPolicyDAL locationPolicyDal = new LocationPolicyDAL();
            locationPolicyDal.Helper = Helper;
            IList<LocationPolicyModel> locationPolicyList;
            IDictionary<string, object> dic = null;
            //库存信息
            StockDAL stockDal = new StockDAL();
            stockDal.Helper = Helper;
            IList<StockModel> stockList;
            //指定储位
            ToLocationDAL toLocationDal = new ToLocationDAL();
            toLocationDal.Helper = Helper;
            //根据储位规则计算出的储位列表
            IList<StockModel> stockLastList;
            //生成订单号
            DateNumberDAL dateNumberDal = new DateNumberDAL();
            // The library order number is produced before the batch starts, so the same value is
            // used for the order insert, the link to the outbound order and both status updates.
            string libraryOrderNO = dateNumberDal.GetMaxNO((int)TypeDateNumber.LibraryOrderNO, true);
            //订单明细表
            LibraryOrderDetailDAL libraryOrderDetailDal = new LibraryOrderDetailDAL();
            libraryOrderDetailDal.Helper = Helper;
            //订单主表
            LibraryOrderDAL libraryOrderDal = new LibraryOrderDAL();
            libraryOrderDal.Helper = Helper;
            //出库单主表
            CheckOutDAL checkOutDal = new CheckOutDAL();
            checkOutDal.Helper = Helper;

            // Every read and write below goes through this one ExecuteBatch call, in the order
            // written.
            Helper.ExecuteBatch(() => { 
                checkoutDetailList=checkOutDetailDal.SelectForCheckOutNO(viewCheckOutModel.CheckOutNO);
                locationPolicyList = locationPolicyDal.Select((int)TYpeWareHouseArea.LibraryArea);
                TypeSqlNOSymbol symbol = new TypeSqlNOSymbol();
                // The library-area policies are turned into an ordering string and wrapped in
                // TypeSqlNOSymbol, then passed as "Symbol" so the stock query returns candidates
                // in policy order.
                symbol.Str = locationPolicyDal.GetOrderByString(locationPolicyList);
                //出库单明细转移时，库存锁定数量不会自动减少。
                foreach(CheckOutDetailModel model in checkoutDetailList)
                {
                    // A fresh dictionary is built for each detail because Dictionary.Add throws on
                    // a key that is already present, so reusing one dictionary would fail on the
                    // second detail.
                    dic = new Dictionary<string,object>();
                    dic.Add("Symbol",symbol);
                    dic.Add("BarCode",model.BarCode);
                    dic.Add("CreateNumber",model.CreateNumber);
                    dic.Add("WareHouseId",viewCheckOutModel.WareHouseId);
                    stockList = stockDal.SelectForBarCodeAndCreateNumber(dic);
                    // GetLastStock chooses the stock rows for this detail, and the callback lets
                    // it save each chosen row's use number through stockDal inside the same batch.
                    stockLastList = locationPolicyDal.GetLastStock(stockList, model, (stock) => { stockDal.UpdateStockUseNumber(stock); });
                    foreach (StockModel stockLast in stockLastList)
                    {
                        // Each chosen stock row must insert exactly one to-location row; any other
                        // count throws, which stops the batch before isOK is set.
                        if (toLocationDal.Insert(locationPolicyDal.GetLocationModel(stockLast, model)) != 1)
                        {
                            throw new Exception(string.Format("出库单{0}中明细{1}（商品编号{2}）指定储位失败,失败原因：插入指定储位时失败", model.CheckOutNO, model.CheckOutDetailId, model.BarCode));
                        }
                    }              
                }
                //生成虚拟订单
                Helper.ExecuteNonQuery("LibraryOrderMap.Insert", GetLibraryOrderModel(libraryOrderNO));
                //修改出库单为已安排
                checkOutDal.UpdateLibraryOrderNO(libraryOrderDal.GetCheckOutMode(viewCheckOutModel.CheckOutNO, libraryOrderNO, 1));
                //修改订单为已下架
                Helper.ExecuteNonQuery("LibraryOrderMap.DownCellOK", libraryOrderDal.GetLibraryOrderModel(libraryOrderNO, userId));
                //出库单下架更新库存数量
                stockDal.UpdateStockNumberForCheckOutNO(viewCheckOutModel.CheckOutNO);
                //修改出库单为已下架
                checkOutDal.UpdateStatusForLibraryOrderNO(libraryOrderDal.GetCheckOutModel(libraryOrderNO));
                // Reached only after every detail is allocated and every order and stock update
                // above has run.
                isOK = true;
            });
            return isOK;
        }


        /// <summary>
        /// 虚拟库下架及出库全部工作流程
        /// </summary>
        /// <param name="viewCheckOutModel"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public bool VirtualCheckOutAllWorkFlower(ViewCheckOutModel viewCheckOutModel, int userId)
        {
            // Performs the same allocation, library order and stock steps as
            // VirtualLibraryAndDownCell, then replaces the final status update with creating check
            // and pack records and setting the status directly by outbound order number.
            bool isOK = false;
            CheckOutDetailDAL checkOutDetailDal = new CheckOutDetailDAL();
            checkOutDetailDal.Helper = Helper;
            //出库单明细表
            IList<CheckOutDetailModel> checkoutDetailList;
            //储位策略
            LocationPolicyDAL locationPolicyDal = new LocationPolicyDAL();
            locationPolicyDal.Helper = Helper;
            IList<LocationPolicyModel> locationPolicyList;
            IDictionary<string, object> dic = null;
            //库存信息
            StockDAL stockDal = new StockDAL();
            stockDal.Helper = Helper;
            IList<StockModel> stockList;
            //指定储位
            ToLocationDAL toLocationDal = new ToLocationDAL();
            toLocationDal.Helper = Helper;
            //根据储位规则计算出的储位列表
            IList<StockModel> stockLastList;
            //生成订单号
            DateNumberDAL dateNumberDal = new DateNumberDAL();
            string libraryOrderNO = dateNumberDal.GetMaxNO((int)TypeDateNumber.LibraryOrderNO, true);
            //订单明细表
            LibraryOrderDetailDAL libraryOrderDetailDal = new LibraryOrderDetailDAL();
            libraryOrderDetailDal.Helper = Helper;
            //订单主表
            LibraryOrderDAL libraryOrderDal = new LibraryOrderDAL();
            libraryOrderDal.Helper = Helper;
            //出库单主表
            CheckOutDAL checkOutDal = new CheckOutDAL();
            checkOutDal.Helper = Helper;
            //复核单主表
            CheckOrderDAL checkOrderDal = new CheckOrderDAL();
            checkOrderDal.Helper = Helper;
            //打包主表
            PackDAL packDal = new PackDAL();
            packDal.Helper = Helper;

            Helper.ExecuteBatch(() =>
            {
                checkoutDetailList = checkOutDetailDal.SelectForCheckOutNO(viewCheckOutModel.CheckOutNO);
                locationPolicyList = locationPolicyDal.Select((int)TYpeWareHouseArea.LibraryArea);
                TypeSqlNOSymbol symbol = new TypeSqlNOSymbol();
                symbol.Str = locationPolicyDal.GetOrderByString(locationPolicyList);
                //出库单明细转移时，库存锁定数量不会自动减少。
                foreach (CheckOutDetailModel model in checkoutDetailList)
                {
                    dic = new Dictionary<string, object>();
                    dic.Add("Symbol", symbol);
                    dic.Add("BarCode", model.BarCode);
                    dic.Add("CreateNumber", model.CreateNumber);
                    dic.Add("WareHouseId", viewCheckOutModel.WareHouseId);
                    stockList = stockDal.SelectForBarCodeAndCreateNumber(dic);
                    stockLastList = locationPolicyDal.GetLastStock(stockList, model, (stock) => { stockDal.UpdateStockUseNumber(stock); });
                    foreach (StockModel stockLast in stockLastList)
                    {
                        if (toLocationDal.Insert(locationPolicyDal.GetLocationModel(stockLast, model)) != 1)
                        {
                            throw new Exception(string.Format("出库单{0}中明细{1}（商品编号{2}）指定储位失败,失败原因：插入指定储位时失败", model.CheckOutNO, model.CheckOutDetailId, model.BarCode));
                        }
                    }                      
                }
                //生成虚拟订单
                Helper.ExecuteNonQuery("LibraryOrderMap.Insert", GetLibraryOrderModel(libraryOrderNO));
                //修改出库单为已安排
                checkOutDal.UpdateLibraryOrderNO(libraryOrderDal.GetCheckOutMode(viewCheckOutModel.CheckOutNO, libraryOrderNO, 1));
                //修改订单为已下架
                Helper.ExecuteNonQuery("LibraryOrderMap.DownCellOK", libraryOrderDal.GetLibraryOrderModel(libraryOrderNO, userId));
                //出库单下架更新库存数量
                stockDal.UpdateStockNumberForCheckOutNO(viewCheckOutModel.CheckOutNO);
                
                //创建复核单
                checkOrderDal.Insert(GetCheckOrderModel(viewCheckOutModel.CheckOutNO, userId));
                //创建复核明细
                Helper.ExecuteNonQuery("CheckOutDetailMap.VirtualInsertCheckOrderDetail",viewCheckOutModel.CheckOutNO);
                //创建打包单主表
                packDal.Insert(GetPackModel(userId, viewCheckOutModel.CheckOutNO));
                //修改出库单状态
                checkOutDal.UpdateStatus(GetCheckOutModel(viewCheckOutModel.CheckOutNO));       
                // Reached only after the check order, its details, the pack header and the status
                // update have all run.
                isOK = true;
            });
            return isOK;
        }





        /// <summary>
        /// Builds one pack per outbound order, numbered from the order: outbound order "CO001"
        /// gives PackNO "AP-CO001", with pack order number 1 and width 0.
        /// </summary>
        private PackModel GetPackModel(int userId, string checkOutNO)
        {
            return new PackModel
            {
                PackNO = string.Format("AP-{0}", checkOutNO),
                PackOrderNumber = 1,
                UserId = userId,
                CheckOutNO = checkOutNO,
                Width = 0
                      
            };
        }

        private CheckOrderModel GetCheckOrderModel(string checkOutNO,int userId)
        {
            return new CheckOrderModel
            { 
                CheckOutNO=checkOutNO,
                UserId=userId
            };
        }

        /// <summary>
        /// Only the order number is set; the insert statement supplies everything else for the
        /// virtual library order.
        /// </summary>
        private LibraryOrderModel GetLibraryOrderModel(string libraryOrderNO)
        {
            return new LibraryOrderModel
            { 
                LibraryOrderNO=libraryOrderNO
            };
        }

        private CheckOutModel GetCheckOutModel(string checkOutNO)
        {
            // Sets the status that VirtualCheckOutAllWorkFlower writes as its last step.
            return new CheckOutModel { CheckOutNO = checkOutNO, Status = (int)TpyeCheckOut.IsLibraryStatusOK };
        }



    }
}
