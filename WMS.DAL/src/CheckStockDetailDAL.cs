/*
 * Manages stock-count detail rows and the lock rows that tie each detail to the stock records it
 * holds. Inserts writes a detail, takes the new id from MaxId, then links each stock id of that
 * detail and raises that stock's check lock count; Deletes undoes this for each detail id. InputOK
 * confirms a count in two stages: GetCheckStockLockStockDetailModel first works out in memory how
 * much each locked stock row keeps, then one batch updates the count status, the lock rows and the
 * detail rows. Multi-step methods hand this instance's Helper to any helper DAL they create.
 */
using System;
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    public class CheckStockDetailDAL:IDAL
    {
        /// <summary>
        /// Returns the id that MaxId reads right after the insert on the same Helper, not a row
        /// count; the result stays 0 only if the delegate never reaches that assignment.
        /// </summary>
        public int Insert(CheckStockDetailModel model)
        {
            int checkStockDetailId = 0;
            Helper.ExecuteBatch(delegate
            {
                Helper.ExecuteNonQuery("CheckStockDetailMap.Insert", model);
                checkStockDetailId = new MaxId(Helper).GetMaxId();               
            }
            );
            return checkStockDetailId;
        }


        /// <summary>
        /// 根据盘点单号判断有没有盘点明细
        /// </summary>
        /// <param name="checkStockNO"></param>
        /// <returns></returns>
        public int SelectCountForCheckStockNO(string checkStockNO)
        {
            return Helper.QueryForObject<int>("CheckStockDetailMap.SelectCountForCheckStockNO", checkStockNO);
        }


        /// <summary>
        /// 根据选择的条件查找相关的盘点明细（应用与负向盘点）
        /// </summary>
        /// <param name="where"></param>
        /// <returns></returns>
        public IList<ViewCheckStockDetailModel> SelectForWhere(ViewCheckStockDetailWhereModel where)
        {
            return Helper.QueryForList<ViewCheckStockDetailModel>("CheckStockDetailMap.SelectForWhere", where);
        }

        /// <summary>
        /// row sums every affected-row count: one detail insert plus two statements per stock id.
        /// For example, one detail with three stocks totals 7 when each statement reports 1. An
        /// empty list returns 0.
        /// </summary>
        public int Inserts(IList<ViewStockForCheckStockModel> modelList)
        {
            int row = 0;
            int checkStockDetailId = 0;
            StockDAL stockDal = new StockDAL();
            stockDal.Helper = Helper;
            Helper.ExecuteBatch(delegate
             {
                 foreach (ViewStockForCheckStockModel model in modelList)
                 {
                     row += Helper.ExecuteNonQuery("CheckStockDetailMap.Insert", model);
                     // The new detail id must be read before the lock rows are written, because
                     // each lock row stores it through GetCheckStockLockStockModel.
                     checkStockDetailId = new MaxId(Helper).GetMaxId();
                     //修改库存检验使用量和盘点库存锁定
                     //修改库存对象中检验使用量
                     //修改库存对象中检验剩余可使用量
                     //改变库存中的检验使用量
                     //改变 检验明细锁定 使用量
                     foreach (int stockId in model.StockIds)
                     {
                         row += Helper.ExecuteNonQuery("CheckStockDetailMap.InsertCheckStockLockStock", GetCheckStockLockStockModel(stockId, checkStockDetailId));
                         //改变库存检验使用量
                         row += Helper.ExecuteNonQuery("CheckStockDetailMap.StockCheckLockUseNumber", stockId);
                     }

                 }
             }
            );
            return row;
        }

        /// <summary>
        /// Builds the lock-link parameter that pairs one stock row with one count detail.
        /// </summary>
        private CheckStockLockStockModel GetCheckStockLockStockModel(int stockId, int checkStockDetailId)
        {
            return new CheckStockLockStockModel { CheckStockDetailId = checkStockDetailId, StockId = stockId };
        }


        /// <summary>
        /// 根据盘点单号查询全部的盘点明细
        /// </summary>
        /// <param name="checkStockNO"></param>
        /// <returns></returns>
        public IList<ViewCheckStockDetailModel> SelectForCheckStockNO(string checkStockNO)
        {
            return Helper.QueryForList<ViewCheckStockDetailModel>("CheckStockDetailMap.SelectForCheckStockNO", checkStockNO);
        }




        /// <summary>删除其中的解锁库存</summary>
        /// <param name="idList"></param>
        /// <returns></returns>
        public int Deletes(IList<int> idList)
        {
            // For each detail id, the stock unlock runs first, then the lock-link delete, then the
            // detail delete, so the detail row is removed last. row sums all three counts across
            // all ids.
            int row = 0;
            Helper.ExecuteBatch(delegate
            {
                foreach (int id in idList)
                {
                    row += Helper.ExecuteNonQuery("CheckStockDetailMap.UnLockStock", id);
                    row += Helper.ExecuteNonQuery("CheckStockDetailMap.DeleteCheckLock", id);
                    row += Helper.ExecuteNonQuery("CheckStockDetailMap.Delete", id);
                }
            }
            );
            return row;
        }

        /// <summary>
        /// Single-id form of Deletes, so it follows the same three-step order and returns the same
        /// summed count.
        /// </summary>
        public int Delete(int id)
        {
            IList<int> idList = new List<int>();
            idList.Add(id);
            return this.Deletes(idList);
        }

        public int DeleteForCheckStockNO(string checkStockNO)
        {
            return Helper.ExecuteNonQuery("CheckStockDetailMap.DeleteForCheckStockNO", checkStockNO);
        }


        #region 盘点标准化

        /// <summary>盘点确认方法</summary>
        /// <param name="list"></param>
        /// <returns></returns>
        public int InputOK(IList<ViewCheckStockDetailModel> list, CheckStockModel checkStockModel)
        {
            // The lock-row targets are computed before the batch starts, using a query on the same
            // Helper. Inside the batch, the count's status is updated first, then every lock row's
            // CheckStockDoneStockNumber, then every detail's counted number and user-insert flag.
            int row = 0; 
            CheckStockDAL checkStockDal = new CheckStockDAL();
            checkStockDal.Helper = Helper;
            IList<CheckStockLockStockDetailModel> checkStockLockStockDetailModelList =
                this.GetCheckStockLockStockDetailModel(list, checkStockModel);
            Helper.ExecuteBatch(delegate
             {
                 row += checkStockDal.UpdateStatus(checkStockModel);
                 foreach (CheckStockLockStockDetailModel model in checkStockLockStockDetailModelList)
                 {
                     row += this.Helper.ExecuteNonQuery("CheckStockDetailMap.UpdateCheckStockLockStockCheckStockDoneStockNumber", model);
                 }

                 foreach (ViewCheckStockDetailModel model in list)
                 {
                     row += this.Helper.ExecuteNonQuery("CheckStockDetailMap.UpdateCheckStockNumberAndIsUserInsert", model);
                 }
             }
            );
            return row;
        }

        /// <summary>
        /// 盘点实际数量超过库存总量时的特殊处理
        /// </summary>
        public class CheckStockLockStockDetailModel : CheckStockLockStockModel
        {
            /// <summary>
            /// Filled by the SelectCheckStockLockStockDetail statement;
            /// GetCheckStockLockStockDetailModel reads it as the quantity held by one lock row.
            /// </summary>
            private int stockNumber;
            /// <summary>盘点数量</summary>
            public int StockNumber
            {
                get { return stockNumber; }
                set { stockNumber = value; }
            }

            /// <summary>
            /// Starts with the value the query loaded. It is overwritten, or added to for the first
            /// lock row of an overage, and then written back by InputOK.
            /// </summary>
            private int checkStockDoneStockNumber;
            /// <summary>库存实际扣除盘点数量</summary>
            public int CheckStockDoneStockNumber
            {
                get { return checkStockDoneStockNumber; }
                set { checkStockDoneStockNumber = value; }
            }
        }

        /// <summary>
        /// Only details whose counted number is not null are processed; lock rows of the other
        /// details keep the values the query loaded. For each processed detail, count = StockNumber
        /// - CheckStockNumber, and that detail's lock rows are visited in the order the query
        /// returned them. num marks whether the first matching row has been handled.
        /// </summary>
        private IList<CheckStockLockStockDetailModel> GetCheckStockLockStockDetailModel(IList<ViewCheckStockDetailModel> list, CheckStockModel checkStockModel)
        {
            IList<CheckStockLockStockDetailModel> resultList = this.Helper.QueryForList<CheckStockLockStockDetailModel>("CheckStockDetailMap.SelectCheckStockLockStockDetail", checkStockModel);
            int count = 0;
            int num = 0;
            foreach (ViewCheckStockDetailModel model in list)
            {
                if (model.CheckStockNumber != null)//盘点数量不为 Null，否则继续
                {
                    count = model.StockNumber - model.CheckStockNumber.Value;//实际数量与盘点数量比较，盘亏为正，盘赢为负
                    num = 0;
                    foreach (CheckStockLockStockDetailModel lockStockModel in resultList)
                    {
                        if (model.CheckStockDetailId == lockStockModel.CheckStockDetailId)
                        {
                            // count <= 0 means the counted amount is at least the stock. The first
                            // matching lock row gets its StockNumber plus the surplus added on;
                            // later rows are set to their own StockNumber. Example: stock 10,
                            // counted 13, count -3; a first row of 6 has 9 added, and a second row
                            // of 4 is set to 4.
                            if (count <= 0)//大于或等于0，盘点实际数量超过或等于库存数量
                            {
                                if (num == 0)//num==0 对这个对象第一次处理,处理其中的多余盈余数量,只处理1次
                                {
                                    lockStockModel.CheckStockDoneStockNumber += lockStockModel.StockNumber + Math.Abs(count);
                                    num++;
                                }
                                else//对其他库存锁定的数量只锁1个，盘点对象实物量大于库存中实际量
                                {
                                    lockStockModel.CheckStockDoneStockNumber = lockStockModel.StockNumber;
                                }
                            }
                            else if (count > 0)//小于0盘点实际数量少于库存数量
                            {
                                // A shortfall is absorbed row by row. Example: with count 3 and
                                // rows of 2 then 8, the first row gets 0 and count drops to 1; the
                                // second row gets 8 - 1 = 7 and count drops to 0.
                                if (count >= lockStockModel.StockNumber)//针对盘亏数量大于此时检验锁定库存的数量，这时删除检验锁定库存的时候以0来做
                                {
                                    lockStockModel.CheckStockDoneStockNumber = 0;
                                }
                                else//一般情况
                                {
                                    lockStockModel.CheckStockDoneStockNumber = lockStockModel.StockNumber - count;
                                }
                                // Once count reaches 0, any later lock row of the same detail
                                // takes the count <= 0 branch on the next pass, where num is still
                                // 0.
                                count = Math.Max(count - lockStockModel.StockNumber, 0);
                            }
                            else//盘点量小于库存量
                            {
                                lockStockModel.CheckStockDoneStockNumber = lockStockModel.StockNumber;
                            }
                        }

                    }
                }
            }
            return resultList;
        }

        #endregion
        public int DeleteForUserInsertAndCheckStockNO(string checkStockNO)
        {
            return Helper.ExecuteNonQuery("CheckStockDetailMap.DeleteUserInsertData", checkStockNO);
        }

       


        public int UpdateCheckStockNumber(CheckStockDetailModel checkStockDetailModel)
        {
            return Helper.ExecuteNonQuery("CheckStockDetailMap.UpdateCheckStockNumber", checkStockDetailModel);
        }
    }
}
