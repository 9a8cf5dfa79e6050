/*
 * Adds and removes user-group links through UserAndGroup statements on the inherited Helper.
 * Update applies a whole set of additions and removals inside one ExecuteBatch delegate.
 */
using System.Collections.Generic;

namespace WMS.DAL
{
    public class UserAndGroupDAL : IDAL
    {
        public int Insert(Model.UserAndGroupModel model)
        {
            return base.Helper.ExecuteNonQuery("UserAndGroup.InsertOne", model);
        }

        public int Delete(Model.UserAndGroupModel model)
        {
            return base.Helper.ExecuteNonQuery("UserAndGroup.Delete", model);
        }

        public int DeleteUserAllGroup(int userId)
        {
            return base.Helper.ExecuteNonQuery("UserAndGroup.DeleteUserAllGroup", userId);
        }

        /// <summary>
        /// All additions run before any deletions, so a link present in both lists is inserted and
        /// then deleted. The result sums every count, and a null list makes its foreach throw.
        /// </summary>
        public int Update(IList<Model.UserAndGroupModel> addUserGroups, IList<Model.UserAndGroupModel> deleteUserGroups)
        {
            int row = 0;
            base.Helper.ExecuteBatch(
                delegate
                {
                    foreach (Model.UserAndGroupModel model in addUserGroups)
                    {
                        row += Insert(model);
                    }
                    foreach (Model.UserAndGroupModel model in deleteUserGroups)
                    {
                        row += Delete(model);
                    }
                });
            return row;
        }
    }
}
