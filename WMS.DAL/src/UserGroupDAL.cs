/*
 * Manages user groups and their power links through the UserGroupMap statements and a
 * GroupAndPowerDAL that shares this object's Helper. Insert adds the group, takes the id returned
 * by MaxId as the group id and writes it into every power model before inserting them; Delete
 * removes the group's power links before the group row; Update changes the group row, then adds
 * and removes the given links. Each runs in one ExecuteBatch call and returns the summed counts of
 * its statements.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;
namespace WMS.DAL
{
    public class UserGroupDAL : IDAL
    {
        /// <summary>
        /// 查询所有组
        /// </summary>
        /// <returns></returns>
        public IList<UserGroupModel> SelectAllGroup()
        {
            return Helper.QueryForList<UserGroupModel>("UserGroupMap.SelectAllGroup", null);
        }
        /// <summary>
        /// 查询组
        /// </summary>
        /// <returns></returns>
        public IList<UserGroupModel> SelectGroup(UserGroupModel model)
        {
            return Helper.QueryForList<UserGroupModel>("UserGroupMap.SelectGroup",model);
        }
        /// <summary>
        /// 组是否已经存在
        /// </summary>
        /// <param name="model"></param>
        /// <returns></returns>
        public UserGroupModel SelectGroupIsExits(UserGroupModel model)
        {
            return Helper.QueryForModel<UserGroupModel>("UserGroupMap.SelectGroupIsExits",model);
        }
        /// <summary>
        /// 查询用户组
        /// </summary>
        /// <returns></returns>
        public IList<UserGroupModel> SelectUserGroupList(UsersModel user)
        {
            return Helper.QueryForList<UserGroupModel>("UserGroupMap.SelectUserGroup", user);
        }
        /// <summary>
        /// 添加组
        /// </summary>
        /// <param name="userGroup"></param>
        /// <returns></returns>
        public int Insert(UserGroupModel userGroup, IList<GroupAndPowerModel> powerList)
        {
            int result = 0;
            Helper.ExecuteBatch(delegate()
            {
                result = Helper.ExecuteNonQuery("UserGroupMap.InsertOneGroup", userGroup);
                // MaxId is queried right after the group insert and before any power insert, and
                // its result becomes the group id on every power row.
                int id = new MaxId(Helper).GetMaxId();
                GroupAndPowerDAL dal = new GroupAndPowerDAL();
                dal.Helper = Helper;
                foreach (GroupAndPowerModel model in powerList)
                {
                    // Overwrites whatever GroupId the caller had set on each power model.
                    model.GroupId = id;
                    result += dal.Insert(model);
                }
            });
            return result;
        }
        /// <summary>
        /// 删除组
        /// </summary>
        /// <param name="userGroup"></param>
        /// <returns></returns>
        public int Delete(UserGroupModel userGroup)
        {
            int result = 0;
            Helper.ExecuteBatch(delegate()
            {
                GroupAndPowerDAL dal = new GroupAndPowerDAL();
                dal.Helper = Helper;
                // The group's power links are removed by GroupId first, then the group row is
                // deleted using the full model.
                result = dal.DeleteGroupAllPower(userGroup.GroupId);
                result += Helper.ExecuteNonQuery("UserGroupMap.DeleteGroup", userGroup);
            });
            return result;
        }
        /// <summary>
        /// 更新组
        /// </summary>
        /// <returns></returns>
        public int Update(UserGroupModel userGroupModel,IList<GroupAndPowerModel> addPower,IList<GroupAndPowerModel> deletePower)
        {
            int result = 0;
            Helper.ExecuteBatch(delegate()
            {
                result = Helper.ExecuteNonQuery("UserGroupMap.UpdateGroup", userGroupModel);
                GroupAndPowerDAL dal = new GroupAndPowerDAL();
                dal.Helper = Helper;
                // Additions run before deletions, and addPower models are inserted as given, with
                // no GroupId filled in here, unlike in Insert.
                foreach (GroupAndPowerModel model in addPower)
                {
                    result += dal.Insert(model);
                }
                foreach (GroupAndPowerModel model in deletePower)
                {
                    result += dal.Delete(model);
                }
            });
            return result;
        }
    }
}
