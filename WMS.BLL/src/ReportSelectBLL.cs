 /*
  * Serves the report screens. It runs a generic query whose data access class is chosen at run
  * time by name, reads report definitions, selectable cells and where conditions, and updates in
  * one batch which cells are shown. The generic query uses reflection to load the assembly named
  * DAL and create WMS.DAL plus the model's DBName. The created instance is kept in a field that
  * each call replaces.
  */
 namespace WMS.BLL
{
    using System.Collections.Generic;
    using System.Reflection;
    using System.Data;
    using WMS.DAL;
    using WMS.Model;

    /// <summary>
    /// 务描述：报表查询BLL类
    /// </summary>
    public class ReportSelectBLL
    {
        /// <summary>
        /// 描述：报表查询数据访问对像
        /// </summary>
        private ReportSelectInterface reportSelectDal;

        /// <summary>
        /// 描述：报表查询数据访问对像
        /// </summary>
        private readonly SelectTableDAL selectTableDal = new SelectTableDAL();

        /// <summary>
        /// 描述：报表查询数据访问对像
        /// </summary>
        private readonly SelectCellsDAL selectCellsDal = new SelectCellsDAL();

        /// <summary>
        /// 描述：报表查询数据访问对像
        /// </summary>
        private readonly SelectWhereDAL selectWhereDal = new SelectWhereDAL();

        /// <summary>
        /// 描述：报表公共查询
        /// </summary>
        /// <param name="selectModel">报表公共查询模型</param>
        /// <returns>返回DataTable</returns>
        public DataTable PublicSelect(ReportSelectModel selectModel)
        {
            // The type name is built by concatenation, so DBName "ReportA" gives
            // "WMS.DAL.ReportA". The created object must implement ReportSelectInterface, or the
            // cast throws InvalidCastException.
            this.reportSelectDal = (ReportSelectInterface)Assembly.Load("DAL").CreateInstance("WMS.DAL." + selectModel.DBName);
            // Runs the query on the instance just created, so the result always comes from the
            // class named in this call's model.
            return this.reportSelectDal.PublicSelect(selectModel);
        }

        /// <summary>
        /// 描述:查询储位选择视图集
        /// </summary>
        /// <param name="code">查询报表编码</param>
        /// <returns>储位选择视图集</returns>
        public IList<SelectCellsModel> SelectCells(int code)
        {
            // Reads the cell list from the fixed SelectCellsDAL field rather than from the
            // reflected instance.
            return this.selectCellsDal.SelectForSelectCode(code);
        }

        /// <summary>
        /// 描述:查询报表视图
        /// </summary>
        /// <param name="code">查询报表编码</param>
        /// <returns>报表视图</returns>
        public SelectTableModel SelectTable(int code)
        {
            return this.selectTableDal.SelectForSelectCode(code);
        }

        /// <summary>
        /// 描述:查询搜索条件(where条件)的集
        /// </summary>
        /// <returns>搜索条件集</returns>
        public IList<SelectWhereModel> SelectWhere()
        {
            return this.selectWhereDal.Select();
        }

        /// <summary>
        /// 描述:批量更新显示的储位集
        /// </summary>
        /// <param name="selectCellsModelList">储位模型集</param>
        /// <returns>全部更新成功返回true,否则返回false</returns>
        public bool UpdateShowCell(IList<SelectCellsModel> selectCellsModelList)
        {
            // Success requires the updated count to equal the list length: 5 models and 5 updated
            // rows give true, while 4 give false.
            return this.selectCellsDal.Update(selectCellsModelList) == selectCellsModelList.Count;
        }
    }
}
