/*
 * Reads one user's permissions and applies batches of permission additions and removals through
 * UserAndPowerDAL.
 */
namespace WMS.BLL
{
    using System.Collections.Generic;
    using WMS.DAL;
    using WMS.Model;
    
    /// <summary>
    /// 描述:用户与权限关联业务BLL类
    /// </summary>
    public class UserAndPowerBLL
    {
        /// <summary>
        /// 描述：用户与权限关联数据操作层对像
        /// </summary>
        private  readonly UserAndPowerDAL _dal = new UserAndPowerDAL();

        #region 接口方法
        /// <summary>
        /// 描述：检索一个用户的权限
        /// </summary>
        /// <param name="user">用户模型</param>
        /// <returns>执行成功返回查询权限集，否则返回null</returns>
        public IList<UserAndPowerModel> SelectOneGroupPower(UsersModel user)
        {
            // Calls the DAL's SelectOneUserPower with the given user model and returns its list
            // unchanged.
            return this._dal.SelectOneUserPower(user);
        }

        /// <summary>
        /// 描述：更新添加和删除的权限
        /// </summary>
        /// <param name="addUserPowers">需要增加的权限</param>
        /// <param name="deleteUserPowers">需要删除的权限</param>
        /// <returns>执行成功返回true,否则返回false</returns>
        public bool Update(IList<UserAndPowerModel> addUserPowers, IList<UserAndPowerModel> deleteUserPowers)
        {
            bool flag = false;
            // Both lists go to the DAL in one call, and any positive count is success, so true
            // does not mean every listed permission changed.
            if (this._dal.Update(addUserPowers, deleteUserPowers) > 0)
            {
                flag = true;
            }
            return flag;
        }
        #endregion
    }
}
