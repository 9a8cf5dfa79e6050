/*
 * Reads and writes users together with their group and power links. Lookups run one statement on
 * the Helper. The multi-step operations (lookup with groups and powers, insert or update with
 * group links, delete with links) run inside one ExecuteBatch delegate. Each hands this instance's
 * Helper to UserGroupDAL, TreeViewDAL, UserAndGroupDAL or UserAndPowerDAL so their statements
 * share it. On insert, link rows are written after the user row; on delete, they are removed
 * before it.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    public class UsersDAL : IDAL
    {
        /// <summary>
        /// 查询一个用户
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public UsersModel SelectCertain(UsersModel model)
        {
            return this.Helper.QueryForModel<UsersModel>("UsersMap.SelectCertain", model);
        }


        /// <summary>
        /// Loads the user first; only if one is found does it load the user's groups and then the
        /// powers for that user and group list. When no user matches, null is returned and both ref
        /// lists are set to null.
        /// </summary>
        public UsersModel SelectCertain(UsersModel model, ref IList<UserGroupModel> userGroupList, ref IList<TreeViewModel> powerList)
        {
            UsersModel user = null;
            // These locals stand in for the ref parameters, because C# does not allow ref
            // parameters to be used inside an anonymous method; their values are copied out after
            // ExecuteBatch returns.
            IList<UserGroupModel> tempUserGroupList = null;
            IList<TreeViewModel> tempPowerList = null;

            Helper.ExecuteBatch(delegate
            {
                user = this.SelectCertain(model);
                if (user != null)
                {
                    UserGroupDAL userGroupDal = new UserGroupDAL();
                    userGroupDal.Helper = Helper;
                    tempUserGroupList = userGroupDal.SelectUserGroupList(user);
                    TreeViewDAL treeViewDal = new TreeViewDAL();
                    treeViewDal.Helper = Helper;
                    tempPowerList = treeViewDal.SelectUserAllPower(user, tempUserGroupList);
                }
            });
            userGroupList = tempUserGroupList;
            powerList = tempPowerList;
            return user;
        }


        /// <summary>
        /// Adds a new group model with GroupId 1 to the list it is given and returns that same
        /// list, so the caller's list is changed.
        /// </summary>
        public IList<UserGroupModel> Test(IList<UserGroupModel> userGroupListTest)
        {
            UserGroupModel model = new UserGroupModel();
            model.GroupId = 1;
            userGroupListTest.Add(model); 
            return userGroupListTest;
        }

        public UsersModel SelectCertain(int userId)
        {
            return this.Helper.QueryForModel<UsersModel>("UsersMap.SelectCertainForUserId", userId);
        }

        /// <summary>
        /// 查询一个组下的全部用户,
        /// </summary>
        /// <returns></returns>
        public IList<UsersModel> SelectOneGroupAllUser(UserGroupModel userGroup)
        {
            return this.Helper.QueryForList<UsersModel>("UsersMap.SelectOneGroupAllUser", userGroup);
        }

        /// <summary>
        /// 插入一用户,只是将用户插入了User表，此时不建立UserAndGroup之间的外键关系
        ///  1. 如果组ID为空，则这个用户的组由对应的部门ID代替
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public int Insert(UsersModel user)
        {
            return Helper.ExecuteNonQuery("UsersMap.InsertOneUser", user);
        }
        /// <summary>
        /// 创造一个完整的用户，也建立在UserAndGroup之间的外键关系，包括组、部门、角色
        /// </summary>
        /// <param name="user"></param>
        /// <param name="userAndGroup"></param>
        /// <returns></returns>
        public int Insert(UsersModel user, IList<UserAndGroupModel> userAndGroup)
        {
            // result sums the user insert and every link insert; an empty link list leaves just
            // the user insert count.
            int result = 0;
            Helper.ExecuteBatch(delegate
             {
                 //插入一个用户
                 result = Helper.ExecuteNonQuery("UsersMap.InsertOneUser", user);
                 //建立一个用户与之角色、部门、组之间的外键关系
                 int maxId = new MaxId(Helper).GetMaxId();
                 UserAndGroupDAL userAndGroupDal = new UserAndGroupDAL();
                 userAndGroupDal.Helper = Helper;
                 foreach (UserAndGroupModel tempUserAndGroup in userAndGroup)
                 {
                     // Every link gets the id that MaxId reads right after the user insert,
                     // overwriting any UserId already set on the caller's link objects.
                     tempUserAndGroup.UserId = maxId;
                     result += userAndGroupDal.Insert(tempUserAndGroup);
                 }
             }
            );
            return result;
        }

        /// <summary>
        /// 更新一个用户，同时也改变了这个用户的组、角色、部门的外键关系
        /// </summary>
        /// <param name="user"></param>
        /// <param name="addUserGroups"></param>
        /// <param name="deleteUserGroups"></param>
        /// <returns></returns>
        public int Update(UsersModel user, IList<UserAndGroupModel> addUserGroups, IList<UserAndGroupModel> deleteUserGroups)
        {
            int result = 0;
            Helper.ExecuteBatch(delegate
            {
                result = Helper.ExecuteNonQuery("UsersMap.UpdateUser", user);
                UserAndGroupDAL userAndGroupDal = new UserAndGroupDAL();
                userAndGroupDal.Helper = Helper;
                // Links in addUserGroups are inserted as given; this method does not set their
                // UserId, so it must already hold the user's id.
                foreach (UserAndGroupModel userAndGroup in addUserGroups)
                {
                    result += userAndGroupDal.Insert(userAndGroup);
                }
                // Additions run before deletions, and result sums the user update and every link
                // insert and delete.
                foreach (UserAndGroupModel userAndGroup in deleteUserGroups)
                {
                    result += userAndGroupDal.Delete(userAndGroup);
                }
            }
            );             
            return result;
        }


        public int Update(UsersModel user)
        {
            return Helper.ExecuteNonQuery("UsersMap.UpdateUser", user);
        }



        public int Delete(UsersModel user)
        {
            return Helper.ExecuteNonQuery("UsersMap.DeleteUser", user);

        }

        public int DeleteAndGroup(UsersModel user)
        {
            int result = 0;
            Helper.ExecuteBatch(delegate
            {
                //删除用户与之间的组、角色、权限
                UserAndGroupDAL userAndGroupDal = new UserAndGroupDAL();
                userAndGroupDal.Helper = Helper;
                // Group links and power links are deleted by UserId before the user row is
                // deleted, and result sums all three counts.
                result = userAndGroupDal.DeleteUserAllGroup(user.UserId);

                UserAndPowerDAL userAndPowerDal = new UserAndPowerDAL();
                userAndPowerDal.Helper = Helper;
                result += userAndPowerDal.DeleteUserAllPower(user.UserId);

                result += this.Delete(user);
            });
            return result;
        }

    }
}
