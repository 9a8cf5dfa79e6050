/*
 * Links users to user groups through UserAndGroupDAL, either inserting one link or applying a
 * batch of additions and removals in a single DAL call.
 */
namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;
    
    /// <summary>
    /// 用户和用户组关联BLL类
    /// </summary>
    public class UserAndGroupBLL
    {
        /// <summary>
        /// 描述：用户组和用户关联数据操作对像
        /// </summary>
        private readonly UserAndGroupDAL _dal = new UserAndGroupDAL();

        #region 接口方法实现
        /// <summary>
        /// 描述：增加一个用户组和用户绑定
        /// </summary>
        /// <param name="model">模型对像</param>
        /// <returns>执行成功返回1，否则返回0</returns>
        public int Insert(UserAndGroupModel model)
        {
            // The DAL's integer is returned unconverted, unlike Update, which turns its count into
            // a boolean.
            return this._dal.Insert(model);
        }

        /// <summary>
        /// 描述：批量更新用户与用户组关系
        /// </summary>
        /// <param name="addUserGroups">新增的关系</param>
        /// <param name="deleteUserGroups">需要删除的关系</param>
        /// <returns>执行成功返回true，否则返回false</returns>
        public bool Update(IList<UserAndGroupModel> addUserGroups, IList<UserAndGroupModel> deleteUserGroups)
        {
            bool flag = false;
            // Additions and deletions go to the DAL together, and any positive count is success,
            // so true does not mean every listed link changed.
            if (this._dal.Update(addUserGroups, deleteUserGroups) > 0)
            {
                flag = true;
            }
            return flag;
        }
        #endregion
    }
}
