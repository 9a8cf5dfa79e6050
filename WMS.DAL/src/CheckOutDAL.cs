/*
 * Handles outbound (check-out) orders: insert, update, delete, status changes, cancellation and
 * lookups. Multi-table writes create CheckOutClientDAL, InvoiceDAL, CheckOutDetailDAL or StockDAL
 * objects, give them this Helper, and run all statements inside one Helper.ExecuteBatch delegate.
 * Each statement's affected-row count is added into a captured local, which is returned once the
 * batch finishes. Orders are keyed by their check-out number; some updates use the external
 * (library) order number instead.
 */
using System;
using System.Collections.Generic;
using WMS.Model;

using WMS.Library;

namespace WMS.DAL
{
    /// <summary>
    /// 出库单数据访问层
    /// </summary>
    public class CheckOutDAL : IDAL
    {
        /// <summary>
        /// 添加一笔新的出库单
        /// </summary>
        /// <param name="checkOutModel">出库单模型</param>
        /// <returns>影响的行数</returns>
        public int Insert(CheckOutModel checkOutModel, CheckOutClientModel checkOutClientModel, InvoiceModel invoiceModel)
        {
            // The result is the sum of the invoice, order and order-client row counts written
            // below.
            int row = 0;
            CheckOutClientDAL checkOutClientDal = new CheckOutClientDAL();
            checkOutClientDal.Helper = this.Helper;

            InvoiceDAL invoiceDal = new InvoiceDAL();
            invoiceDal.Helper = this.Helper;

            Helper.ExecuteBatch(delegate
            {
                //发货清单
                if (!string.IsNullOrEmpty(invoiceModel.InvoiceNO.Trim()))
                {
                    row = invoiceDal.Insert(invoiceModel);
                }
                //出库单
                row += this.Helper.ExecuteNonQuery("CheckOutMap.Insert", checkOutModel);
                //出库单和客户订单
                row += checkOutClientDal.Insert(checkOutClientModel);
            });
            return row;
        }

        /// <summary>
        /// 得到视图出库单信息
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>视图出库单信息集</returns>
        public IList<ViewCheckOutModel> SelectForWhere(ViewCheckOutWhereModel where)
        {
            return this.Helper.QueryForList<ViewCheckOutModel>("CheckOutMap.SelectForWhere", where);
        }

        /// <summary>
        /// 删除出库单
        /// </summary>
        /// <param name="checkOutNO">出库单编号</param>
        /// <returns>影响的行数</returns>
        public int Delete(string checkOutNO)
        {
            IList<string> checkOutNOList = new List<string>();
            checkOutNOList.Add(checkOutNO);

            // A single number is wrapped in a list so that single and bulk deletes share the same
            // steps.
            return Delete(checkOutNOList);
        }

        /// <summary>
        /// 删除出库单集
        /// </summary>
        /// <param name="checkOutNOList">出库单号集</param>
        /// <returns>影响的行数</returns>
        public int Delete(IList<string> checkOutNOList)
        {
            int row = 0;
            CheckOutClientDAL checkOutClientDal = new CheckOutClientDAL();
            checkOutClientDal.Helper = this.Helper;

            CheckOutDetailDAL checkOutDetailDAL = new CheckOutDetailDAL();
            checkOutDetailDAL.Helper = this.Helper;

            Helper.ExecuteBatch(delegate
            {
                // For each order, the detail rows and the client link are removed before the order
                // row itself. The counts from all three deletes, for all orders, are summed.
                foreach (string checkOutNo in checkOutNOList)
                {
                    //删除出库单明细
                    row += checkOutDetailDAL.DeleteForCheckOutNO(checkOutNo);

                    //出库单和客户订单
                    row += checkOutClientDal.Delete(checkOutNo);

                    //删除出库单
                    row += this.Helper.ExecuteNonQuery("CheckOutMap.Delete", checkOutNo);
                }
            });

            return row;
        }

        /// <summary>
        /// 更新出库单
        /// </summary>
        /// <param name="checkOutModel">出库单模型</param>
        /// <returns>影响的行数</returns>
        public int Update(CheckOutModel checkOutModel, CheckOutClientModel checkOutClientModel, InvoiceModel invoiceModel)
        {
            int row = 0;
            CheckOutClientDAL checkOutClientDal = new CheckOutClientDAL();
            checkOutClientDal.Helper = this.Helper;

            InvoiceDAL invoiceDal = new InvoiceDAL();
            invoiceDal.Helper = this.Helper;

            Helper.ExecuteBatch(delegate
            {
                //发货清单
                if (!string.IsNullOrEmpty(invoiceModel.InvoiceNO.Trim()))
                {
                    // row starts at 0, so assigning here instead of adding gives the same total.
                    row = invoiceDal.Update(invoiceModel);
                }
                //出库单和客户订单
                row += checkOutClientDal.Update(checkOutClientModel);
                //出库单
                row += this.Helper.ExecuteNonQuery("CheckOutMap.Update", checkOutModel);
            });
            return row;
        }

        /// <summary>
        /// 更新出库单状态
        /// </summary>
        /// <param name="checkOutModel">出库单模型</param>
        /// <returns>影响的行数</returns>
        public int UpdateStatus(CheckOutModel checkOutModel)
        {
            return this.Helper.ExecuteNonQuery("CheckOutMap.UpdateStatus", checkOutModel);
        }

        /// <summary>
        /// 取消出库单
        /// </summary>
        /// <param name="checkOutModel">出库单模型</param>
        /// <returns>影响的行数</returns>
        public int Cancel(CheckOutModel checkOutModel)
        {
            int row = 0;
            StockDAL stockDal = new StockDAL();
            stockDal.Helper = this.Helper;
            Helper.ExecuteBatch(delegate
            {
                //如果是备货完成
                if (checkOutModel.Status == (int)CheckOutStatus.分配明细)
                {
                    //还原库位使用数量
                    row += stockDal.ReturnStockUseNumberForCheckOutNO(checkOutModel.CheckOutNO);
                }

                //更新出库单状态
                checkOutModel.Status = (int)CheckOutStatus.取消;
                row += this.Helper.ExecuteNonQuery("CheckOutMap.UpdateStatus", checkOutModel);
            });
            return row;
        }


        /// <summary>
        /// 更新出库单状态(根据外部订单号更新)
        /// </summary>
        /// <param name="checkOutModel">出库单模型</param>
        /// <returns>影响的行数</returns>
        public int UpdateStatusForLibraryOrderNO(CheckOutModel checkOutModel)
        {
            // The UpdateStatusForLibraryOrderNO statement receives the whole model, not a bare
            // number.
            return this.Helper.ExecuteNonQuery("CheckOutMap.UpdateStatusForLibraryOrderNO", checkOutModel);
        }

        /// <summary>
        /// 更新出库单的外部订单号(根据外部订单号更新)
        /// </summary>
        /// <param name="checkOutModel">出库单模型</param>
        /// <returns>影响的行数</returns>
        public int UpdateLibraryOrderNO(CheckOutModel checkOutModel)
        {
            return this.Helper.ExecuteNonQuery("CheckOutMap.UpdateLibraryOrderNO", checkOutModel);
        }

        /// <summary>
        /// 得到出库单模型
        /// </summary>
        /// <param name="checkOutNO">出库单号</param>
        /// <returns>出库单模型</returns>
        public CheckOutModel SelectForCheckOutNO(string checkOutNO)
        {
            return this.Helper.QueryForModel<CheckOutModel>("CheckOutMap.SelectForCheckOutNO", checkOutNO);
        }

        /// <summary>
        /// 根据外部单号得到出库单模型集
        /// </summary>
        /// <param name="model">出库单模型</param>
        /// <returns>出库单模型集</returns>
        public IList<CheckOutModel> SelectForLibraryOrderNO(CheckOutModel model)
        {
            return this.Helper.QueryForList<CheckOutModel>("CheckOutMap.SelectForLibraryOrderNO", model);
        }

        /// <summary>
        /// 根据出库单号集得到出库单模型集
        /// </summary>
        /// <param name="checkOutNOList">出库单号集</param>
        /// <returns>出库单模型集</returns>
        public IList<CheckOutModel> SelectForModelList(IList<string> checkOutNOList)
        {
            IList<CheckOutModel> checkOutModelList = new List<CheckOutModel>();
            Helper.ExecuteBatch(delegate
            {
                // Runs one lookup per number and keeps input order, so a repeated number gives a
                // repeated entry in the result.
                foreach (string checkOutNo in checkOutNOList)
                {
                    checkOutModelList.Add(SelectForCheckOutNO(checkOutNo));
                }
            });
            return checkOutModelList;
        }
    }
}
