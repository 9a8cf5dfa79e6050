using System;
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    /// <summary>
    /// Base for stock cell type management; subclasses supply storage for each kind.
    /// </summary>
    public abstract class StockCellTypeBaseBLL
    {
        /// <summary>
        /// 标签名称
        /// </summary>
        public String LabelName
        {
            get
            {
                return labelName;
            }
            set
            {
                labelName = value;
            }
        }
        /// <summary>
        /// Starts empty so LabelName is never null unless a caller assigns null.
        /// </summary>
        private String labelName = "";

        /// <summary>
        /// 增加一条库位类型的记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public abstract bool Add(StockCellTypeBaseModel model);

        /// <summary>
        /// 修改一条库位类型的记录
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public abstract bool Update(StockCellTypeBaseModel model);

        /// <summary>
        /// 获得所有库位类型的记录
        /// </summary>
        /// <returns></returns>
        public abstract IList<StockCellTypeBaseModel> GetTypeAll();

        /// <summary>
        /// 删除一条库位类型信息
        /// </summary>
        /// <param name="wareUnitId"></param>
        /// <returns></returns>
        public abstract bool Delete(int wareUnitId);

        /// <summary>
        /// 判断该类型的名称必须唯一
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public abstract bool IsExits(StockCellTypeBaseModel model);
    }
}
