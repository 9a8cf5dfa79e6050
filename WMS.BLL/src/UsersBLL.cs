/*
 * Maintains user accounts over UsersDAL. It adds and updates users with or without their group
 * links and looks users up by fields or by id. It also provides the login lookup that fills in the
 * user's groups and permissions. Writes report true when the DAL's count is above zero, while
 * deletes return the raw count.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class UsersBLL
    {
        private readonly UsersDAL _dal = new UsersDAL();
        public bool AddUser(UsersModel user)
        {
            bool flag=false;
            if (_dal.Insert(user) > 0)
            {
                flag = true;
            }
            return flag;
        }
        public bool AddUser(UsersModel user , IList<UserAndGroupModel> userAndGroup)
        {
            bool flag = false;
            // The user and their group links go to the DAL together in one Insert call.
            if (_dal.Insert(user , userAndGroup ) > 0)
            {
                flag = true;
            }
            return flag;
        }
        public IList<UsersModel> SelectOneGroupAllUser(UserGroupModel userGroup)
        {
            return _dal.SelectOneGroupAllUser(userGroup);
        }

        //查询1 为一条 0空
        public UsersModel SelectCertain(UsersModel user)
        {
            return _dal.SelectCertain(user);
        }
        //一个查询员工信息确定
        public UsersModel SelectCertain(UsersModel user , ref IList<UserGroupModel> userGroupList , ref IList<TreeViewModel> powerList)
        {
            // Both lists pass by ref, so the DAL fills the caller's variables; LoginBLL calls this
            // overload.
            return _dal.SelectCertain(user , ref userGroupList , ref powerList);
        }
        public IList<UserGroupModel> Test(IList<UserGroupModel> userGroupListTestModel)
        {
            // Passes the group list through and returns the DAL's result.
            return _dal.Test(userGroupListTestModel);
        }
        //使用Id查询
        public UsersModel SelectCertain(int userId)
        {
            return _dal.SelectCertain(userId);
        }
        public bool Update(UsersModel user , IList<UserAndGroupModel> addUserGroups,IList<UserAndGroupModel> deleteUserGroups)
        {
            bool flag=false;
            // The group links to add and to remove are handed over together with the user.
            if (_dal.Update(user , addUserGroups,deleteUserGroups) > 0)
            {
                flag = true;
            }
            return flag;
        }
        public bool Update(UsersModel user )
        {
            bool flag = false;
            if (_dal.Update(user ) > 0)
            {
                flag = true;
            }
            return flag;
        }

        public int Delete(UsersModel user)
        {
            // Returns the raw affected count, unlike the bool writes above.
            return _dal.Delete(user);
        }
        public int DeleteAndGroup(UsersModel user)
        {
            // A separate call from Delete that returns its own count.
            return _dal.DeleteAndGroup(user);
        }
      


    }
}
