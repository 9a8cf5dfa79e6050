namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;
    
    /// <summary>
    /// 描述: 编码清单BLL类
    /// </summary>
    public class TypeListBLL
    {
        /// <summary>
        /// 描述： 编码清单数据访问层
        /// </summary>
        private  readonly TypeListDAL _dal = new TypeListDAL();
        
        #region 接口方法实现
        /// <summary>
        /// 描述： 检索编码清单(返回TypeListModel)
        /// </summary>
        /// <param name="model">检索条件参数</param>
        /// <returns>执行成功返回TypeListModel集,否则返回Null</returns>
        public IList<TypeListModel> Select(TypeListModel model)
        {
            // Returns the matching type list rows, or null.
            return this._dal.Select(model); 
        }
        #endregion
    }
}
