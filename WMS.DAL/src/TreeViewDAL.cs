/*
 * Builds the menu tree items a user may see. For each user, it joins the items granted to that
 * user directly with those granted through each group. There are two parallel sets of statements:
 * one for all powers and one for the main tree. Each merge queries the user's own items first,
 * then the items of each group in order, skips items already present, and returns the combined
 * list.
 */
using System;
using System.Collections.Generic;
using WMS.Model;

namespace WMS.DAL
{
    /// <summary>
    /// 树数据访问类
    /// </summary>
    public class TreeViewDAL : IDAL
    {
        /// <summary>
        /// Returns every tree item, with no user or group filter.
        /// </summary>
        public IList<TreeViewModel> SelectTreeViewAll()
        {
            return this.Helper.QueryForList<TreeViewModel>("TreeViewMap.SelectTreeViewAll");
        }

        public IList<TreeViewModel> SelectUserAllPower(UsersModel user, IList<UserGroupModel> userGroups)
        {
            List<TreeViewModel> userPower = null;
            IList<TreeViewModel> groupPowerTemp = null;
            this.Helper.ExecuteBatch(delegate
            {
                // The cast requires QueryForList to return a List<TreeViewModel>; any other IList
                // would throw here. The user's own items come first in the result.
                userPower = (List<TreeViewModel>)SelectUserPower(user);
                foreach (UserGroupModel groupUers in userGroups)
                {
                    groupPowerTemp = SelectGroupPower(groupUers);
                    foreach (TreeViewModel groupPower in groupPowerTemp)
                    {
                        //group的权限可能有相同的
                        if (!userPower.Contains(groupPower))
                        {
                            userPower.Add(groupPower);
                        }
                    }
                }
            });
            return userPower;
        }

        public IList<TreeViewModel> SelectUserPower(UsersModel user)
        {
            return this.Helper.QueryForList<TreeViewModel>("TreeViewMap.SelectUserPower", user);
        }

        public IList<TreeViewModel> SelectGroupPower(UserGroupModel userGroup)
        {
            return this.Helper.QueryForList<TreeViewModel>("TreeViewMap.SelectGroupPower", userGroup);
        }

        public IList<TreeViewModel> SelectUserAllPowerShowMainTree(UsersModel user, IList<UserGroupModel> userGroups)
        {
            List<TreeViewModel> userPower = null;
            IList<TreeViewModel> groupPowerTemp = null;
            this.Helper.ExecuteBatch(delegate
            {
                // Same merge as SelectUserAllPower, but uses the ShowMainTree statements for both
                // the user and the groups.
                userPower = (List<TreeViewModel>)SelectUserPowerShowMainTree(user);
                foreach (UserGroupModel groupUers in userGroups)
                {
                    groupPowerTemp = SelectGroupPowerShowMainTree(groupUers);
                    foreach (TreeViewModel groupPower in groupPowerTemp)
                    {
                        //group的权限可能有相同的
                        if (!userPower.Contains(groupPower))
                        {
                            userPower.Add(groupPower);
                        }
                    }
                }
            });
            return userPower;
        }

        public IList<TreeViewModel> SelectUserPowerShowMainTree(UsersModel user)
        {
            return this.Helper.QueryForList<TreeViewModel>("TreeViewMap.SelectUserPowerShowMainTree", user);
        }

        public IList<TreeViewModel> SelectGroupPowerShowMainTree(UserGroupModel userGroup)
        {
            return this.Helper.QueryForList<TreeViewModel>("TreeViewMap.SelectGroupPowerShowMainTree", userGroup);
        }
    }
}
