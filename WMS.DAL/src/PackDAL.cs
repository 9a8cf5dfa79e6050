/*
 * Stores packing-material records for outbound orders and moves the order's status along with
 * them. DoPack inserts each pack and then writes the given order status, ReDoPack deletes an
 * order's packs and sets its status back to 清点明细, and Insert(list) adds packs without touching the
 * order. Each multi-step method runs its statements inside one Helper.ExecuteBatch call, sharing
 * this Helper with the CheckOutDAL it creates, and returns the summed affected-row counts.
 */
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 包材数据访问类
    /// </summary>
    public class PackDAL : IDAL
    {
        /// <summary>
        /// 添加包材
        /// </summary>
        /// <param name="model">包材模型</param>
        /// <returns>影响的行数</returns>
        public int Insert(PackModel model)
        {
            return this.Helper.ExecuteNonQuery("PackDALMap.Insert", model);
        }

        /// <summary>
        /// 做包材(可以做多个)
        /// </summary>
        /// <param name="models">包材模型集</param>
        /// <param name="checkOutModel">出库单模型</param>
        /// <returns>影响的行数</returns>
        public int DoPack(IList<PackModel> models, CheckOutModel checkOutModel)
        {
            int row = 0;
            CheckOutDAL checkOutDal = new CheckOutDAL();
            checkOutDal.Helper = this.Helper;
            // Packs are inserted first; the order's status update runs only after all of them.
            Helper.ExecuteBatch(delegate
            {
                foreach (PackModel model in models)
                {
                    row += Insert(model);
                }
                // The status written is whatever the caller placed on checkOutModel; this method
                // does not choose it.
                row += checkOutDal.UpdateStatus(checkOutModel);
            });
            return row;
        }

        public int Insert(IList<PackModel> models)
        {
            int row = 0;
            // Same loop as DoPack, but the order's status is left unchanged.
            Helper.ExecuteBatch(delegate
            {
                foreach (PackModel model in models)
                {
                    row += Insert(model);
                }
            });
            return row;
        }

        /// <summary>
        /// 根据出库单删除包材(可以删除多个)
        /// </summary>
        /// <param name="checkOutNO">出库单模型</param>
        /// <returns>影响的行数</returns>
        public int DeleteForCheckOutNO(string checkOutNO)
        {
            return this.Helper.ExecuteNonQuery("PackDALMap.DeleteForCheckOutNO", checkOutNO);
        }

        /// <summary>
        /// 重新分包工作
        /// </summary>
        /// <param name="checkOutNO">出库单号</param>
        /// <returns>影响的行数</returns>
        public int ReDoPack(string checkOutNO)
        {
            int row = 0;
            CheckOutDAL checkOutDal = new CheckOutDAL();
            checkOutDal.Helper = this.Helper;
            Helper.ExecuteBatch(delegate
            {
                // Existing packs are deleted first, then the order returns to 清点明细 so packing can
                // start again.
                row = DeleteForCheckOutNO(checkOutNO);
                row += checkOutDal.UpdateStatus(GetCheckOutModel(checkOutNO));
            });
            return row;
        }

        /// <summary>
        /// 得到带有更新指示的出库单数据模型
        /// </summary>
        private CheckOutModel GetCheckOutModel(string checkOutNO)
        {
            CheckOutModel checkOutModel = new CheckOutModel();
            checkOutModel.Status = (int)CheckOutStatus.清点明细;
            checkOutModel.CheckOutNO = checkOutNO;
            return checkOutModel;
        }
    }
}
