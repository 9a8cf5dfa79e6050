/*
 * Implements the StockCellTypeBaseBLL operations for cell types by handing each one to a
 * CellTypeDAL. Add, Update, Delete and IsExits all turn the DAL's integer into a boolean with the
 * same rule: any result above zero is true. The constructor sets the inherited LabelName, so
 * callers working through the base class can display which kind of type they are handling.
 */
namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 描述:储位类型业务BLL类
    /// </summary>
    public class CellTypeBLL:StockCellTypeBaseBLL
    {
        /// <summary>
        /// 描述：储位类型数据访问层
        /// </summary>
        private readonly CellTypeDAL _dal = new CellTypeDAL();

        /// <summary>
        /// 描述：CellTypeBLL构造函数
        /// </summary>
        public CellTypeBLL()
        {
            // Set in the constructor so the label is already present before any caller reads it
            // through the base class.
            this.LabelName = "储位类型";
        }

        #region 接口方法实现
        /// <summary>
        /// 描述:增加
        /// </summary>
        /// <param name="model">储位类型模型</param>
        /// <returns>返回是否添加成功</returns>
        public override bool Add(StockCellTypeBaseModel model)
        {
            bool flag = false;
            // The DAL result is treated as an affected-row count, and zero or below is reported as
            // failure.
            if (this._dal.Insert(model) > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// 描述:修改
        /// </summary>
        /// <param name="model">储位类型模型</param>
        /// <returns>返回是否修改成功</returns>
        public override bool Update(StockCellTypeBaseModel model)
        {
            bool flag = false;
            if (this._dal.Update(model) > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// 描述：获取所有储位类型
        /// </summary>
        /// <returns>返回储位类型集</returns>
        public override IList<StockCellTypeBaseModel> GetTypeAll()
        {
            // The list comes from the DAL method GetUnitAll and is returned exactly as the DAL
            // gives it.
            return this._dal.GetUnitAll();
        }

        /// <summary>
        /// 描述：删除
        /// </summary>
        /// <param name="wareUnitId">储位类型ID</param>
        /// <returns>返回是否删除成功</returns>
        public override bool Delete(int wareUnitId)
        {
            bool flag = false;
            if (this._dal.Delete(wareUnitId) > 0)
            {
                flag = true;
            }
            return flag;
        }

        /// <summary>
        /// 描述：判断储位类型是否存在
        /// </summary>
        /// <param name="wareUnit">储位类型</param>
        /// <returns>返回是否存在</returns>
        public override bool IsExits(StockCellTypeBaseModel wareUnit)
        {
            bool flag = false;
            // A result of one or more is read as a match, meaning the cell type already exists.
            if (this._dal.IsExits(wareUnit) > 0)
            {
                flag = true;
            }
            return flag;
        }
        #endregion

        /// <summary>
        /// 描述:获取第一种储位类型
        /// </summary>
        /// <returns>返回第一种储位类型</returns>
        public CellTypeModel SelectFirstCellType()
        {
            // Returns the DAL's first cell type as a CellTypeModel rather than as the base model
            // type used by the overrides.
            return this._dal.SelectFirstCellType();
        }
    }
}
