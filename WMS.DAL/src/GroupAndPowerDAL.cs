/*
 * Manages group-to-permission rows and merges the permissions of several groups into one list for
 * a user. Single-group reads and writes each run one mapped statement. SelectGroupAllPowers
 * queries each group in one batch and keeps only the first copy of each permission, judged by
 * UserAndPowerModel equality.
 */
using System;
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    public class GroupAndPowerDAL : IDAL
    {
        public int Insert(GroupAndPowerModel powerModel)
        {
            return Helper.ExecuteNonQuery("GroupAndPowerMap.InsertOne", powerModel);
        }

        public int Delete(GroupAndPowerModel powerModel)
        {
            return Helper.ExecuteNonQuery("GroupAndPowerMap.DeletePower", powerModel);
        }
        /// <summary>
        /// 删除一个组拥有的所有权限 
        /// </summary>
        /// <param name="groupId"></param>
        /// <returns></returns>
        public int DeleteGroupAllPower(int groupId)
        {
            // Removes every permission row for the group in one statement, and the return value
            // counts all rows removed.
            return Helper.ExecuteNonQuery("GroupAndPowerMap.DeleteGroupAllPower", groupId);
        }
        /// <summary>
        /// 查询一个组拥有的所有权限 
        /// </summary>
        /// <param name="userGroup"></param>
        /// <returns></returns>
        public IList<GroupAndPowerModel> SelectOneGroupPower(UserGroupModel userGroup)
        {
            return Helper.QueryForList<GroupAndPowerModel>("GroupAndPowerMap.SelectOneGroupPower", userGroup);
        }

        /// <summary>
        /// 查询一个用户所在的所有组拥的权限 
        /// </summary>
        /// <param name="userGroups"></param>
        /// <param name="userId"></param>
        /// <returns></returns>
        public IList<UserAndPowerModel> SelectGroupAllPowers(IList<UserGroupModel> userGroups, int userId)
        {
            // Holds one group's rows at a time and is replaced on each loop pass.
            IList<UserAndPowerModel> userAndPowerTempList = null;
            IList<UserAndPowerModel> groupAllPower = new List<UserAndPowerModel>();            
            Helper.ExecuteBatch(() => { 
            foreach (UserGroupModel userGroup in userGroups)
            {
                // Reuses the single-group statement but maps its rows to UserAndPowerModel, so the
                // results can go straight into the user-level list.
                userAndPowerTempList = Helper.QueryForList<UserAndPowerModel>("GroupAndPowerMap.SelectOneGroupPower", userGroup);
                foreach (UserAndPowerModel userAndPower in userAndPowerTempList)
                {
                    // Contains relies on the equality defined by UserAndPowerModel, so the user id
                    // is stamped before the check.
                    userAndPower.UserId = userId;
                    // A permission granted by both group A and group B is added only once, on the
                    // first group that returns it; with no groups, the list comes back empty.
                    if (!groupAllPower.Contains(userAndPower))
                    {
                        groupAllPower.Add(userAndPower);
                    }
                }
            }
            });
            return groupAllPower;
        }
    }
}
