/*
 * Manages outbound library orders through the LibraryOrderMap statements and drives the matching
 * check-out and stock updates. Insert creates the order row, then stamps each listed check-out
 * order with the library order number, status 2 and a box number starting at 1. DownCellOK sets
 * status 3 and the user on the order, sets status 3 on its check-out orders, then applies a stock
 * update for each location item the order yields. Helper DALs receive this object's Helper so
 * their statements run inside the same ExecuteBatch call.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;
namespace WMS.DAL
{
    /// <summary>
    /// 出库订单
    /// </summary>
    public class LibraryOrderDAL: IDAL
    {
        /// <summary>
        /// 插入对象
        /// </summary>
        /// <returns></returns>
        public string Insert(IList<string> orderList, string libraryOrderNO)
        {
            LibraryOrderModel model = new LibraryOrderModel();
            CheckOutDAL checkOutDal = new CheckOutDAL();
            LibraryOrderDetailDAL detailDal = new LibraryOrderDetailDAL();

            checkOutDal.Helper = Helper;
            detailDal.Helper = Helper;

            // Box numbers follow list position: for orders A, B, C, A gets box 1, B box 2 and C
            // box 3.
            int boxNO = 1;

            Helper.ExecuteBatch(delegate()
            {
                model.LibraryOrderNO = libraryOrderNO;
                // Only LibraryOrderNO is set on the model passed to this insert.
                Helper.ExecuteNonQuery("LibraryOrderMap.Insert", model);
                foreach (string orderNO in orderList)
                {
                    checkOutDal.UpdateLibraryOrderNO(GetCheckOutMode(orderNO, libraryOrderNO, boxNO));
                    boxNO++;
                }

            });

            // Returns the number the caller passed in, not a generated one.
            return libraryOrderNO;
        }
        /// <summary>
        /// 查询下架人员名称
        /// </summary>
        /// <param name="libraryOrderNO"></param>
        /// <returns></returns>
        public UsersModel SelectDownCellUserNameForLibraryOrderNO(string libraryOrderNO)
        {
            return Helper.QueryForModel<UsersModel>("LibraryOrderMap.SelectDownCellUserNameForLibraryOrderNO",
                libraryOrderNO);
        }
        /// <summary>
        /// 得到出库验货对象
        /// </summary>
        /// <param name="checkOutNO"></param>
        /// <param name="libraryOrderNO"></param>
        /// <param name="boxNO"></param>
        /// <returns></returns>
        public CheckOutModel GetCheckOutMode(string checkOutNO, string libraryOrderNO, int boxNO)
        {
            CheckOutModel model = new CheckOutModel();
            model.CheckOutNO = checkOutNO;
            // Status 2 is the value Insert writes onto each check-out order it links.
            model.Status = 2;
            model.LibraryOrderNO = libraryOrderNO;
            model.BoxNO = boxNO;
            return model;
        }
        /// <summary>
        /// 查询所有订单
        /// </summary>
        /// <returns></returns>
        public IList<LibraryOrderModel> SelectForWhere(LibraryOrderWhereModel where)
        {
            return Helper.QueryForList<LibraryOrderModel>("LibraryOrderMap.SelectForWhere", where);
        }
        /// <summary>
        /// 下架完成
        /// </summary>
        /// <param name="libraryOrderModel"></param>
        /// <returns></returns>
        public bool DownCellOK(LibraryOrderModel libraryOrderModel)
        {
            int row = 0;
            LibraryOrderDetailDAL detailDal = new LibraryOrderDetailDAL();
            detailDal.Helper = Helper;
            CheckOutDAL checkOutDal = new CheckOutDAL();
            checkOutDal.Helper = Helper;
            StockDAL stockDal = new StockDAL();
            stockDal.Helper = Helper;
            Helper.ExecuteBatch(delegate()
            {
                // Starts the running total with the order update; each later step adds its own
                // returned count.
                row =Helper.ExecuteNonQuery("LibraryOrderMap.DownCellOK", GetLibraryOrderModel(libraryOrderModel.LibraryOrderNO,libraryOrderModel.UserId));
                row += checkOutDal.UpdateStatusForLibraryOrderNO(GetCheckOutModel(libraryOrderModel.LibraryOrderNO));

                IList<ToLocationModel> locationList =
                    Helper.QueryForList<ToLocationModel>("LibraryOrderMap.SelectLocationItemForLibraryOrderNO", libraryOrderModel.LibraryOrderNO);
                
                foreach(ToLocationModel  model in locationList)
                {
                    // One stock update per location row read for the order; an order with no
                    // location rows changes no stock.
                    row += stockDal.UpdateStockNumberForLocationModel(model);
                }

            });

            // True when the summed counts exceed zero, so one step affecting rows is enough even
            // if the others affected none.
            return  row > 0;
        }
        /// <summary>
        /// 得到一个实体
        /// </summary>
        /// <param name="libraryOrderNO"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public LibraryOrderModel GetLibraryOrderModel(string libraryOrderNO, int userId)
        {
            LibraryOrderModel model = new LibraryOrderModel();
            model.LibraryOrderNO = libraryOrderNO;
            model.UserId = userId;
            // Status 3 here is what DownCellOK writes onto the order together with the user id.
            model.Status = 3;

            return model;
        }   
        /// <summary>
        /// 得到出库验货对象
        /// </summary>
        /// <param name="libraryOrderNO"></param>
        /// <returns></returns>
        public CheckOutModel GetCheckOutModel(string libraryOrderNO)
        {
            CheckOutModel model = new CheckOutModel();
            // Only Status (3) and LibraryOrderNO are set on this model.
            model.Status = 3;
            model.LibraryOrderNO = libraryOrderNO;
            return model;
        }
        /// <summary>
        /// 更新状态
        /// </summary>
        /// <param name="libraryOrderModel"></param>
        /// <returns></returns>
        public int UpdateSatatus(LibraryOrderModel libraryOrderModel)
        {
            return Helper.ExecuteNonQuery("LibraryOrderMap.UpdateSatatus", libraryOrderModel);
        }
        /// <summary>
        /// 更新打印次数
        /// </summary>
        /// <param name="libraryOrderNO"></param>
        /// <returns></returns>
        public int UpdatePrintNumber(string libraryOrderNO)
        {
            return Helper.ExecuteNonQuery("LibraryOrderMap.UpdatePrintNumber", libraryOrderNO);
        }
        /// <summary>
        /// 查询某一出库订单
        /// </summary>
        /// <param name="libraryOrderNO"></param>
        /// <returns></returns>
        public int SelectStatusForLibraryOrderNO(string libraryOrderNO)
        {
            return Helper.QueryForObject<int>("LibraryOrderMap.SelectStatusForLibraryOrderNO", libraryOrderNO);
        }
    }
}
