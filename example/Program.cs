/*
 * Runs each layer in the order the next step needs. The group is inserted with two menu powers and
 * then read back, so its id is known before the user is linked to it. Only after a successful
 * login are the group list and the menu tree read.
 */
using System;
using System.Collections.Generic;
using BLL;
using WMS.BLL;
using WMS.Model;

namespace WMS.Example
{
    /// <summary>
    /// Adds a user in a new group, logs in, prints the user's menu tree and the next check-out number.
    /// </summary>
    public static class Program
    {
        public static int Main()
        {
            // The timestamp makes the group and user names new on every run, so reruns do not meet
            // rows from earlier runs; at 14:05:09.123 it gives "140509123".
            string stamp = DateTime.Now.ToString("HHmmssfff");
            UserGroupModel group = new UserGroupModel { GroupName = "Pickers" + stamp };
            new UserGroupBLL().Insert(group, new List<GroupAndPowerModel> { new GroupAndPowerModel { TreeId = 31 }, new GroupAndPowerModel { TreeId = 22 } });
            // Takes the first group the lookup returns, so the lookup has to find the group
            // inserted just above.
            group = new UserGroupBLL().SelectGroup(group)[0];

            UsersModel user = new UsersModel { UserName = "picker" + stamp, Password = "secret" };
            new UsersBLL().AddUser(user, new List<UserAndGroupModel> { new UserAndGroupModel { GroupId = group.GroupId } });

            IList<UserGroupModel> groups = null;
            IList<TreeViewModel> powers = null;
            // The ref arguments let Login replace the user and fill the group and power lists;
            // groups is read only after a true result.
            if (!new LoginBLL().Login(ref user, ref groups, ref powers))
            {
                Console.WriteLine("login failed");
                return 1;
            }
            Console.WriteLine("{0} (id {1}) logged in, groups: {2}", user.UserName, user.UserId, groups.Count);
            foreach (TreeViewModel node in new TreeViewBLL().SelectUserAllPowerShowMainTree(user, groups))
            {
                // Nodes with a ParentId other than 0 are indented two spaces under their parent.
                Console.WriteLine("{0}{1}", node.ParentId == 0 ? "" : "  ", node.Name);
            }
            Console.WriteLine("next check-out number: {0}", new DateNumberBLL().GetMaxNO(2));
            return 0;
        }
    }
}
