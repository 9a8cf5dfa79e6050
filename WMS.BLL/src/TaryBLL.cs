 namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:板登记业务BLL类
    /// </summary>
    public class TaryBLL:IReadMaxBarCode
    {
        /// <summary>
        /// 描述：板登记业务数据访问对像
        /// </summary>
        private readonly TaryDAL _dal = new TaryDAL();

        #region 接口方法实现
        /// <summary>
        /// 描述：根据板号删除板登记模型
        /// </summary>
        /// <param name="taryNO">板号</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Delete(string taryNO)
        {
            // Exactly one deleted row means success.
            return this._dal.Delete(taryNO) == 1;
        }

        /// <summary>
        /// 描述：根据板号查找该板模型
        /// </summary>
        /// <param name="taryNO">板号</param>
        /// <returns>执行成功返回板模型,否则返回null</returns>
        public TaryModel SelectForTaryNO(string taryNO)
        {
            // Returns null when the pallet number is unknown.
            return this._dal.SelectForTaryNO(taryNO);
        }

        /// <summary>
        /// 描述：更新板状态
        /// </summary>
        /// <param name="model">板模型(TaryNO不能为空)</param>
        /// <returns>执行成功为true,否则为false</returns>
        public bool UpdateStatus(TaryModel model)
        {
            // TaryNO must be set; exactly one updated row means success.
            return this._dal.UpdateStatus(model) == 1;
        }

        /// <summary>
        /// 描述：对单据进行关板处理
        /// </summary>
        /// <param name="model">关板对像</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool CloseTary(TaryModel model)
        {
            // Any positive row count counts as closed.
            return this._dal.CloseTary(model) > 0;
        }

        /// <summary>
        /// 描述：根据单据号和单据类型查询一块板
        /// </summary>
        /// <param name="orderNO">单据号</param>
        /// <param name="type">单据类型（1进货，2出库，3采购）</param>
        /// <returns>执行成功返回板模型，否则返回null</returns>
        public TaryModel SelectForOrderNOAndOrderType(string orderNO, int type)
        {
            // type selects the document kind: 1 check-in, 2 checkout, 3 procurement.
            return this._dal.SelectForOrderNOAndOrderType(orderNO,type);
        }

        /// <summary>
        /// 描述：检索板登记模型(查询条件检索)
        /// </summary>
        /// <param name="where">条件</param>
        /// <returns>执行成功返回板登记模型集,否则返回null</returns>
        public IList<TaryModel> SelectForWhere(TaryWhereModel where)
        {
            // Returns the matching pallets, or null.
            return this._dal.SelectForWhere(where);
        }

        /// <summary>
        /// 描述：插入登记板
        /// </summary>
        /// <param name="model">板登记模型</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Insert(TaryModel model)
        {
            // Exactly one inserted row means success.
            return this._dal.Insert(model) == 1;
        }

        #endregion

        /// <summary>
        /// 描述：得到最大编码
        /// </summary>
        /// <param name="useType">使用类型(本身不使用)</param>
        /// <returns>返回最大编码</returns>
        public string GetMaxBarCode(int useType)
        {
            // "NotData" is returned when there is no pallet yet, so callers must check for it
            // rather than for null.
            string str = "NotData";
            // useType is ignored; the number always comes from the most recently added pallet.
            TaryModel tary = this._dal.SelectLastAddTary();
            if (tary != null) {
                str =tary.TaryNO; 
            }
            return str;
        }
    }
}
