/*
 * Reads and writes per-user power links through named map statements on Helper. Update reuses
 * Insert and Delete inside one ExecuteBatch call, so adds and removals share the same Helper.
 */
using System.Collections.Generic;
using WMS.Model;
using WMS.Library;

namespace WMS.DAL
{
    /// <summary>
    /// Per-user power links.
    /// </summary>
    public class UserAndPowerDAL:IDAL
    {

        public int Insert(UserAndPowerModel powerModel)
        {
            return Helper.ExecuteNonQuery("UserAndPowerMap.InsertOne", powerModel);
        }

        public int Delete(UserAndPowerModel powerModel)
        {
            return Helper.ExecuteNonQuery("UserAndPowerMap.DeletePower", powerModel);

        }


        public int DeleteUserAllPower(int userId)
        {
            // Removes every power link for the user id; UsersDAL.DeleteAndGroup calls this before
            // deleting the user row.
            return Helper.ExecuteNonQuery("UserAndPowerMap.DeleteUserAllPower", userId);
        }
        

        public IList<UserAndPowerModel> SelectOneUserPower(UsersModel user)
        {
            return Helper.QueryForList<UserAndPowerModel>("UserAndPowerMap.SelectOneUserPower", user);
        }


        /// <summary>
        /// Links are inserted before they are deleted, in one batch. The result is the total rows
        /// affected.
        /// </summary>
        public int Update(IList<UserAndPowerModel> addUserPowers, IList<UserAndPowerModel> deleteUserPowers)
        {
            int row = 0;
            // row is captured by the anonymous method, so the counts added inside the batch are
            // what Update returns; two empty lists give 0.
            Helper.ExecuteBatch(delegate
             { 
                foreach (UserAndPowerModel power in addUserPowers)
                {
                    row += this.Insert(power);
                }

                foreach (UserAndPowerModel power in deleteUserPowers)
                {
                    // Delete passes the whole model, so the map statement decides which fields
                    // pick the link.
                    row += this.Delete(power);
                }
             }
            );
            return row;
        }

    }
}
