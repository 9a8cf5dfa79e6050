/*
 * Reads the permission rows for one user group or for several, forwarding each call to
 * GroupAndPowerDAL.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class GroupAndPowerBLL
    {
        private readonly GroupAndPowerDAL _dal=new GroupAndPowerDAL();
        //查询某一组下所有的权限
        public IList<GroupAndPowerModel> SelectOneGroupPower(UserGroupModel userGroup)
        {
            return _dal.SelectOneGroupPower(userGroup);
        }
        //查询某多个组下的所有权限
        public IList<UserAndPowerModel> SelectGroupAllPowers(IList<UserGroupModel> userGroups , int userId)
        {
            return _dal.SelectGroupAllPowers(userGroups , userId);
        }
        /// <summary>
        /// Runs the same DAL query as the overload above, with userId passed as 0.
        /// </summary>
        public IList<UserAndPowerModel> SelectGroupAllPowers(IList<UserGroupModel> userGroups)
        {
            return _dal.SelectGroupAllPowers(userGroups , 0);
        }

    } 
}
