/*
 * Tests users, groups and powers through the BLL classes: adding, logging in, building the menu
 * tree, changing links and deleting. The helpers create a group with given TreeId powers and a
 * user in that group. They read both back, because Insert and AddUser return only a bool. The
 * tests check how group powers and direct user powers merge for login, for the menu tree and for
 * deletes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BLL;
using WMS.BLL;
using WMS.Model;
using Xunit;

namespace WMS.Tests
{
    /// <summary>
    /// J1-J5: users, groups, powers, login and the menu tree.
    /// </summary>
    public class UsersTests : StandIn
    {
        /// <summary>
        /// Appends 8 hex digits of a new GUID, so group and user names stay unique across runs.
        /// </summary>
        private static string Unique(string name)
        {
            return name + Guid.NewGuid().ToString("N").Substring(0, 8);
        }

        private static UserGroupModel AddGroup(params int[] treeIds)
        {
            UserGroupModel group = new UserGroupModel { GroupName = Unique("G") };
            Assert.True(new UserGroupBLL().Insert(group, treeIds.Select(t => new GroupAndPowerModel { TreeId = t }).ToList()));
            // The group is read back by its unique name to get its GroupId.
            return new UserGroupBLL().SelectGroup(group).Single();
        }

        private static UsersModel AddUser(UserGroupModel group)
        {
            UsersModel user = new UsersModel { UserName = Unique("U"), Password = "pw" };
            Assert.True(new UsersBLL().AddUser(user, new List<UserAndGroupModel> { new UserAndGroupModel { GroupId = group.GroupId } }));
            // The user is read back from the model to get its UserId.
            return new UsersBLL().SelectCertain(user);
        }

        [Fact]
        public void LoginGivesTheStoredUserGroupsAndPowersAndRefusesAWrongPassword()
        {
            UserGroupModel group = AddGroup(11);
            UsersModel stored = AddUser(group);
            // Grants power 21 straight to the user on top of the group's power 11.
            Assert.True(new UserAndPowerBLL().Update(new List<UserAndPowerModel> { new UserAndPowerModel { UserId = stored.UserId, TreeId = 21 } }, new List<UserAndPowerModel>()));

            UsersModel user = new UsersModel { UserName = stored.UserName, Password = "pw" };
            IList<UserGroupModel> groups = null;
            IList<TreeViewModel> powers = null;
            // Login fills user, groups and powers through the ref arguments.
            Assert.True(new LoginBLL().Login(ref user, ref groups, ref powers));
            Assert.Equal(stored.UserId, user.UserId);
            Assert.Equal(group.GroupId, groups.Single().GroupId);
            // The powers merge the group's 11 with the user's own 21.
            Assert.Equal(new[] { 11, 21 }, powers.Select(p => p.TreeId).OrderBy(t => t));

            UsersModel wrong = new UsersModel { UserName = stored.UserName, Password = "PW" };
            // The password compare is case-sensitive here: PW fails, and the user's UserId stays
            // 0.
            Assert.False(new LoginBLL().Login(ref wrong, ref groups, ref powers));
            Assert.Equal(0, wrong.UserId);
        }

        [Fact]
        public void MenuTreeOfAUserHasTheParentsAndIsOrdered()
        {
            TreeViewBLL bll = new TreeViewBLL();
            // The stored menu holds 11 tree rows.
            Assert.Equal(11, bll.GetTreeViewList().Count);
            UserGroupModel group = AddGroup(31, 12);
            UsersModel user = AddUser(group);
            new UserAndPowerBLL().Update(new List<UserAndPowerModel> { new UserAndPowerModel { UserId = user.UserId, TreeId = 4 }, new UserAndPowerModel { UserId = user.UserId, TreeId = 41 }, new UserAndPowerModel { UserId = user.UserId, TreeId = 42 } }, new List<UserAndPowerModel>());
            IList<UserGroupModel> groups = new UserGroupBLL().SelectUserGroupList(user);

            IList<TreeViewModel> tree = bll.SelectUserAllPowerShowMainTree(user, groups);
            // Trace: the group gives 31 and 12, and the user adds 4, 41 and 42. The tree holds 1,
            // 3, 4, 12, 31 and 41 in TreeId order, with 1 and 3 included as parents. 42 is left
            // out here, though SelectUserAllPower below still holds it.
            Assert.Equal(new[] { 1, 3, 4, 12, 31, 41 }, tree.Select(t => t.TreeId));
            Assert.False(tree[0].Equals(null));
            // A new model with only TreeId 41 is found in the set, so TreeViewModel equality and
            // hash match on TreeId.
            Assert.Contains(new TreeViewModel { TreeId = 41 }, new HashSet<TreeViewModel>(tree));
            Assert.Contains(bll.SelectUserAllPower(user, groups), t => t.TreeId == 42);
        }

        [Fact]
        public void UsersChangeGroupsAndAreDeletedWithTheirLinks()
        {
            UsersBLL bll = new UsersBLL();
            UserGroupModel first = AddGroup(11), second = AddGroup(12);
            UsersModel user = AddUser(first);
            user.Password = "new";
            // The two lists are group links to add and group links to remove; the password change
            // is saved too.
            Assert.True(bll.Update(user, new List<UserAndGroupModel> { new UserAndGroupModel { UserId = user.UserId, GroupId = second.GroupId } },
                new List<UserAndGroupModel> { new UserAndGroupModel { UserId = user.UserId, GroupId = first.GroupId } }));
            Assert.Equal("new", bll.SelectCertain(user.UserId).Password);
            Assert.Empty(bll.SelectOneGroupAllUser(first));
            Assert.Equal(user.UserId, bll.SelectOneGroupAllUser(second).Single().UserId);
            // Linking the user back to the first group inserts 1 row.
            Assert.Equal(1, new UserAndGroupBLL().Insert(new UserAndGroupModel { UserId = user.UserId, GroupId = first.GroupId }));
            new UserAndPowerBLL().Update(new List<UserAndPowerModel> { new UserAndPowerModel { UserId = user.UserId, TreeId = 21 } }, new List<UserAndPowerModel>());

            // The user row, its two group links and its one power make 4 deleted rows.
            Assert.Equal(4, bll.DeleteAndGroup(user));
            Assert.Null(bll.SelectCertain(user.UserId));
            Assert.Empty(bll.SelectOneGroupAllUser(second));
        }

        [Fact]
        public void GroupsAreCheckedChangedAndDeletedWithTheirPowers()
        {
            UserGroupBLL bll = new UserGroupBLL();
            UserGroupModel group = AddGroup(11, 12);
            Assert.True(bll.SelectGroupIsExits(new UserGroupModel { GroupName = group.GroupName }));
            Assert.False(bll.SelectGroupIsExits(new UserGroupModel { GroupName = Unique("none") }));
            Assert.Contains(bll.SelectAllGroup(), g => g.GroupId == group.GroupId);

            Assert.True(bll.Update(group, new List<GroupAndPowerModel> { new GroupAndPowerModel { GroupId = group.GroupId, TreeId = 21 } },
                new List<GroupAndPowerModel> { new GroupAndPowerModel { GroupId = group.GroupId, TreeId = 11 } }));
            // 12 is kept, 11 is removed and 21 is added.
            Assert.Equal(new[] { 12, 21 }, new GroupAndPowerBLL().SelectOneGroupPower(group).Select(p => p.TreeId));

            // Deleting the group also removes its powers.
            Assert.True(bll.Delete(group));
            Assert.Empty(bll.SelectGroup(group));
            Assert.Empty(new GroupAndPowerBLL().SelectOneGroupPower(group));
        }

        [Fact]
        public void PowersOfSeveralGroupsAreMergedForAUser()
        {
            IList<UserGroupModel> groups = new List<UserGroupModel> { AddGroup(11, 12), AddGroup(12, 21) };
            IList<UserAndPowerModel> powers = new GroupAndPowerBLL().SelectGroupAllPowers(groups, 7);
            // 12 is in both groups but appears once in the merged list.
            Assert.Equal(new[] { 11, 12, 21 }, powers.Select(p => p.TreeId));
            // The second argument becomes the UserId of every merged power.
            Assert.All(powers, p => Assert.Equal(7, p.UserId));
        }

        [Fact]
        public void UserPowersAreGrantedAndRevoked()
        {
            UsersModel user = AddUser(AddGroup());
            UserAndPowerBLL bll = new UserAndPowerBLL();
            Assert.True(bll.Update(new List<UserAndPowerModel> { new UserAndPowerModel { UserId = user.UserId, TreeId = 21 }, new UserAndPowerModel { UserId = user.UserId, TreeId = 22 } }, new List<UserAndPowerModel>()));
            // The second list revokes 21, leaving only 22.
            Assert.True(bll.Update(new List<UserAndPowerModel>(), new List<UserAndPowerModel> { new UserAndPowerModel { UserId = user.UserId, TreeId = 21 } }));
            Assert.Equal(22, bll.SelectOneGroupPower(user).Single().TreeId);
        }
    }
}
