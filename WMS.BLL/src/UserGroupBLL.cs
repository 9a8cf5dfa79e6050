/*
 * Handles user groups and their permission links. Lookups pass straight through to one data-access
 * object, while the existence check and the insert, delete and update calls turn its results into
 * bools. Insert and Update hand the permission lists over in the same call as the group.
 */
using System.Collections.Generic;
using WMS.DAL;
using WMS.Model;

namespace WMS.BLL
{
    public class UserGroupBLL
    {
        /// <summary>
        /// 绑定用户组
        /// </summary>
        /// <returns></returns>
        public IList<UserGroupModel> SelectAllGroup()
        {
            return _dal.SelectAllGroup();
        }

        /// <summary>
        /// 验证用户组名称是否存在
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public bool SelectGroupIsExits(UserGroupModel model)
        {
            bool exits = false;
            // Any non-null result means the group exists; the returned object itself is discarded.
            if (_dal.SelectGroupIsExits(model)!=null)
            {
                exits = true;
            }
            return exits;
        }

        /// <summary>
        /// 按条件查询
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public IList<UserGroupModel> SelectGroup(UserGroupModel model)
        {
            return _dal.SelectGroup(model);
        }

        /// <summary>
        /// 根据用户查询，用户组
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public IList<UserGroupModel> SelectUserGroupList(UsersModel user)
        {
            return _dal.SelectUserGroupList(user);
        }

        /// <summary>
        /// 新增
        /// </summary>
        /// <param name="userGroup"></param>
        /// <param name="powerList"></param>
        /// <returns></returns>
        public bool Insert(UserGroupModel userGroup, IList<GroupAndPowerModel> powerList)
        {
            bool add = false;
            // Any positive count means success; the exact number of rows written is not checked.
            if (_dal.Insert(userGroup, powerList) > 0)
            {
                add = true;
            }
            return add;
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="userGroup"></param>
        /// <returns></returns>
        public bool Delete(UserGroupModel userGroup)
        {
            bool delete = false;
            // Follows the same rule: zero rows gives false, and one or more gives true.
            if (_dal.Delete(userGroup)>0)
            {
                delete = true;
            }
            return delete;
        }

        /// <summary>
        /// 修改
        /// </summary>
        /// <param name="userGroupModel"></param>
        /// <param name="addPower"></param>
        /// <param name="deletePower"></param>
        /// <returns></returns>
        public bool Update(UserGroupModel userGroupModel, IList<GroupAndPowerModel> addPower, IList<GroupAndPowerModel> deletePower)
        {
            bool add = false;
            // addPower and deletePower go to the data layer in the same call as the group, and any
            // positive count returns true.
            if (_dal.Update(userGroupModel, addPower, deletePower) > 0)
            {
                add = true;
            }
            return add;
        }

        /// <summary>
        /// One data-access instance is created per UserGroupBLL and reused by every method.
        /// </summary>
        private readonly UserGroupDAL _dal = new UserGroupDAL();
    }
}
